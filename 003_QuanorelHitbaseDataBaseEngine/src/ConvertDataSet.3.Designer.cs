#pragma warning disable 1591

namespace Quanorel.Hitbase.DataBaseEngine {
    
    
    public partial class ConvertDataSet : global::System.Data.DataSet {
        
        private TrackDataTable tableTrack;
        
        private CodeDataTable tableCode;
        
        private DialogDataTable tableDialog;
        
        private IdentityDataTable tableIdentity;
        
        private IndexDataTable tableIndex;
        
        private LoanedCDDataTable tableLoanedCD;
        
        private MediumDataTable tableMedium;
        
        private ParticipantDataTable tableParticipant;
        
        private PersonGroupDataTable tablePersonGroup;
        
        private ProgramDataTable tableProgram;
        
        private QueueDataTable tableQueue;
        
        private RoleDataTable tableRole;
        
        private SetDataTable tableSet;
        
        private CDDataTable tableCD;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvertDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TrackDataTable Track {
            get {
                return this.tableTrack;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CodeDataTable Code {
            get {
                return this.tableCode;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DialogDataTable Dialog {
            get {
                return this.tableDialog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IdentityDataTable Identity {
            get {
                return this.tableIdentity;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IndexDataTable Index {
            get {
                return this.tableIndex;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LoanedCDDataTable LoanedCD {
            get {
                return this.tableLoanedCD;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MediumDataTable Medium {
            get {
                return this.tableMedium;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParticipantDataTable Participant {
            get {
                return this.tableParticipant;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PersonGroupDataTable PersonGroup {
            get {
                return this.tablePersonGroup;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgramDataTable Program {
            get {
                return this.tableProgram;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QueueDataTable Queue {
            get {
                return this.tableQueue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RoleDataTable Role {
            get {
                return this.tableRole;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SetDataTable Set {
            get {
                return this.tableSet;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CDDataTable CD {
            get {
                return this.tableCD;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ConvertDataSet";
            this.tableTrack = new TrackDataTable();
            base.Tables.Add(this.tableTrack);
            this.tableCode = new CodeDataTable();
            base.Tables.Add(this.tableCode);
            this.tableDialog = new DialogDataTable();
            base.Tables.Add(this.tableDialog);
            this.tableIdentity = new IdentityDataTable();
            base.Tables.Add(this.tableIdentity);
            this.tableIndex = new IndexDataTable();
            base.Tables.Add(this.tableIndex);
            this.tableLoanedCD = new LoanedCDDataTable();
            base.Tables.Add(this.tableLoanedCD);
            this.tableMedium = new MediumDataTable();
            base.Tables.Add(this.tableMedium);
            this.tableParticipant = new ParticipantDataTable();
            base.Tables.Add(this.tableParticipant);
            this.tablePersonGroup = new PersonGroupDataTable();
            base.Tables.Add(this.tablePersonGroup);
            this.tableProgram = new ProgramDataTable();
            base.Tables.Add(this.tableProgram);
            this.tableQueue = new QueueDataTable();
            base.Tables.Add(this.tableQueue);
            this.tableRole = new RoleDataTable();
            base.Tables.Add(this.tableRole);
            this.tableSet = new SetDataTable();
            base.Tables.Add(this.tableSet);
            this.tableCD = new CDDataTable();
            base.Tables.Add(this.tableCD);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class TrackDataTable : global::System.Data.TypedTableBase<TrackRow> {
            
            private global::System.Data.DataColumn columnLength;
            
            private global::System.Data.DataColumn columnBpm;
            
            private global::System.Data.DataColumn columnSoundFile;
            
            private global::System.Data.DataColumn columnCodes;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnLyrics;
            
            private global::System.Data.DataColumn columnUser1;
            
            private global::System.Data.DataColumn columnUser2;
            
            private global::System.Data.DataColumn columnUser3;
            
            private global::System.Data.DataColumn columnUser4;
            
            private global::System.Data.DataColumn columnUser5;
            
            private global::System.Data.DataColumn columnTrackFormat;
            
            private global::System.Data.DataColumn columnBitRate;
            
            private global::System.Data.DataColumn columnSampleRate;
            
            private global::System.Data.DataColumn columnChannels;
            
            private global::System.Data.DataColumn columnYearRecorded;
            
            private global::System.Data.DataColumn columnChecksum;
            
            private global::System.Data.DataColumn columnRating;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnComposerID;
            
            private global::System.Data.DataColumn columnLanguage;
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnArtistID;
            
            private global::System.Data.DataColumn columnTitle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrackDataTable() {
                this.TableName = "Track";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LengthColumn {
                get {
                    return this.columnLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BpmColumn {
                get {
                    return this.columnBpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SoundFileColumn {
                get {
                    return this.columnSoundFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodesColumn {
                get {
                    return this.columnCodes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LyricsColumn {
                get {
                    return this.columnLyrics;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User1Column {
                get {
                    return this.columnUser1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User2Column {
                get {
                    return this.columnUser2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User3Column {
                get {
                    return this.columnUser3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User4Column {
                get {
                    return this.columnUser4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User5Column {
                get {
                    return this.columnUser5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrackFormatColumn {
                get {
                    return this.columnTrackFormat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BitRateColumn {
                get {
                    return this.columnBitRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SampleRateColumn {
                get {
                    return this.columnSampleRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChannelsColumn {
                get {
                    return this.columnChannels;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearRecordedColumn {
                get {
                    return this.columnYearRecorded;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChecksumColumn {
                get {
                    return this.columnChecksum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatingColumn {
                get {
                    return this.columnRating;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComposerIDColumn {
                get {
                    return this.columnComposerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.columnLanguage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArtistIDColumn {
                get {
                    return this.columnArtistID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrackRow this[int index] {
                get {
                    return ((TrackRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTrackRow(TrackRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrackRow NewTrackRow() {
                return ((TrackRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TrackDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLength = new global::System.Data.DataColumn("Length", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnBpm = new global::System.Data.DataColumn("Bpm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBpm);
                this.columnSoundFile = new global::System.Data.DataColumn("SoundFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoundFile);
                this.columnCodes = new global::System.Data.DataColumn("Codes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodes);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnLyrics = new global::System.Data.DataColumn("Lyrics", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLyrics);
                this.columnUser1 = new global::System.Data.DataColumn("User1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser1);
                this.columnUser2 = new global::System.Data.DataColumn("User2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser2);
                this.columnUser3 = new global::System.Data.DataColumn("User3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser3);
                this.columnUser4 = new global::System.Data.DataColumn("User4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser4);
                this.columnUser5 = new global::System.Data.DataColumn("User5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser5);
                this.columnTrackFormat = new global::System.Data.DataColumn("TrackFormat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackFormat);
                this.columnBitRate = new global::System.Data.DataColumn("BitRate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBitRate);
                this.columnSampleRate = new global::System.Data.DataColumn("SampleRate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleRate);
                this.columnChannels = new global::System.Data.DataColumn("Channels", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannels);
                this.columnYearRecorded = new global::System.Data.DataColumn("YearRecorded", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearRecorded);
                this.columnChecksum = new global::System.Data.DataColumn("Checksum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecksum);
                this.columnRating = new global::System.Data.DataColumn("Rating", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRating);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnComposerID = new global::System.Data.DataColumn("ComposerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComposerID);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnArtistID = new global::System.Data.DataColumn("ArtistID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArtistID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TrackRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TrackRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class CodeDataTable : global::System.Data.TypedTableBase<CodeRow> {
            
            private global::System.Data.DataColumn columnLetter;
            
            private global::System.Data.DataColumn columnDescription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CodeDataTable() {
                this.TableName = "Code";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LetterColumn {
                get {
                    return this.columnLetter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CodeRow this[int index] {
                get {
                    return ((CodeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCodeRow(CodeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CodeRow NewCodeRow() {
                return ((CodeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CodeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLetter = new global::System.Data.DataColumn("Letter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetter);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnLetter.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CodeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CodeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class DialogDataTable : global::System.Data.TypedTableBase<DialogRow> {
            
            private global::System.Data.DataColumn columnDialogID;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnDialogXML;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DialogDataTable() {
                this.TableName = "Dialog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DialogIDColumn {
                get {
                    return this.columnDialogID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DialogXMLColumn {
                get {
                    return this.columnDialogXML;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DialogRow this[int index] {
                get {
                    return ((DialogRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDialogRow(DialogRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DialogRow AddDialogRow(int CategoryID, string DialogXML) {
                DialogRow rowDialogRow = ((DialogRow)(this.NewRow()));
                rowDialogRow.CategoryID = CategoryID;
                rowDialogRow.DialogXML = DialogXML;
                this.Rows.Add(rowDialogRow);
                return rowDialogRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DialogRow NewDialogRow() {
                return ((DialogRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DialogDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDialogID = new global::System.Data.DataColumn("DialogID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDialogID);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnDialogXML = new global::System.Data.DataColumn("DialogXML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDialogXML);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDialogID}, true));
                this.columnDialogID.AutoIncrement = true;
                this.columnDialogID.AutoIncrementSeed = -1;
                this.columnDialogID.AutoIncrementStep = -1;
                this.columnDialogID.AllowDBNull = false;
                this.columnDialogID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DialogRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DialogRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class IdentityDataTable : global::System.Data.TypedTableBase<IdentityRow> {
            
            private global::System.Data.DataColumn columnIdentity;
            
            private global::System.Data.DataColumn columnCDID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IdentityDataTable() {
                this.TableName = "Identity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdentityColumn {
                get {
                    return this.columnIdentity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IdentityRow this[int index] {
                get {
                    return ((IdentityRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddIdentityRow(IdentityRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IdentityRow NewIdentityRow() {
                return ((IdentityRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IdentityDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdentity = new global::System.Data.DataColumn("Identity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentity);
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnIdentity.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IdentityRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IdentityRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class IndexDataTable : global::System.Data.TypedTableBase<IndexRow> {
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnPosition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndexDataTable() {
                this.TableName = "Index";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionColumn {
                get {
                    return this.columnPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndexRow this[int index] {
                get {
                    return ((IndexRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddIndexRow(IndexRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndexRow NewIndexRow() {
                return ((IndexRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IndexDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IndexRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IndexRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class LoanedCDDataTable : global::System.Data.TypedTableBase<LoanedCDRow> {
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnLoanedDate;
            
            private global::System.Data.DataColumn columnLoanedTo;
            
            private global::System.Data.DataColumn columnReturnDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LoanedCDDataTable() {
                this.TableName = "LoanedCD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoanedDateColumn {
                get {
                    return this.columnLoanedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoanedToColumn {
                get {
                    return this.columnLoanedTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnDateColumn {
                get {
                    return this.columnReturnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LoanedCDRow this[int index] {
                get {
                    return ((LoanedCDRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLoanedCDRow(LoanedCDRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LoanedCDRow NewLoanedCDRow() {
                return ((LoanedCDRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LoanedCDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnLoanedDate = new global::System.Data.DataColumn("LoanedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoanedDate);
                this.columnLoanedTo = new global::System.Data.DataColumn("LoanedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoanedTo);
                this.columnReturnDate = new global::System.Data.DataColumn("ReturnDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnDate);
                this.columnCDID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LoanedCDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LoanedCDRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class MediumDataTable : global::System.Data.TypedTableBase<MediumRow> {
            
            private global::System.Data.DataColumn columnMediumID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MediumDataTable() {
                this.TableName = "Medium";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MediumIDColumn {
                get {
                    return this.columnMediumID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderColumn {
                get {
                    return this.columnOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MediumRow this[int index] {
                get {
                    return ((MediumRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMediumRow(MediumRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MediumRow NewMediumRow() {
                return ((MediumRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MediumDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMediumID = new global::System.Data.DataColumn("MediumID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediumID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnOrder = new global::System.Data.DataColumn("Order", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMediumID}, true));
                this.columnMediumID.AutoIncrement = true;
                this.columnMediumID.AutoIncrementSeed = -1;
                this.columnMediumID.AutoIncrementStep = -1;
                this.columnMediumID.AllowDBNull = false;
                this.columnMediumID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MediumRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MediumRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class ParticipantDataTable : global::System.Data.TypedTableBase<ParticipantRow> {
            
            private global::System.Data.DataColumn columnParticipantID;
            
            private global::System.Data.DataColumn columnPersonGroupID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnTrackNumber;
            
            private global::System.Data.DataColumn columnComment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticipantDataTable() {
                this.TableName = "Participant";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParticipantIDColumn {
                get {
                    return this.columnParticipantID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonGroupIDColumn {
                get {
                    return this.columnPersonGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrackNumberColumn {
                get {
                    return this.columnTrackNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticipantRow this[int index] {
                get {
                    return ((ParticipantRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddParticipantRow(ParticipantRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticipantRow NewParticipantRow() {
                return ((ParticipantRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParticipantDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnParticipantID = new global::System.Data.DataColumn("ParticipantID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantID);
                this.columnPersonGroupID = new global::System.Data.DataColumn("PersonGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonGroupID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnTrackNumber = new global::System.Data.DataColumn("TrackNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackNumber);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnParticipantID}, true));
                this.columnParticipantID.AutoIncrement = true;
                this.columnParticipantID.AutoIncrementSeed = -1;
                this.columnParticipantID.AutoIncrementStep = -1;
                this.columnParticipantID.AllowDBNull = false;
                this.columnParticipantID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParticipantRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ParticipantRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class PersonGroupDataTable : global::System.Data.TypedTableBase<PersonGroupRow> {
            
            private global::System.Data.DataColumn columnPersonGroupID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnSaveAs;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnSex;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnURL;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnBirthDay;
            
            private global::System.Data.DataColumn columnDayOfDeath;
            
            private global::System.Data.DataColumn columnImageFilename;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonGroupDataTable() {
                this.TableName = "PersonGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonGroupIDColumn {
                get {
                    return this.columnPersonGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaveAsColumn {
                get {
                    return this.columnSaveAs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SexColumn {
                get {
                    return this.columnSex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URLColumn {
                get {
                    return this.columnURL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthDayColumn {
                get {
                    return this.columnBirthDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayOfDeathColumn {
                get {
                    return this.columnDayOfDeath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageFilenameColumn {
                get {
                    return this.columnImageFilename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonGroupRow this[int index] {
                get {
                    return ((PersonGroupRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPersonGroupRow(PersonGroupRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonGroupRow NewPersonGroupRow() {
                return ((PersonGroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PersonGroupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPersonGroupID = new global::System.Data.DataColumn("PersonGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSaveAs = new global::System.Data.DataColumn("SaveAs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaveAs);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnSex = new global::System.Data.DataColumn("Sex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnURL = new global::System.Data.DataColumn("URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURL);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnBirthDay = new global::System.Data.DataColumn("BirthDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthDay);
                this.columnDayOfDeath = new global::System.Data.DataColumn("DayOfDeath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayOfDeath);
                this.columnImageFilename = new global::System.Data.DataColumn("ImageFilename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageFilename);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPersonGroupID}, true));
                this.columnPersonGroupID.AutoIncrement = true;
                this.columnPersonGroupID.AutoIncrementSeed = -1;
                this.columnPersonGroupID.AutoIncrementStep = -1;
                this.columnPersonGroupID.AllowDBNull = false;
                this.columnPersonGroupID.Unique = true;
                this.columnName.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PersonGroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PersonGroupRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class ProgramDataTable : global::System.Data.TypedTableBase<ProgramRow> {
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnTracks;
            
            private global::System.Data.DataColumn columnIsStandard;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgramDataTable() {
                this.TableName = "Program";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TracksColumn {
                get {
                    return this.columnTracks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsStandardColumn {
                get {
                    return this.columnIsStandard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgramRow this[int index] {
                get {
                    return ((ProgramRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgramRow(ProgramRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgramRow NewProgramRow() {
                return ((ProgramRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgramDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTracks = new global::System.Data.DataColumn("Tracks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTracks);
                this.columnIsStandard = new global::System.Data.DataColumn("IsStandard", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsStandard);
                this.columnIsStandard.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgramRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgramRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class QueueDataTable : global::System.Data.TypedTableBase<QueueRow> {
            
            private global::System.Data.DataColumn columnCDID;
            
            private global::System.Data.DataColumn columnAction;
            
            private global::System.Data.DataColumn columnIdentity;
            
            private global::System.Data.DataColumn columnIdentityCDDB;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueDataTable() {
                this.TableName = "Queue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CDIDColumn {
                get {
                    return this.columnCDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdentityColumn {
                get {
                    return this.columnIdentity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdentityCDDBColumn {
                get {
                    return this.columnIdentityCDDB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueRow this[int index] {
                get {
                    return ((QueueRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQueueRow(QueueRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QueueRow NewQueueRow() {
                return ((QueueRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new QueueDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCDID = new global::System.Data.DataColumn("CDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDID);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnIdentity = new global::System.Data.DataColumn("Identity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentity);
                this.columnIdentityCDDB = new global::System.Data.DataColumn("IdentityCDDB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentityCDDB);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QueueRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QueueRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class RoleDataTable : global::System.Data.TypedTableBase<RoleRow> {
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoleDataTable() {
                this.TableName = "Role";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoleRow this[int index] {
                get {
                    return ((RoleRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRoleRow(RoleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoleRow NewRoleRow() {
                return ((RoleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRoleID}, true));
                this.columnRoleID.AutoIncrement = true;
                this.columnRoleID.AutoIncrementSeed = -1;
                this.columnRoleID.AutoIncrementStep = -1;
                this.columnRoleID.AllowDBNull = false;
                this.columnRoleID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RoleRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class SetDataTable : global::System.Data.TypedTableBase<SetRow> {
            
            private global::System.Data.DataColumn columnSetID;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetDataTable() {
                this.TableName = "Set";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetIDColumn {
                get {
                    return this.columnSetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetRow this[int index] {
                get {
                    return ((SetRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSetRow(SetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetRow NewSetRow() {
                return ((SetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSetID = new global::System.Data.DataColumn("SetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSetID}, true));
                this.columnSetID.AutoIncrement = true;
                this.columnSetID.AutoIncrementSeed = -1;
                this.columnSetID.AutoIncrementStep = -1;
                this.columnSetID.AllowDBNull = false;
                this.columnSetID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SetRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class CDDataTable : global::System.Data.TypedTableBase<CDRow> {
            
            private global::System.Data.DataColumn columnIdentity;
            
            private global::System.Data.DataColumn columnLength;
            
            private global::System.Data.DataColumn columnNumberOfTracks;
            
            private global::System.Data.DataColumn columnIsSampler;
            
            private global::System.Data.DataColumn columnSetNumber;
            
            private global::System.Data.DataColumn columnSetID;
            
            private global::System.Data.DataColumn columnArtistID;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnMediumID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnArchiveNumber;
            
            private global::System.Data.DataColumn columnCodes;
            
            private global::System.Data.DataColumn columnComment;
            
            private global::System.Data.DataColumn columnUser1;
            
            private global::System.Data.DataColumn columnUser2;
            
            private global::System.Data.DataColumn columnUser3;
            
            private global::System.Data.DataColumn columnUser4;
            
            private global::System.Data.DataColumn columnUser5;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnYearRecorded;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CDDataTable() {
                this.TableName = "CD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdentityColumn {
                get {
                    return this.columnIdentity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LengthColumn {
                get {
                    return this.columnLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfTracksColumn {
                get {
                    return this.columnNumberOfTracks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSamplerColumn {
                get {
                    return this.columnIsSampler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetNumberColumn {
                get {
                    return this.columnSetNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetIDColumn {
                get {
                    return this.columnSetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArtistIDColumn {
                get {
                    return this.columnArtistID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MediumIDColumn {
                get {
                    return this.columnMediumID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArchiveNumberColumn {
                get {
                    return this.columnArchiveNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodesColumn {
                get {
                    return this.columnCodes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User1Column {
                get {
                    return this.columnUser1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User2Column {
                get {
                    return this.columnUser2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User3Column {
                get {
                    return this.columnUser3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User4Column {
                get {
                    return this.columnUser4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User5Column {
                get {
                    return this.columnUser5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearRecordedColumn {
                get {
                    return this.columnYearRecorded;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CDRow this[int index] {
                get {
                    return ((CDRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCDRow(CDRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CDRow NewCDRow() {
                return ((CDRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdentity = new global::System.Data.DataColumn("Identity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentity);
                this.columnLength = new global::System.Data.DataColumn("Length", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnNumberOfTracks = new global::System.Data.DataColumn("NumberOfTracks", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfTracks);
                this.columnIsSampler = new global::System.Data.DataColumn("IsSampler", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSampler);
                this.columnSetNumber = new global::System.Data.DataColumn("SetNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetNumber);
                this.columnSetID = new global::System.Data.DataColumn("SetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetID);
                this.columnArtistID = new global::System.Data.DataColumn("ArtistID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArtistID);
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnMediumID = new global::System.Data.DataColumn("MediumID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediumID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnArchiveNumber = new global::System.Data.DataColumn("ArchiveNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArchiveNumber);
                this.columnCodes = new global::System.Data.DataColumn("Codes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodes);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnUser1 = new global::System.Data.DataColumn("User1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser1);
                this.columnUser2 = new global::System.Data.DataColumn("User2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser2);
                this.columnUser3 = new global::System.Data.DataColumn("User3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser3);
                this.columnUser4 = new global::System.Data.DataColumn("User4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser4);
                this.columnUser5 = new global::System.Data.DataColumn("User5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser5);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnYearRecorded = new global::System.Data.DataColumn("YearRecorded", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearRecorded);
                this.columnIsSampler.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CDRow);
            }
        }
        
        public partial class TrackRow : global::System.Data.DataRow {
            
            private TrackDataTable tableTrack;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TrackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrack = ((TrackDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
