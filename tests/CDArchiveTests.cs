/*
 * Tests CCDArchive against its configured archive list. The list queries pick archives by type and
 * by their active and auto-search flags, and SearchCD reads a catalogue file registered as an
 * active file archive. A hit copies artist, title, composer and track titles, plus only those
 * extra fields whose bits are set in m_nArchiveFields; on a sampler it also copies the track
 * artists. A miss leaves the CD as it was, and an archive with auto-search off finds nothing.
 */
using Quanorel.Hitbase.Configuration;
using Quanorel.Hitbase.DataBaseEngine;
using Xunit;
using T = CConfigArchive.enumArchiveTypes;

public class CDArchiveTests
{
    /// <summary>
    /// Builds an entry from its type, name and the active, auto-search and upload flags; the last
    /// two constructor arguments are the same for every entry here.
    /// </summary>
    static CConfigArchive Archive(T type, string name, int active, int autoSearch = 0, int upload = 0)
    {
        return new CConfigArchive(type, name, active, autoSearch, upload, 0, ";");
    }

    [Fact]
    public void ListQueriesTakeTheFirstActiveSearchableArchive()
    {
        var archive = new CCDArchive();
        Assert.Equal("", archive.GetSearchableArchivName());
        Assert.Equal((T)(-1), archive.GetSearchableArchivType());
        Assert.Equal(0, archive.IsArchiveActive());

        archive.m_Archives.Add(Archive(T.archiveQUANOREL, "inactive", 0, 1));
        archive.m_Archives.Add(Archive(T.archiveCDDBhttp, "cddb", 1, 1, 1));
        // Neither the inactive entry nor the active CDDB entry counts as searchable, yet the CDDB
        // entry counts as uploadable.
        Assert.Equal(0, archive.IsSearchableArchivAvailable());
        Assert.Equal(0, archive.IsSearchableArchivAutoSearch());
        Assert.Equal(1, archive.IsUploadableArchivAvailable());
        Assert.Equal("", archive.GetBrowseableOnlineArchiv());
        Assert.Equal(1, archive.IsArchiveBrowseable(archive.m_Archives[0]));
        Assert.Equal(0, archive.IsArchiveBrowseable(archive.m_Archives[1]));

        archive.m_Archives.Add(Archive(T.archiveCDArchiveLocal, "local", 1));
        archive.m_Archives.Add(Archive(T.archiveFile, "file", 1, 1));
        archive.m_Archives.Add(Archive(T.archiveQUANOREL, "online", 1));
        // The local entry is the first active searchable one, so it gives the name and type.
        // Auto-search still reports 1 although local has it off, because the later file entry has
        // it on.
        Assert.Equal("local", archive.GetSearchableArchivName());
        Assert.Equal(T.archiveCDArchiveLocal, archive.GetSearchableArchivType());
        Assert.Equal(1, archive.IsSearchableArchivAvailable());
        Assert.Equal(1, archive.IsSearchableArchivAutoSearch());
        Assert.Equal("online", archive.GetBrowseableOnlineArchiv());
    }

    static CD NewCD(string identity)
    {
        var cd = new CD { Identity = identity, Artist = "mine", Comment = "mine" };
        for (int i = 0; i < 3; i++)
            cd.Tracks.Add(new Track { Artist = "track artist", Comment = "mine" });
        return cd;
    }

    static CCDArchive ArchiveOn(DataBase archiveFile, int fields)
    {
        // The archive entry needs a file path, cut from the connection string after its Data
        // Source= prefix; the database is closed, leaving the file to the archive.
        string name = archiveFile.Connection.ConnectionString.Substring("Data Source=".Length);
        archiveFile.Close();
        var archive = new CCDArchive { m_nArchiveFields = fields };
        archive.m_Archives.Add(Archive(T.archiveFile, name, 1, 1));
        return archive;
    }

    [Fact]
    public void AHitCopiesTheFieldsThatTheMaskAllows()
    {
        // The mask allows only track lyrics and the category, so the comments and Bpm keep the
        // CD's own values. Artist, title, composer and track titles are copied regardless, and
        // they arrive in track-number order although the catalogue stores track 2 first.
        CCDArchive archive = ArchiveOn(Catalogue.Create("4711"), (int)(CD.e_nArchiveFields.nArchiveFieldTrackLyric | CD.e_nArchiveFields.nArchiveFieldCategory));
        CD cd = NewCD("4711");

        Assert.True(archive.SearchCD(cd));
        Assert.Equal("The Band", cd.Artist);
        Assert.Equal("First Album", cd.Title);
        Assert.Equal("Composer One", cd.Composer);
        Assert.Equal(new[] { "One", "Two", "Three" }, cd.Tracks.ConvertAll(t => t.Title));
        Assert.Equal("l2", cd.Tracks[1].Lyrics);
        Assert.Equal("Rock", cd.Category);
        Assert.Equal("mine", cd.Comment);
        Assert.Equal("mine", cd.Tracks[1].Comment);
        Assert.Equal(0, cd.Tracks[1].Bpm);
        Assert.Equal("track artist", cd.Tracks[1].Artist);
    }

    [Fact]
    public void ASamplerTakesTrackArtistsAndTheFixedArtist()
    {
        CD cd = NewCD("4712"), fixedCd = NewCD("4712");
        ArchiveOn(Catalogue.Create("4712", true), 0).SearchCD(cd);
        Assert.Equal("Guest", cd.Tracks[1].Artist);
        Assert.Equal("The Band", cd.Artist);

        Settings.Current.SamplerUseFixedArtist = true;
        try
        {
            ArchiveOn(Catalogue.Create("4712", true), 0).SearchCD(fixedCd);
        }
        finally
        {
            Settings.Current.SamplerUseFixedArtist = false;
        }
        Assert.Equal(Settings.Current.SamplerFixedArtistText, fixedCd.Artist);
    }

    [Fact]
    public void AMissLeavesTheCDAsItWas()
    {
        CCDArchive archive = ArchiveOn(Catalogue.Create(), -1);
        CD cd = NewCD("none");

        Assert.False(archive.SearchCD(cd));
        Assert.Equal("mine", cd.Artist);
        Assert.Null(cd.Title);
        // With auto-search off, even identity 0815, which the catalogue holds, isn't found.
        archive.m_Archives[0].m_bAutoSearch = 0;
        Assert.False(archive.SearchCD(NewCD("0815")));
    }
}
