/*
 * Holds the list of configured CD archives and answers which of them are active, searchable,
 * uploadable or browseable. It can also fill a CD's artist, titles and chosen extra fields from
 * the searchable archive's database. Every query walks m_Archives in list order, takes the first
 * match and treats each int flag as true when nonzero. SearchCD ties these together: it checks
 * that auto-search is on, picks the searchable archive by name, and copies data from it into the
 * CD.
 */
using System;
using System.Collections.Generic;
using DataBaseEngine = Quanorel.Hitbase.DataBaseEngine;
using Miscellaneous = Quanorel.Hitbase.Miscellaneous;
using Configuration = Quanorel.Hitbase.Configuration;


#region CDArchiv

public class CCDArchive
{
    protected CUploadDownloadCDsDlg m_pUploadCDsDlg = null;
    protected int m_nCurrentLine;
    protected bool m_bVerbose;
    protected bool m_bCDUpdate;
    protected string m_sLastErrorMessage;
    protected DataBaseEngine.DataBase UploadDownloadDataBase;
    protected string m_sUploadCDIdentityCDDB;
    Miscellaneous.FormWaitAnimated FormWaitAnimated;
    /// <summary>
    /// Order matters here, because every lookup below returns the first archive in this list that
    /// qualifies, so an earlier entry shadows later ones of the same kind.
    /// </summary>
    public List<CConfigArchive> m_Archives = new List<CConfigArchive>();
    /// <summary>
    /// This is a bit mask of CD.e_nArchiveFields flags. On a hit, Bpm, track comments, lyrics,
    /// category, medium and CD comment are copied only when their bit is set, while artist, title
    /// and composer are always copied.
    /// </summary>
    public int m_nArchiveFields;
    public string m_sLastDetailMessage;
    public int m_bTransferCanceled;


    public CCDArchive()
    {
    }

