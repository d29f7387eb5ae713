/*
 * Holds one catalogue CD with its tracks, and lets callers read or write a CD property picked by a
 * Field value instead of by its name. GetProperty turns the Field into a PropertyInfo: CDInterpret
 * maps to Artist, CDTitle maps to Title, and any other value maps to the property whose name
 * equals the value's text. GetValue and SetValue both go through that lookup and do nothing with a
 * Field that matches no property.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Quanorel.Hitbase.DataBaseEngine
{
    /// <summary>
    /// One CD of the catalogue with its tracks.
    /// </summary>
    public class CD
    {
        /// <summary>
        /// The optional fields that an archive lookup copies, one bit each.
        /// </summary>
        public enum e_nArchiveFields
        {
            /// <summary>
            /// The values are distinct powers of two, so they can be OR-ed into one mask; for
            /// example, Bpm plus Category gives 1 | 8 = 9.
            /// </summary>
            nArchiveFieldBpm = 1,
            nArchiveFieldTrackComment = 2,
            nArchiveFieldTrackLyric = 4,
            nArchiveFieldCategory = 8,
            nArchiveFieldMedium = 16,
            nArchiveFieldComment = 32
        }

        public int ID { get; set; }
        public string Identity { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public string Composer { get; set; }
        public bool Sampler { get; set; }
        public bool OriginalCD { get; set; }
        public string Category { get; set; }
        public string Medium { get; set; }
        public string Comment { get; set; }
        public string Copyright { get; set; }
        public string Date { get; set; }
        public string Codes { get; set; }
        public string ArchiveNumber { get; set; }
        public int YearRecorded { get; set; }
        public string Location { get; set; }
        public string Language { get; set; }
        public int Rating { get; set; }
        public int Price { get; set; }
        public string Label { get; set; }
        public string UPC { get; set; }
        public string Homepage { get; set; }
        public string FrontCover { get; set; }
        public string BackCover { get; set; }
        public string LabelCover { get; set; }
        public string User1 { get; set; }
        public string User2 { get; set; }
        public string User3 { get; set; }
        public string User4 { get; set; }
        public string User5 { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new CD reports 0 tracks.
        /// </summary>
        public List<Track> Tracks { get; set; } = new List<Track>();

        /// <summary>
        /// Computed from Tracks and has no setter, so SetValue skips it.
        /// </summary>
        public int NumberOfTracks
        {
            get { return Tracks.Count; }
        }

        static PropertyInfo GetProperty(Field field)
        {
            if (field == Field.CDInterpret)
                return typeof(CD).GetProperty("Artist");
            if (field == Field.CDTitle)
                return typeof(CD).GetProperty("Title");
            // ToString gives the enum member's name, and GetProperty returns null when no public
            // property has that name.
            return typeof(CD).GetProperty(field.ToString());
        }

        /// <summary>
        /// The value of a CD field; null for a field that the CD doesn't hold.
        /// </summary>
        public object GetValue(Field field)
        {
            PropertyInfo property = GetProperty(field);
            return property == null ? null : property.GetValue(this, null);
        }

        /// <summary>
        /// Sets a CD field from a value of any type, such as the text of a control. An empty text
        /// gives a number field 0.
        /// </summary>
        public void SetValue(Field field, object value)
        {
            PropertyInfo property = GetProperty(field);
            // Unknown fields and read-only properties are ignored without an error.
            if (property == null || !property.CanWrite)
                return;
            // Null or empty text becomes the type's default value, such as 0 for int or false for
            // bool, because Convert.ChangeType would throw on "" for those types.
            if (property.PropertyType != typeof(string) && (value == null || value as string == ""))
                value = Activator.CreateInstance(property.PropertyType);
            // Text is parsed into the property's type, so "42" sets Rating to 42; text like "abc"
            // for an int property throws FormatException.
            property.SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
        }
    }

    public class Track
    {
        public int ID { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public string Composer { get; set; }
        /// <summary>
        /// The length in milliseconds.
        /// </summary>
        public int Length { get; set; }
        public int Bpm { get; set; }
        public string Codes { get; set; }
        public string Category { get; set; }
        public string Comment { get; set; }
        public string Lyrics { get; set; }
        public string Soundfile { get; set; }
        public int YearRecorded { get; set; }
        public int Rating { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// Has five slots, each null until set, where CD uses the separate properties User1 to
        /// User5.
        /// </summary>
        public string[] User { get; set; } = new string[5];
    }
}
