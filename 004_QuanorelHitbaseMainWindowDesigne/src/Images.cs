/*
 * Typed access to bitmaps embedded in the assembly's resources. One ResourceManager is made on
 * first use and shared by every property. Each property fetches its image by name with
 * resourceCulture and casts the result to Bitmap.
 */
namespace Quanorel.Hitbase.MainWindowDesigner {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Images {
        
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the one shared instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Left null, which makes GetObject use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so no instance is needed.
        /// </summary>
        internal Images() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created lazily, on the first read rather than at type load.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource's name, or lookups throw
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quanorel.Hitbase.MainWindowDesigner.Images", typeof(Images).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Label {
            get {
                // GetObject returns null for an unknown name, and the cast then passes the null
                // through.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Label", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Move {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Move", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Pointer {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Pointer", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The property name and the resource key are spelled the same way, and the key must match
        /// exactly.
        /// </summary>
        internal static global::System.Drawing.Bitmap seperator {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("seperator", resourceCulture)));
            }
        }
    }
}
