/// <summary>
/// The dialog that shows an archive upload or download; CCDArchive keeps one.
/// </summary>
public class CUploadDownloadCDsDlg
{
}

namespace Quanorel.Hitbase.Miscellaneous
{
    /// <summary>
    /// The animated wait window that CCDArchive keeps while it works.
    /// </summary>
    public class FormWaitAnimated : System.Windows.Forms.Form
    {
    }
}