    /// <summary>
    /// Opens the archive's database by name and looks the CD up by its Identity. On a hit it
    /// overwrites the caller's CD in place and returns true. On a miss it closes the database,
    /// leaves the CD untouched and returns false.
    /// </summary>
    protected bool SearchCDInCDArchiveFile(CConfigArchive Archive, DataBaseEngine.CD cd, ref int bCanceled, ref int bError)
    {
        DataBaseEngine.DataBase Database = new DataBaseEngine.DataBase();
        Database.Open(Archive.m_sArchiveName, true, false);

        DataBaseEngine.CD LookupCD = Database.GetCDByIdentity(cd.Identity);
        if (LookupCD != null)
        {
            LookupCD.ID = 0;
            Database.Close();

            cd.Artist = LookupCD.Artist;
            cd.Title = LookupCD.Title;
            cd.Composer = LookupCD.Composer;
            cd.Sampler = LookupCD.Sampler;
            // A sampler CD gets the configured fixed artist text instead of the archive's artist
            // when the settings ask for it; track artists are still copied from the archive below.
            if(cd.Sampler == true && (Configuration.Settings.Current.SamplerUseFixedArtist == true))
            {
                cd.Artist = Configuration.Settings.Current.SamplerFixedArtistText;
            }


            // The loop counts the archive's tracks but indexes the caller's tracks with that
            // count, so the caller's CD must have at least as many tracks.
            for (int i = 0; i < LookupCD.NumberOfTracks; i++)
            {
                if (cd.Sampler == true)
                    cd.Tracks[i].Artist = LookupCD.Tracks[i].Artist;
                cd.Tracks[i].Composer = LookupCD.Tracks[i].Composer;
                cd.Tracks[i].Title = LookupCD.Tracks[i].Title;

                // For example, if m_nArchiveFields holds only the Bpm bit, each track's Bpm is
                // copied, while its comment and lyrics keep their current values.
                if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldBpm) != 0)
                {
                    cd.Tracks[i].Bpm = LookupCD.Tracks[i].Bpm;
                }

                if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldTrackComment) != 0)
                {
                    cd.Tracks[i].Comment = LookupCD.Tracks[i].Comment;
                }

                if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldTrackLyric) != 0)
                {
                    cd.Tracks[i].Lyrics = LookupCD.Tracks[i].Lyrics;
                }


            }

            if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldCategory) != 0)
            {
                cd.Category = LookupCD.Category;
            }
            if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldMedium) != 0)
            {
                cd.Medium = LookupCD.Medium;
            }
            if ((m_nArchiveFields & (int)DataBaseEngine.CD.e_nArchiveFields.nArchiveFieldComment) != 0)
            {
                cd.Comment = LookupCD.Comment;
            }
            return true;
        }
        Database.Close();
        return false;
    }



    /// <summary>
    /// Looks the CD up in the searchable archive when that is set to search automatically.
    /// </summary>
    public bool SearchCD(DataBaseEngine.CD cd)
    {
        int bCanceled = 0, bError = 0;
        // && short-circuits, so no database is opened unless some active searchable archive has
        // auto-search set. The archive then searched is the first active searchable one, found
        // again by name, and it need not be the one with auto-search set.
        return IsSearchableArchivAutoSearch() != 0
            && SearchCDInCDArchiveFile(m_Archives.Find(a => a.m_sArchiveName == GetSearchableArchivName()), cd, ref bCanceled, ref bError);
    }

    int UploadCDInCDArchiveFile(CConfigArchive Archive, DataBaseEngine.CD cd, ref int bCanceled)
    {
        return 0;
    }

    void RemoveSpecialChars(ref string line)
    {
        // The patterns are the two-character text sequences backslash-n, backslash-r and
        // backslash-t, not real control characters. The first two become "; " and the last a
        // space.
        string result = line.Replace("\\n", "; ");
        line = result;
        result = result.Replace("\\r", "; ");
        line = result;
        result = result.Replace("\\t", " ");
        line = result;
        // This is one pass over non-overlapping pairs, so ";;;" becomes ";;" rather than ";".
        result = result.Replace(";;", ";");
        line = result;


    }
    public virtual void UploadDownload(DataBaseEngine.DataBase db)
    {
    }
    public virtual void StartUploadDownload()
    {
    }


    /// <summary>
    /// Returns the name of the first active archive of type archiveQUANOREL, or an empty string
    /// when there is none.
    /// </summary>
    public string GetBrowseableOnlineArchiv()
    {
        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0 &&
                m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL)
            {
                return m_Archives[i].m_sArchiveName;
            }
        }
        return "";
    }


    /// <summary>
    /// Searchable means active and of type archiveFile, archiveQUANOREL or archiveCDArchiveLocal.
    /// This same type set is repeated in the methods below and must be kept in step. The first
    /// match in list order wins.
    /// </summary>
    public string GetSearchableArchivName()
    {

        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0 &&
                (m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveFile ||
                m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL
                || m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveCDArchiveLocal
                ))
            {
                return m_Archives[i].m_sArchiveName;
            }
        }
        return "";
    }

    /// <summary>
    /// Any active archive with upload set counts, whatever its type, unlike the searchable checks,
    /// which filter by type.
    /// </summary>
    public int IsUploadableArchivAvailable()
    {

        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bUpload != 0 && m_Archives[i].m_bActive != 0)
            {
                return 1;
            }
        }
        return 0;
    }

    public int IsSearchableArchivAvailable()
    {

        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0 &&
                (m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveFile ||
                m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL ||
                m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveCDArchiveLocal))
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns 1 when any archive is active, regardless of its type or other flags, and 0
    /// otherwise.
    /// </summary>
    public int IsArchiveActive()
    {
        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0)
            {
                return 1;
            }
        }
        return 0;
    }

    public CConfigArchive.enumArchiveTypes GetSearchableArchivType()
    {

        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0 &&
                (m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveFile ||
                m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL
                || m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveCDArchiveLocal))
            {
                return m_Archives[i].m_nType;
            }
        }
        // With no searchable archive the result is -1 cast to the enum, which is outside its
        // defined members, so callers must test for it before using the type.
        return (CConfigArchive.enumArchiveTypes) (-1);
    }

    /// <summary>
    /// Uses the same type filter as GetSearchableArchivName plus the auto-search flag, and it
    /// checks every searchable archive, not only the first.
    /// </summary>
    public int IsSearchableArchivAutoSearch()
    {

        for (int i = 0; i < m_Archives.Count; i++)
        {
            if (m_Archives[i].m_bActive != 0 && m_Archives[i].m_bAutoSearch != 0
                && (m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveFile
                || m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL
                || m_Archives[i].m_nType == CConfigArchive.enumArchiveTypes.archiveCDArchiveLocal)
                )
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// This accepts archiveCDArchiveLocal as well as archiveQUANOREL, unlike
    /// GetBrowseableOnlineArchiv, and it ignores the active flag.
    /// </summary>
    public int IsArchiveBrowseable(CConfigArchive archive)
    {
        if (archive.m_nType == CConfigArchive.enumArchiveTypes.archiveQUANOREL ||
            archive.m_nType == CConfigArchive.enumArchiveTypes.archiveCDArchiveLocal)
            return 1;
        return 0;
    }
}
#endregion
