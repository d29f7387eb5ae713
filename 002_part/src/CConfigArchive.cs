/// <summary>
/// Holds one archive's configuration: its type, its name, int flags that count as true when
/// nonzero, and a sampler separator string. The full constructor copies each argument unchanged.
/// </summary>
public class CConfigArchive
{
    public enum enumArchiveTypes   { archiveFile = 0, archiveQUANOREL = 1, archiveCDDBsockets = 2, archiveCDDBhttp = 3, archiveCDArchiveLocal = 4, archiveCDArchiveLocalCDDB = 5 };
    public enumArchiveTypes m_nType;
    public string m_sArchiveName;
    public int m_bActive;
    public int m_bAutoSearch;
    public int m_bUpload;

    public int m_bAutoCreateSampler;
    public string m_sSamplerTrennzeichen;
    public CConfigArchive(enumArchiveTypes nType, string sArchiveName, int bActive, int bAutoSearch, int bUpload, int bAutoCreateSampler, string sSamplerTrennzeichen)
    {
        this.m_nType = nType;
        this.m_sArchiveName = sArchiveName;
        this.m_bActive = bActive;
        this.m_bAutoSearch = bAutoSearch;
        this.m_bUpload = bUpload;
        this.m_bAutoCreateSampler = bAutoCreateSampler;
        this.m_sSamplerTrennzeichen = sSamplerTrennzeichen;
    }
    /// <summary>
    /// Leaves every field at its default: type archiveFile, null strings and all flags 0.
    /// </summary>
    public CConfigArchive()
    {
    }
};
