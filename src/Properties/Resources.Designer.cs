namespace DatasheetSearch.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DatasheetSearch.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap cancel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel")));
            }
        }
        
        internal static System.Drawing.Bitmap lang_eng {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_eng")));
            }
        }
        
        internal static System.Drawing.Bitmap lang_sch {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_sch")));
            }
        }
        
        internal static System.Drawing.Bitmap ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok")));
            }
        }
    }
}
