#pragma warning disable 1591

namespace Quanorel.Hitbase.DataBaseEngine {
    
    
    public partial class ConvertDataSet : global::System.Data.DataSet {
        public partial class TrackRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Length {
                get {
                    try {
                        return ((int)(this[this.tableTrack.LengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Length\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.LengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Bpm {
                get {
                    try {
                        return ((int)(this[this.tableTrack.BpmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bpm\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.BpmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SoundFile {
                get {
                    try {
                        return ((string)(this[this.tableTrack.SoundFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoundFile\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.SoundFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Codes {
                get {
                    try {
                        return ((string)(this[this.tableTrack.CodesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Codes\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.CodesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableTrack.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lyrics {
                get {
                    try {
                        return ((string)(this[this.tableTrack.LyricsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lyrics\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.LyricsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User1 {
                get {
                    try {
                        return ((string)(this[this.tableTrack.User1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User1\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.User1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User2 {
                get {
                    try {
                        return ((string)(this[this.tableTrack.User2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User2\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.User2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User3 {
                get {
                    try {
                        return ((string)(this[this.tableTrack.User3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User3\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.User3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User4 {
                get {
                    try {
                        return ((string)(this[this.tableTrack.User4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User4\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.User4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User5 {
                get {
                    try {
                        return ((string)(this[this.tableTrack.User5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User5\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.User5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrackFormat {
                get {
                    try {
                        return ((int)(this[this.tableTrack.TrackFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackFormat\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.TrackFormatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BitRate {
                get {
                    try {
                        return ((int)(this[this.tableTrack.BitRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BitRate\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.BitRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SampleRate {
                get {
                    try {
                        return ((int)(this[this.tableTrack.SampleRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleRate\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.SampleRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Channels {
                get {
                    try {
                        return ((int)(this[this.tableTrack.ChannelsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Channels\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.ChannelsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YearRecorded {
                get {
                    try {
                        return ((int)(this[this.tableTrack.YearRecordedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YearRecorded\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.YearRecordedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checksum {
                get {
                    try {
                        return ((string)(this[this.tableTrack.ChecksumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checksum\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.ChecksumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rating {
                get {
                    try {
                        return ((int)(this[this.tableTrack.RatingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rating\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.RatingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    try {
                        return ((int)(this[this.tableTrack.CategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryID\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.CategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ComposerID {
                get {
                    try {
                        return ((int)(this[this.tableTrack.ComposerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComposerID\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.ComposerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    try {
                        return ((string)(this[this.tableTrack.LanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Language\' in table \'Track\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrack.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableTrack.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableTrack.CDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArtistIDNull() {
                return this.IsNull(this.tableTrack.ArtistIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArtistIDNull() {
                this[this.tableTrack.ArtistIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableTrack.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableTrack.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLengthNull() {
                return this.IsNull(this.tableTrack.LengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLengthNull() {
                this[this.tableTrack.LengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBpmNull() {
                return this.IsNull(this.tableTrack.BpmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBpmNull() {
                this[this.tableTrack.BpmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoundFileNull() {
                return this.IsNull(this.tableTrack.SoundFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoundFileNull() {
                this[this.tableTrack.SoundFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodesNull() {
                return this.IsNull(this.tableTrack.CodesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodesNull() {
                this[this.tableTrack.CodesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableTrack.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableTrack.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLyricsNull() {
                return this.IsNull(this.tableTrack.LyricsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLyricsNull() {
                this[this.tableTrack.LyricsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser1Null() {
                return this.IsNull(this.tableTrack.User1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser1Null() {
                this[this.tableTrack.User1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser2Null() {
                return this.IsNull(this.tableTrack.User2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser2Null() {
                this[this.tableTrack.User2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser3Null() {
                return this.IsNull(this.tableTrack.User3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser3Null() {
                this[this.tableTrack.User3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser4Null() {
                return this.IsNull(this.tableTrack.User4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser4Null() {
                this[this.tableTrack.User4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser5Null() {
                return this.IsNull(this.tableTrack.User5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser5Null() {
                this[this.tableTrack.User5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackFormatNull() {
                return this.IsNull(this.tableTrack.TrackFormatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackFormatNull() {
                this[this.tableTrack.TrackFormatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBitRateNull() {
                return this.IsNull(this.tableTrack.BitRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBitRateNull() {
                this[this.tableTrack.BitRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleRateNull() {
                return this.IsNull(this.tableTrack.SampleRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleRateNull() {
                this[this.tableTrack.SampleRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannelsNull() {
                return this.IsNull(this.tableTrack.ChannelsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannelsNull() {
                this[this.tableTrack.ChannelsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearRecordedNull() {
                return this.IsNull(this.tableTrack.YearRecordedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearRecordedNull() {
                this[this.tableTrack.YearRecordedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChecksumNull() {
                return this.IsNull(this.tableTrack.ChecksumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChecksumNull() {
                this[this.tableTrack.ChecksumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRatingNull() {
                return this.IsNull(this.tableTrack.RatingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRatingNull() {
                this[this.tableTrack.RatingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryIDNull() {
                return this.IsNull(this.tableTrack.CategoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryIDNull() {
                this[this.tableTrack.CategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComposerIDNull() {
                return this.IsNull(this.tableTrack.ComposerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComposerIDNull() {
                this[this.tableTrack.ComposerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNull() {
                return this.IsNull(this.tableTrack.LanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNull() {
                this[this.tableTrack.LanguageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CodeRow : global::System.Data.DataRow {
            
            private CodeDataTable tableCode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCode = ((CodeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Letter {
                get {
                    return ((string)(this[this.tableCode.LetterColumn]));
                }
                set {
                    this[this.tableCode.LetterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCode.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCode.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCode.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCode.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DialogRow : global::System.Data.DataRow {
            
            private DialogDataTable tableDialog;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DialogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDialog = ((DialogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DialogID {
                get {
                    return ((int)(this[this.tableDialog.DialogIDColumn]));
                }
                set {
                    this[this.tableDialog.DialogIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    try {
                        return ((int)(this[this.tableDialog.CategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryID\' in table \'Dialog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDialog.CategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DialogXML {
                get {
                    try {
                        return ((string)(this[this.tableDialog.DialogXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DialogXML\' in table \'Dialog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDialog.DialogXMLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryIDNull() {
                return this.IsNull(this.tableDialog.CategoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryIDNull() {
                this[this.tableDialog.CategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDialogXMLNull() {
                return this.IsNull(this.tableDialog.DialogXMLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDialogXMLNull() {
                this[this.tableDialog.DialogXMLColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IdentityRow : global::System.Data.DataRow {
            
            private IdentityDataTable tableIdentity;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IdentityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIdentity = ((IdentityDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Identity {
                get {
                    return ((string)(this[this.tableIdentity.IdentityColumn]));
                }
                set {
                    this[this.tableIdentity.IdentityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    try {
                        return ((int)(this[this.tableIdentity.CDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CDID\' in table \'Identity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIdentity.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableIdentity.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableIdentity.CDIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IndexRow : global::System.Data.DataRow {
            
            private IndexDataTable tableIndex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndexRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndex = ((IndexDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    try {
                        return ((int)(this[this.tableIndex.CDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CDID\' in table \'Index\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndex.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableIndex.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Index\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndex.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Position {
                get {
                    try {
                        return ((int)(this[this.tableIndex.PositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Position\' in table \'Index\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndex.PositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableIndex.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableIndex.CDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableIndex.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableIndex.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionNull() {
                return this.IsNull(this.tableIndex.PositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionNull() {
                this[this.tableIndex.PositionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LoanedCDRow : global::System.Data.DataRow {
            
            private LoanedCDDataTable tableLoanedCD;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LoanedCDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLoanedCD = ((LoanedCDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    return ((int)(this[this.tableLoanedCD.CDIDColumn]));
                }
                set {
                    this[this.tableLoanedCD.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableLoanedCD.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'LoanedCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLoanedCD.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LoanedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLoanedCD.LoanedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoanedDate\' in table \'LoanedCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLoanedCD.LoanedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoanedTo {
                get {
                    try {
                        return ((string)(this[this.tableLoanedCD.LoanedToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoanedTo\' in table \'LoanedCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLoanedCD.LoanedToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReturnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLoanedCD.ReturnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnDate\' in table \'LoanedCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLoanedCD.ReturnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableLoanedCD.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableLoanedCD.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoanedDateNull() {
                return this.IsNull(this.tableLoanedCD.LoanedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoanedDateNull() {
                this[this.tableLoanedCD.LoanedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoanedToNull() {
                return this.IsNull(this.tableLoanedCD.LoanedToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoanedToNull() {
                this[this.tableLoanedCD.LoanedToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnDateNull() {
                return this.IsNull(this.tableLoanedCD.ReturnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnDateNull() {
                this[this.tableLoanedCD.ReturnDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MediumRow : global::System.Data.DataRow {
            
            private MediumDataTable tableMedium;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MediumRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMedium = ((MediumDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MediumID {
                get {
                    return ((int)(this[this.tableMedium.MediumIDColumn]));
                }
                set {
                    this[this.tableMedium.MediumIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableMedium.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Medium\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMedium.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Order {
                get {
                    try {
                        return ((int)(this[this.tableMedium.OrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Order\' in table \'Medium\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMedium.OrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableMedium.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableMedium.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNull() {
                return this.IsNull(this.tableMedium.OrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNull() {
                this[this.tableMedium.OrderColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ParticipantRow : global::System.Data.DataRow {
            
            private ParticipantDataTable tableParticipant;
        }
    }
}

#pragma warning restore 1591
