#pragma warning disable 1591

namespace Quanorel.Hitbase.DataBaseEngine {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ConvertDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ConvertDataSet : global::System.Data.DataSet {
        public partial class ParticipantRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParticipantRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParticipant = ((ParticipantDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParticipantID {
                get {
                    return ((int)(this[this.tableParticipant.ParticipantIDColumn]));
                }
                set {
                    this[this.tableParticipant.ParticipantIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonGroupID {
                get {
                    try {
                        return ((int)(this[this.tableParticipant.PersonGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonGroupID\' in table \'Participant\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParticipant.PersonGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableParticipant.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'Participant\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParticipant.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    try {
                        return ((int)(this[this.tableParticipant.CDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CDID\' in table \'Participant\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParticipant.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrackNumber {
                get {
                    try {
                        return ((int)(this[this.tableParticipant.TrackNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackNumber\' in table \'Participant\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParticipant.TrackNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableParticipant.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Participant\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParticipant.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonGroupIDNull() {
                return this.IsNull(this.tableParticipant.PersonGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonGroupIDNull() {
                this[this.tableParticipant.PersonGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableParticipant.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tableParticipant.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableParticipant.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableParticipant.CDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackNumberNull() {
                return this.IsNull(this.tableParticipant.TrackNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackNumberNull() {
                this[this.tableParticipant.TrackNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableParticipant.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableParticipant.CommentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PersonGroupRow : global::System.Data.DataRow {
            
            private PersonGroupDataTable tablePersonGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePersonGroup = ((PersonGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonGroupID {
                get {
                    return ((int)(this[this.tablePersonGroup.PersonGroupIDColumn]));
                }
                set {
                    this[this.tablePersonGroup.PersonGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tablePersonGroup.NameColumn]));
                }
                set {
                    this[this.tablePersonGroup.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SaveAs {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.SaveAsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaveAs\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.SaveAsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tablePersonGroup.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sex {
                get {
                    try {
                        return ((int)(this[this.tablePersonGroup.SexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sex\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URL {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.URLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URL\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.URLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BirthDay {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.BirthDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BirthDay\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.BirthDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DayOfDeath {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.DayOfDeathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayOfDeath\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.DayOfDeathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageFilename {
                get {
                    try {
                        return ((string)(this[this.tablePersonGroup.ImageFilenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageFilename\' in table \'PersonGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonGroup.ImageFilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaveAsNull() {
                return this.IsNull(this.tablePersonGroup.SaveAsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaveAsNull() {
                this[this.tablePersonGroup.SaveAsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tablePersonGroup.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tablePersonGroup.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNull() {
                return this.IsNull(this.tablePersonGroup.SexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNull() {
                this[this.tablePersonGroup.SexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tablePersonGroup.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tablePersonGroup.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURLNull() {
                return this.IsNull(this.tablePersonGroup.URLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURLNull() {
                this[this.tablePersonGroup.URLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tablePersonGroup.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tablePersonGroup.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthDayNull() {
                return this.IsNull(this.tablePersonGroup.BirthDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthDayNull() {
                this[this.tablePersonGroup.BirthDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDayOfDeathNull() {
                return this.IsNull(this.tablePersonGroup.DayOfDeathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDayOfDeathNull() {
                this[this.tablePersonGroup.DayOfDeathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageFilenameNull() {
                return this.IsNull(this.tablePersonGroup.ImageFilenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageFilenameNull() {
                this[this.tablePersonGroup.ImageFilenameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgramRow : global::System.Data.DataRow {
            
            private ProgramDataTable tableProgram;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgram = ((ProgramDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    try {
                        return ((int)(this[this.tableProgram.CDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CDID\' in table \'Program\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgram.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProgram.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Program\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgram.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tracks {
                get {
                    try {
                        return ((string)(this[this.tableProgram.TracksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tracks\' in table \'Program\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgram.TracksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStandard {
                get {
                    return ((bool)(this[this.tableProgram.IsStandardColumn]));
                }
                set {
                    this[this.tableProgram.IsStandardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableProgram.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableProgram.CDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableProgram.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableProgram.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTracksNull() {
                return this.IsNull(this.tableProgram.TracksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTracksNull() {
                this[this.tableProgram.TracksColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QueueRow : global::System.Data.DataRow {
            
            private QueueDataTable tableQueue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQueue = ((QueueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CDID {
                get {
                    try {
                        return ((int)(this[this.tableQueue.CDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CDID\' in table \'Queue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQueue.CDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Action {
                get {
                    try {
                        return ((int)(this[this.tableQueue.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Action\' in table \'Queue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQueue.ActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Identity {
                get {
                    try {
                        return ((string)(this[this.tableQueue.IdentityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Identity\' in table \'Queue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQueue.IdentityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentityCDDB {
                get {
                    try {
                        return ((string)(this[this.tableQueue.IdentityCDDBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdentityCDDB\' in table \'Queue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQueue.IdentityCDDBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCDIDNull() {
                return this.IsNull(this.tableQueue.CDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCDIDNull() {
                this[this.tableQueue.CDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActionNull() {
                return this.IsNull(this.tableQueue.ActionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActionNull() {
                this[this.tableQueue.ActionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentityNull() {
                return this.IsNull(this.tableQueue.IdentityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentityNull() {
                this[this.tableQueue.IdentityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentityCDDBNull() {
                return this.IsNull(this.tableQueue.IdentityCDDBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentityCDDBNull() {
                this[this.tableQueue.IdentityCDDBColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RoleRow : global::System.Data.DataRow {
            
            private RoleDataTable tableRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRole = ((RoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    return ((int)(this[this.tableRole.RoleIDColumn]));
                }
                set {
                    this[this.tableRole.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRole.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Role\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableRole.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SetRow : global::System.Data.DataRow {
            
            private SetDataTable tableSet;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSet = ((SetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SetID {
                get {
                    return ((int)(this[this.tableSet.SetIDColumn]));
                }
                set {
                    this[this.tableSet.SetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSet.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Set\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSet.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSet.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSet.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CDRow : global::System.Data.DataRow {
            
            private CDDataTable tableCD;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCD = ((CDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Identity {
                get {
                    try {
                        return ((string)(this[this.tableCD.IdentityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Identity\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.IdentityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Length {
                get {
                    try {
                        return ((int)(this[this.tableCD.LengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Length\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.LengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfTracks {
                get {
                    try {
                        return ((int)(this[this.tableCD.NumberOfTracksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfTracks\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.NumberOfTracksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampler {
                get {
                    return ((bool)(this[this.tableCD.IsSamplerColumn]));
                }
                set {
                    this[this.tableCD.IsSamplerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SetNumber {
                get {
                    try {
                        return ((int)(this[this.tableCD.SetNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetNumber\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.SetNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SetID {
                get {
                    try {
                        return ((int)(this[this.tableCD.SetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SetID\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.SetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArtistID {
                get {
                    try {
                        return ((int)(this[this.tableCD.ArtistIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArtistID\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.ArtistIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryID {
                get {
                    try {
                        return ((int)(this[this.tableCD.CategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryID\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.CategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MediumID {
                get {
                    try {
                        return ((int)(this[this.tableCD.MediumIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MediumID\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.MediumIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableCD.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableCD.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArchiveNumber {
                get {
                    try {
                        return ((string)(this[this.tableCD.ArchiveNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArchiveNumber\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.ArchiveNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Codes {
                get {
                    try {
                        return ((string)(this[this.tableCD.CodesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Codes\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.CodesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableCD.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.CommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User1 {
                get {
                    try {
                        return ((string)(this[this.tableCD.User1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User1\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.User1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User2 {
                get {
                    try {
                        return ((string)(this[this.tableCD.User2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User2\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.User2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User3 {
                get {
                    try {
                        return ((string)(this[this.tableCD.User3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User3\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.User3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User4 {
                get {
                    try {
                        return ((string)(this[this.tableCD.User4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User4\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.User4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User5 {
                get {
                    try {
                        return ((string)(this[this.tableCD.User5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User5\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.User5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableCD.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YearRecorded {
                get {
                    try {
                        return ((int)(this[this.tableCD.YearRecordedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YearRecorded\' in table \'CD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCD.YearRecordedColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
