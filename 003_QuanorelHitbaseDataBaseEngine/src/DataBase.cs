/*
 * Loads and saves a music catalogue through a SqlCe connection. Open connects, runs the embedded
 * schema script when a writable file has no tables, and reads each user field's caption and type
 * into Master. Every later call relies on the Connection and Master that Open sets.
 * GetCDByIdentity builds a CD and its tracks from joined rows, turning database nulls into empty
 * text or zero through Text and Number. SaveCD writes them back, turning names into row IDs and
 * adding the names that are missing, while the remaining members map Field values onto Master's
 * slots or run single queries for picklists and names.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Quanorel.Hitbase.DataBaseEngine
{
    /// <summary>
    /// Open casts the stored integer Type column to this enum, so the declaration order fixes the
    /// stored codes: Text is 0, Number is 1 and Flag is 2.
    /// </summary>
    public enum UserFieldType
    {
        Text,
        Number,
        Flag
    }

    /// <summary>
    /// The caption and type of a user field.
    /// </summary>
    public class UserField
    {
        public string Name { get; set; }
        public UserFieldType Type { get; set; }
    }

    /// <summary>
    /// The settings of a catalogue: the five user fields of a CD and of a track.
    /// </summary>
    public class Master
    {
        /// <summary>
        /// Slot index is the stored Number minus one. Open puts an empty UserField in every slot
        /// before reading rows, so a slot with no row keeps a null Name and the default type Text.
        /// </summary>
        public UserField[] UserCDFields = new UserField[5];
        public UserField[] UserTrackFields = new UserField[5];
    }

    /// <summary>
    /// A catalogue: the CDs, their tracks and the lists and designs that go with them.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// Open sets this, and the queries of this class and the DialogTableAdapter constructor
        /// read it, so Open has to come first.
        /// </summary>
        public SqlCeConnection Connection { get; private set; }

        public Master Master { get; private set; }

        /// <summary>
        /// Opens the catalogue file. A file that has no tables yet gets the catalogue's schema.
        /// </summary>
        public void Open(string filename, bool readOnly, bool exclusive)
        {
            // The Read Only option is appended only when readOnly is true; otherwise the data
            // source alone is given.
            Connection = new SqlCeConnection("Data Source=" + filename + (readOnly ? ";Read Only=True" : ""));
            Connection.Open();
            if (exclusive)
                new SqlCeCommand("PRAGMA locking_mode=EXCLUSIVE", Connection).ExecuteNonQuery();

            // Only a writable connection is checked for tables and given the schema. A read-only
            // file goes straight on to the UserField query.
            if (!readOnly && Convert.ToInt32(new SqlCeCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table'", Connection).ExecuteScalar()) == 0)
            {
                // The resource name has to match the embedded script exactly; if it doesn't,
                // GetManifestResourceStream returns null and the StreamReader constructor throws.
                using (var reader = new StreamReader(typeof(DataBase).Assembly.GetManifestResourceStream("Quanorel.Hitbase.DataBaseEngine.Catalogue.sql")))
                    new SqlCeCommand(reader.ReadToEnd(), Connection).ExecuteNonQuery();
            }

            Master = new Master();
            // All ten slots are filled first, so GetUserField and GetNameOfField never see a null
            // slot, even when the UserField table has fewer rows.
            for (int i = 0; i < 5; i++)
            {
                Master.UserCDFields[i] = new UserField();
                Master.UserTrackFields[i] = new UserField();
            }
            using (DbDataReader reader = new SqlCeCommand("SELECT [IsTrackField], [Number], [Name], [Type] FROM [UserField]", Connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    // IsTrackField picks the array and Number picks the slot. For example, a row
                    // with IsTrackField 1 and Number 3 lands in UserTrackFields[2]. A Number
                    // outside 1 to 5 throws IndexOutOfRangeException, and a later row for the same
                    // slot overwrites an earlier one.
                    UserField userField = (Convert.ToBoolean(reader[0]) ? Master.UserTrackFields : Master.UserCDFields)[Convert.ToInt32(reader[1]) - 1];
                    userField.Name = Text(reader[2]);
                    userField.Type = (UserFieldType)Convert.ToInt32(reader[3]);
                }
            }
        }

        public void Close()
        {
            Connection.Close();
        }

        /// <summary>
        /// Turns a database null into an empty string, so callers never get DBNull as text.
        /// </summary>
        static string Text(object value)
        {
            return value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// Turns a database null into 0, which is also what a missing year, rating or price reads
        /// as.
        /// </summary>
        static int Number(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// The CD with that identity and its tracks, or null when the catalogue doesn't have it.
        /// </summary>
        public CD GetCDByIdentity(string identity)
        {
            // LEFT JOINs keep the CD row when its artist, composer, category or medium is missing;
            // those names come back as null and Text turns them into empty strings.
            var command = new SqlCeCommand("SELECT [CD].*, a.[Name] AS ArtistName, c.[Name] AS ComposerName, [Category].[Name] AS CategoryName, [Medium].[Name] AS MediumName FROM [CD] " +
                "LEFT JOIN [PersonGroup] a ON a.[PersonGroupID] = [CD].[ArtistID] LEFT JOIN [PersonGroup] c ON c.[PersonGroupID] = [CD].[ComposerID] " +
                "LEFT JOIN [Category] ON [Category].[CategoryID] = [CD].[CategoryID] LEFT JOIN [Medium] ON [Medium].[MediumID] = [CD].[MediumID] WHERE [CD].[Identity] = @identity", Connection);
            command.Parameters.Add(new SqlCeParameter("@identity", identity));
            CD cd = new CD();
            using (DbDataReader r = command.ExecuteReader())
            {
                // Only the first matching row is read, and when there is none the method returns
                // before the track query runs.
                if (!r.Read())
                    return null;
                cd.ID = Number(r["CDID"]);
                cd.Identity = Text(r["Identity"]);
                cd.Title = Text(r["Title"]);
                cd.Artist = Text(r["ArtistName"]);
                cd.Composer = Text(r["ComposerName"]);
                // Flags are stored as numbers, and any nonzero value counts as true.
                cd.Sampler = Number(r["IsSampler"]) != 0;
                cd.OriginalCD = Number(r["IsOriginal"]) != 0;
                cd.Category = Text(r["CategoryName"]);
                cd.Medium = Text(r["MediumName"]);
                cd.Comment = Text(r["Comment"]);
                cd.Copyright = Text(r["Copyright"]);
                cd.Date = Text(r["Date"]);
                cd.Codes = Text(r["Codes"]);
                cd.ArchiveNumber = Text(r["ArchiveNumber"]);
                cd.YearRecorded = Number(r["YearRecorded"]);
                cd.Location = Text(r["Location"]);
                cd.Language = Text(r["Language"]);
                cd.Rating = Number(r["Rating"]);
                cd.Price = Number(r["Price"]);
                cd.Label = Text(r["Label"]);
                cd.UPC = Text(r["UPC"]);
                cd.Homepage = Text(r["URL"]);
                cd.FrontCover = Text(r["FrontCover"]);
                cd.BackCover = Text(r["BackCover"]);
                cd.LabelCover = Text(r["LabelCover"]);
                cd.User1 = Text(r["User1"]);
                cd.User2 = Text(r["User2"]);
                cd.User3 = Text(r["User3"]);
                cd.User4 = Text(r["User4"]);
                cd.User5 = Text(r["User5"]);
            }

            // Ordering by TrackNumber gives back the order SaveCD wrote, because SaveCD stores
            // each track's list position plus one.
            command = new SqlCeCommand("SELECT [Track].*, a.[Name] AS ArtistName, c.[Name] AS ComposerName, [Category].[Name] AS CategoryName FROM [Track] " +
                "LEFT JOIN [PersonGroup] a ON a.[PersonGroupID] = [Track].[ArtistID] LEFT JOIN [PersonGroup] c ON c.[PersonGroupID] = [Track].[ComposerID] " +
                "LEFT JOIN [Category] ON [Category].[CategoryID] = [Track].[CategoryID] WHERE [Track].[CDID] = @cdid ORDER BY [Track].[TrackNumber]", Connection);
            command.Parameters.Add(new SqlCeParameter("@cdid", cd.ID));
            using (DbDataReader r = command.ExecuteReader())
            {
                while (r.Read())
                {
                    Track track = new Track();
                    track.ID = Number(r["TrackID"]);
                    track.Title = Text(r["Title"]);
                    track.Artist = Text(r["ArtistName"]);
                    track.Composer = Text(r["ComposerName"]);
                    track.Length = Number(r["Length"]);
                    track.Bpm = Number(r["Bpm"]);
                    track.Soundfile = Text(r["SoundFile"]);
                    track.Codes = Text(r["Codes"]);
                    track.Category = Text(r["CategoryName"]);
                    track.Comment = Text(r["Comment"]);
                    track.Lyrics = Text(r["Lyrics"]);
                    track.YearRecorded = Number(r["YearRecorded"]);
                    track.Rating = Number(r["Rating"]);
                    track.Language = Text(r["Language"]);
                    // Columns User1 to User5 fill track.User[0] to track.User[4].
                    for (int i = 0; i < 5; i++)
                        track.User[i] = Text(r["User" + (i + 1)]);
                    cd.Tracks.Add(track);
                }
            }
            return cd;
        }

        /// <summary>
        /// Writes the CD and its tracks into the catalogue: its row (a new one for a CD with no ID)
        /// and its tracks in their order. An artist, composer, category or medium that the
        /// catalogue doesn't have yet is added under its name.
        /// </summary>
        public void SaveCD(CD cd)
        {
            // Names the parameters @p0, @p1 and so on in the order of values and returns the first
            // column of the first row, or null when there is no row.
            object Execute(string sql, params object[] values)
            {
                var command = new SqlCeCommand(sql, Connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.Add(new SqlCeParameter("@p" + i, values[i]));
                return command.ExecuteScalar();
            }
            // An empty or null name gives null as that column's value. Otherwise the name's
            // existing ID is used, and only when the select yields no row is the name inserted and
            // its new rowid returned.
            object ID(string table, string name)
            {
                if (string.IsNullOrEmpty(name))
                    return null;
                return Execute("SELECT [" + table + "ID] FROM [" + table + "] WHERE [Name] = @p0", name)
                    ?? Execute("INSERT INTO [" + table + "] ([Name]) VALUES (@p0); SELECT last_insert_rowid()", name);
            }
            // The placeholders @p0 to @p(count - 1), in order.
            string Parameters(int count)
            {
                return string.Join(", ", Enumerable.Range(0, count).Select(i => "@p" + i));
            }

            // The values follow the order of cdColumns. There are 30 values for 29 columns: cd.ID
            // comes last as @p29, which only the UPDATE's WHERE clause names, while the INSERT's
            // placeholders stop at @p28.
            object[] cdValues = { cd.Identity, cd.Title, ID("PersonGroup", cd.Artist), ID("PersonGroup", cd.Composer), cd.Sampler, cd.OriginalCD,
                ID("Category", cd.Category), ID("Medium", cd.Medium), cd.Comment, cd.Copyright, cd.Date, cd.Codes, cd.ArchiveNumber, cd.YearRecorded,
                cd.Location, cd.Language, cd.Rating, cd.Price, cd.Label, cd.UPC, cd.Homepage, cd.FrontCover, cd.BackCover, cd.LabelCover,
                cd.User1, cd.User2, cd.User3, cd.User4, cd.User5, cd.ID };
            string cdColumns = "[Identity], [Title], [ArtistID], [ComposerID], [IsSampler], [IsOriginal], [CategoryID], [MediumID], [Comment], [Copyright], [Date], [Codes], " +
                "[ArchiveNumber], [YearRecorded], [Location], [Language], [Rating], [Price], [Label], [UPC], [URL], [FrontCover], [BackCover], [LabelCover], [User1], [User2], [User3], [User4], [User5]";
            // An ID of 0 marks a new CD. The insert stores the new rowid in cd.ID before the
            // tracks are written, so the track rows point at it.
            if (cd.ID == 0)
                cd.ID = Convert.ToInt32(Execute("INSERT INTO [CD] (" + cdColumns + ") VALUES (" + Parameters(29) + "); SELECT last_insert_rowid()", cdValues));
            else
                Execute("UPDATE [CD] SET (" + cdColumns + ") = (" + Parameters(29) + ") WHERE [CDID] = @p29", cdValues);

            // The tracks are written anew, numbered in their order.
            Execute("DELETE FROM [Track] WHERE [CDID] = @p0", cd.ID);
            // Each track is inserted with TrackNumber i + 1, so the first list entry is number 1.
            // Each save gives track.ID the new rowid, because the old rows were deleted.
            for (int i = 0; i < cd.Tracks.Count; i++)
            {
                Track track = cd.Tracks[i];
                track.ID = Convert.ToInt32(Execute("INSERT INTO [Track] ([CDID], [TrackNumber], [Title], [ArtistID], [ComposerID], [Length], [Bpm], [SoundFile], [Codes], [CategoryID], " +
                    "[Comment], [Lyrics], [YearRecorded], [Rating], [Language], [User1], [User2], [User3], [User4], [User5]) VALUES (" + Parameters(20) + "); SELECT last_insert_rowid()",
                    cd.ID, i + 1, track.Title, ID("PersonGroup", track.Artist), ID("PersonGroup", track.Composer), track.Length, track.Bpm, track.Soundfile,
                    track.Codes, ID("Category", track.Category), track.Comment, track.Lyrics, track.YearRecorded, track.Rating, track.Language,
                    track.User[0], track.User[1], track.User[2], track.User[3], track.User[4]));
            }
        }

        /// <summary>
        /// The display name of a field, in the user's language.
        /// </summary>
        public string GetNameOfField(Field field)
        {
            // A user field shows the caption that the catalogue gives it.
            UserField userField = Master == null ? null : GetUserField(field);
            // A null or empty caption, a field that isn't a user field, or a call before Open
            // while Master is null all fall through to the string table.
            if (!string.IsNullOrEmpty(userField?.Name))
                return userField.Name;
            // The resource key is the enum member's name; for example, Field.Title looks up
            // "Title" in StringTable.Culture.
            return StringTable.ResourceManager.GetString(field.ToString(), StringTable.Culture);
        }

        /// <summary>
        /// The type of a user field of a CD (User1 to User5) or of a track (UserTrackField1 to 5).
        /// </summary>
        public UserFieldType GetUserFieldType(Field field)
        {
            // For a field outside the two user ranges GetUserField returns null, and reading Type
            // then throws NullReferenceException.
            return GetUserField(field).Type;
        }

        /// <summary>
        /// The user field of the catalogue behind a CD (User1 to User5) or track (UserTrackField1
        /// to 5) field; null for any other field.
        /// </summary>
        UserField GetUserField(Field field)
        {
            // The index is the distance from the range's first member, so User3 gives slot 2 only
            // when the five members follow each other in Field.
            if (field >= Field.User1 && field <= Field.User5)
                return Master.UserCDFields[field - Field.User1];
            if (field >= Field.UserTrackField1 && field <= Field.UserTrackField5)
                return Master.UserTrackFields[field - Field.UserTrackField1];
            return null;
        }

        /// <summary>
        /// The value of a track's user field: a CheckState for a flag, else its text.
        /// </summary>
        public object GetUserFieldValue(Track track, int index)
        {
            // The index runs from 0 to 4. A flag reads as Checked only for the text "1"; null, "0"
            // or anything else reads as Unchecked.
            if (Master.UserTrackFields[index].Type == UserFieldType.Flag)
                return track.User[index] == "1" ? CheckState.Checked : CheckState.Unchecked;
            return track.User[index];
        }

        public void SetUserFieldValue(Track track, int index, object value)
        {
            // Inverse of GetUserFieldValue: a CheckState becomes "1" or "0", any other value its
            // ToString text, and null stays null.
            if (value is CheckState)
                track.User[index] = (CheckState)value == CheckState.Checked ? "1" : "0";
            else
                track.User[index] = value == null ? null : value.ToString();
        }

        /// <summary>
        /// Reads only the first column of each row; a null value becomes an empty string.
        /// </summary>
        List<string> GetList(string sql)
        {
            List<string> list = new List<string>();
            using (DbDataReader reader = new SqlCeCommand(sql, Connection).ExecuteReader())
                while (reader.Read())
                    list.Add(Text(reader[0]));
            return list;
        }

        public List<string> AvailableCategories
        {
            get { return GetList("SELECT [Name] FROM [Category] ORDER BY [Name]"); }
        }

        public List<string> AvailableMediums
        {
            // Mediums follow their stored Order column, with Name breaking ties.
            get { return GetList("SELECT [Name] FROM [Medium] ORDER BY [Order], [Name]"); }
        }

        public List<string> AvailableLabels
        {
            // Labels have no table of their own, so they come from the distinct non-null values
            // already stored on CDs.
            get { return GetList("SELECT DISTINCT [Label] FROM [CD] WHERE [Label] IS NOT NULL ORDER BY [Label]"); }
        }

        public List<string> AvailableLanguages
        {
            // As with labels, languages are gathered from the CD rows themselves.
            get { return GetList("SELECT DISTINCT [Language] FROM [CD] WHERE [Language] IS NOT NULL ORDER BY [Language]"); }
        }

        /// <summary>
        /// Runs a query with one parameter and returns the scalar result, or null when no row
        /// matches.
        /// </summary>
        object GetValue(string sql, string parameterName, object value)
        {
            var command = new SqlCeCommand(sql, Connection);
            command.Parameters.Add(new SqlCeParameter(parameterName, value));
            return command.ExecuteScalar();
        }

        public string GetPersonGroupName(int personGroupId)
        {
            // An unknown ID gives null from GetValue, which Convert.ToString turns into an empty
            // string.
            return Convert.ToString(GetValue("SELECT [Name] FROM [PersonGroup] WHERE [PersonGroupID] = @id", "@id", personGroupId));
        }

        public string GetRoleName(int roleId)
        {
            return Convert.ToString(GetValue("SELECT [Name] FROM [Role] WHERE [RoleID] = @id", "@id", roleId));
        }

        /// <summary>
        /// The ID of the category with that name, or 0 when there is none.
        /// </summary>
        public int GetCategoryID(string name)
        {
            object id = GetValue("SELECT [CategoryID] FROM [Category] WHERE [Name] = @name", "@name", name);
            // No matching category gives null, which becomes 0.
            return id == null ? 0 : Convert.ToInt32(id);
        }
    }
}
