/*
 * Defines the catalogue's field and sort vocabulary: Field names every CD and track field in a
 * fixed order, FieldCollection is an ordered list of them, FieldHelper gives the starting width of
 * a column for a field, and SortField pairs one field with a direction. None is the first Field
 * member, so it is the value 0.
 */
using System.Collections.Generic;

namespace Quanorel.Hitbase.DataBaseEngine
{
    /// <summary>
    /// Every field of a CD or a track. The user fields are numbered in order.
    /// </summary>
    public enum Field
    {
        /// <summary>
        /// None is the value 0, so it is what an unset Field variable or property holds.
        /// </summary>
        None,
        // CD
        CDInterpret, CDTitle, Sampler, OriginalCD, Category, Medium, Comment, Copyright, Date, Codes,
        ArchiveNumber, YearRecorded, Location, Language, Rating, Price, Label, UPC, Homepage, ID,
        User1, User2, User3, User4, User5, FrontCover, BackCover, LabelCover,
        filename, locationFilename, reference, done, newEntry, discid, key, playtime, details_tab,
        arranger, genre, playedcount, conductor, solist, orchestra, formation, beats,
        // Track
        Number, Artist, Title, Length, BPM, CodedBy, Lyrics, SoundFilePath, Composer,
        UserTrackField1, UserTrackField2, UserTrackField3, UserTrackField4, UserTrackField5,
    }

    public class FieldCollection : List<Field>
    {
    }

    public static class FieldHelper
    {
        /// <summary>
        /// The width of a new column of the field, in pixels.
        /// </summary>
        public static int GetDefaultWidth(Field field)
        {
            // Number gets 30 pixels and the four short numeric fields get 50; every other field,
            // None included, falls to the default of 150.
            switch (field)
            {
                case Field.Number:
                    return 30;
                case Field.Length:
                case Field.BPM:
                case Field.Rating:
                case Field.YearRecorded:
                    return 50;
                default:
                    return 150;
            }
        }
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    public class SortField
    {
        /// <summary>
        /// Leaves Field at None and SortDirection at Ascending, the zero values of both enums.
        /// </summary>
        public SortField()
        {
        }

        /// <summary>
        /// Sets only the field, so the direction stays Ascending until it is set.
        /// </summary>
        public SortField(Field field)
        {
            Field = field;
        }

        public Field Field { set; get; }
        public SortDirection SortDirection { set; get; }
    }
}
