/// <summary>
/// Upload result codes, with negative values for errors, and two upload option values.
/// </summary>
public enum CDArchivUploadResults { UPLOAD_ARCHIV_NEW_CD = 1, UPLOAD_ARCHIV_CD_EXISTS = 0, UPLOAD_ARCHIV_ERROR = -1, UPLOAD_ARCHIV_CD_ERROR = -2 };

public enum CDArchivUploadOptions
{
    UPLOAD_OPTIONS_VERBOSE = 1,
    UPLOAD_OPTIONS_CD_UPDATE = 2
};
