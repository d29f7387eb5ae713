/*
 * Gives the designer's code typed, read-only access to localized strings kept in an embedded
 * resource table. Every string property passes its own key to one shared ResourceManager, which is
 * created on the first read and then reused, together with an optional culture override held in a
 * static field. Setting Culture before reading a property changes the language of every later
 * lookup, and leaving it null lets lookups follow the calling thread's current UI culture. Because
 * the manager builds itself on demand, no call order is required.
 */
namespace Quanorel.Hitbase.MainWindowDesigner {
    /// <summary>
    /// The attributes mark the class as tool-generated and keep the debugger from stepping into it,
    /// so hand edits here are lost when the generator runs again from the .resx file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class StringTable {
        
        /// <summary>
        /// Cached manager shared by all properties; it is null until the ResourceManager getter
        /// first runs and is never cleared afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override passed to every GetString call; a null value here makes the
        /// ResourceManager use CultureInfo.CurrentUICulture at the moment of each lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The class has only static members, so the constructor is never needed to read a string.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringTable() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation on first use. The check and the assignment are not locked, so two
                // threads reading at the same moment can each build a manager; both read the same
                // embedded resources, and the last assignment is the one kept in the field.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must be the root namespace plus the resource file name,
                    // "Quanorel.Hitbase.MainWindowDesigner.StringTable". If the class or the .resx
                    // file is renamed or moved without matching it, every lookup throws
                    // MissingManifestResourceException at the first property read.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quanorel.Hitbase.MainWindowDesigner.StringTable", typeof(StringTable).Assembly);
                    // Storing the manager in the static field lets later reads skip construction
                    // and reuse the resource sets it has already loaded.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The value lives in a static field and is shared process-wide, so setting it affects
        /// lookups from every thread and every caller, not only the one that set it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until something assigns a culture.
                return resourceCulture;
            }
            set {
                // Assigning null restores lookups based on the current UI culture. With a specific
                // culture such as de-DE, a key missing there is looked up in the neutral culture
                // de and then in the invariant resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property below looks up the key equal to its own name; for example, Align reads the
        /// entry "Align" in the culture chosen by resourceCulture. GetString returns null when no
        /// culture in the fallback chain holds that key, so a missing entry gives callers null
        /// rather than an exception.
        /// </summary>
        internal static string Align {
            get {
                return ResourceManager.GetString("Align", resourceCulture);
            }
        }
        
        internal static string ArchiveNumberAlreadyExists {
            get {
                return ResourceManager.GetString("ArchiveNumberAlreadyExists", resourceCulture);
            }
        }
        
        internal static string CanNotDeleteStandardDialog {
            get {
                return ResourceManager.GetString("CanNotDeleteStandardDialog", resourceCulture);
            }
        }
        
        internal static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        internal static string ChooseBackCover {
            get {
                return ResourceManager.GetString("ChooseBackCover", resourceCulture);
            }
        }
        
        internal static string ChooseFrontCover {
            get {
                return ResourceManager.GetString("ChooseFrontCover", resourceCulture);
            }
        }
        
        internal static string ChooseLabelCover {
            get {
                return ResourceManager.GetString("ChooseLabelCover", resourceCulture);
            }
        }
        
        internal static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        internal static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DesignModeInfo {
            get {
                return ResourceManager.GetString("DesignModeInfo", resourceCulture);
            }
        }
        
        internal static string DialogDefined {
            get {
                return ResourceManager.GetString("DialogDefined", resourceCulture);
            }
        }
        
        internal static string DontShowAgain {
            get {
                return ResourceManager.GetString("DontShowAgain", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match the property name exactly, including the capital M. ResourceManager
        /// compares keys case-sensitively unless IgnoreCase is set, which it is not here, so a key
        /// saved as "Email" would make this property return null.
        /// </summary>
        internal static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }
        
        internal static string ErrorDeleteDialog {
            get {
                return ResourceManager.GetString("ErrorDeleteDialog", resourceCulture);
            }
        }
        
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        /// FileFilterXML and XmlFileDialogFilter below are separate keys, so each holds its own
        /// text, and changing one entry in the .resx leaves the other unchanged.
        /// </summary>
        internal static string FileFilterXML {
            get {
                return ResourceManager.GetString("FileFilterXML", resourceCulture);
            }
        }
        
        internal static string GoToHomepage {
            get {
                return ResourceManager.GetString("GoToHomepage", resourceCulture);
            }
        }
        
        internal static string HitbaseDialogDataNotFound {
            get {
                return ResourceManager.GetString("HitbaseDialogDataNotFound", resourceCulture);
            }
        }
        
        internal static string IllegalVersion {
            get {
                return ResourceManager.GetString("IllegalVersion", resourceCulture);
            }
        }
        
        internal static string MoreFields {
            get {
                return ResourceManager.GetString("MoreFields", resourceCulture);
            }
        }
        
        internal static string Move {
            get {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string NextFreeArchiveNumber {
            get {
                return ResourceManager.GetString("NextFreeArchiveNumber", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NoHitbaseDialog {
            get {
                return ResourceManager.GetString("NoHitbaseDialog", resourceCulture);
            }
        }
        
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        internal static string PropertyChanged {
            get {
                return ResourceManager.GetString("PropertyChanged", resourceCulture);
            }
        }
        
        internal static string QueryDeleteDialog {
            get {
                return ResourceManager.GetString("QueryDeleteDialog", resourceCulture);
            }
        }
        
        internal static string Resize {
            get {
                return ResourceManager.GetString("Resize", resourceCulture);
            }
        }
        
        internal static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        
        internal static string SearchStringNotFound {
            get {
                return ResourceManager.GetString("SearchStringNotFound", resourceCulture);
            }
        }
        
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        internal static string TrackNumber {
            get {
                return ResourceManager.GetString("TrackNumber", resourceCulture);
            }
        }
        
        internal static string XmlFileDialogFilter {
            get {
                return ResourceManager.GetString("XmlFileDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last entry. Adding a string means adding its key to the .resx file and
        /// regenerating, which produces a new property in the same pattern.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
