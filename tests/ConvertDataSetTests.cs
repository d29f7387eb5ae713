/*
 * Checks the typed data set used for conversion. Each test makes a row with the table's New...Row
 * method, fills its typed properties, adds it with Add...Row and reads the values back through the
 * table indexer. One test covers the null helpers of a row.
 */
using System.Data;
using Quanorel.Hitbase.DataBaseEngine;
using Xunit;

public class ConvertDataSetTests
{
    [Fact]
    public void TrackRowReadsBackItsValues()
    {
        var ds = new ConvertDataSet();
        var row = ds.Track.NewTrackRow();
        row.Length = 215000;
        row.Lyrics = "la la";
        row.Rating = 4;
        ds.Track.AddTrackRow(row);

        Assert.Equal(1, ds.Track.Count);
        Assert.Equal(215000, ds.Track[0].Length);
        Assert.Equal("la la", ds.Track[0].Lyrics);
        Assert.Equal(4, ds.Track[0].Rating);
    }

    [Fact]
    public void LoanedCDRowReadsBackItsDates()
    {
        var ds = new ConvertDataSet();
        var row = ds.LoanedCD.NewLoanedCDRow();
        row.CDID = 3;
        row.LoanedDate = new System.DateTime(2026, 5, 1);
        row.ReturnDate = new System.DateTime(2026, 6, 15);
        ds.LoanedCD.AddLoanedCDRow(row);

        Assert.Equal(new System.DateTime(2026, 5, 1), ds.LoanedCD[0].LoanedDate);
        Assert.Equal(new System.DateTime(2026, 6, 15), ds.LoanedCD[0].ReturnDate);
    }

    [Fact]
    public void ParticipantRowReadsBackItsValuesWithANewKey()
    {
        var ds = new ConvertDataSet();
        var first = ds.Participant.NewParticipantRow();
        first.CDID = 7;
        first.Comment = "guitar";
        ds.Participant.AddParticipantRow(first);
        var second = ds.Participant.NewParticipantRow();
        ds.Participant.AddParticipantRow(second);

        Assert.Equal(7, ds.Participant[0].CDID);
        Assert.Equal("guitar", ds.Participant[0].Comment);
        // The second row gets its own ParticipantID without the test setting one, so the key comes
        // from the table when rows are made or added.
        Assert.NotEqual(first.ParticipantID, second.ParticipantID);
    }

    [Fact]
    public void NullColumnsAreReportedAndTheTypedGetterThrows()
    {
        var ds = new ConvertDataSet();
        var row = ds.PersonGroup.NewPersonGroupRow();
        row.Name = "Blue";
        row.Country = "UK";
        ds.PersonGroup.AddPersonGroupRow(row);

        Assert.True(row.IsCommentNull());
        // Reading a column that holds DBNull through the typed property throws
        // StrongTypingException rather than returning null, so callers check Is...Null first.
        Assert.Throws<StrongTypingException>(() => row.Comment);
        Assert.False(row.IsCountryNull());
        row.SetCountryNull();
        Assert.True(row.IsCountryNull());
    }
}
