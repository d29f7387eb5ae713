/// <summary>
/// The plug-in module's helper that CPlugIn.Assign calls: the assignment copies the whole native record.
/// </summary>
internal partial class Module1
{
    internal unsafe static void AssignPlugInHelper(CPlugIn* p, CPlugIn* t)
    {
        System.Buffer.MemoryCopy(t, p, sizeof(CPlugIn), sizeof(CPlugIn));
    }
}
