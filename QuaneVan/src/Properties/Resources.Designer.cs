namespace QuaneVan.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("QuaneVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Gear01 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Gear01")));
            }
        }
        
        internal static System.Drawing.Bitmap Load {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Load")));
            }
        }
        
        internal static System.Drawing.Bitmap LoadAdditional {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LoadAdditional")));
            }
        }
        
        internal static System.Drawing.Bitmap LoadPatch {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LoadPatch")));
            }
        }
        
        internal static System.Drawing.Bitmap Save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save")));
            }
        }
        
        internal static System.Drawing.Bitmap SaveAs {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SaveAs")));
            }
        }
        
        internal static System.Drawing.Bitmap Undo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Undo")));
            }
        }
        
        internal static System.Drawing.Bitmap Find {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Find")));
            }
        }
        
        internal static System.Drawing.Bitmap FindPrev {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FindPrev")));
            }
        }
        
        internal static System.Drawing.Bitmap FindNext {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FindNext")));
            }
        }
        
        internal static System.Drawing.Bitmap Replace {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Replace")));
            }
        }
        
        internal static System.Drawing.Bitmap FunnelAdd {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FunnelAdd")));
            }
        }
        
        internal static System.Drawing.Bitmap Funnel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Funnel")));
            }
        }
        
        internal static System.Drawing.Bitmap RemoveEmptyRow {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveEmptyRow")));
            }
        }
        
        internal static System.Drawing.Bitmap RemoveRow {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveRow")));
            }
        }
        
        internal static System.Drawing.Bitmap RemoveKey {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveKey")));
            }
        }
        
        internal static System.Drawing.Bitmap CopyDefaultValues {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CopyDefaultValues")));
            }
        }
        
        internal static System.Drawing.Bitmap AddColumn {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AddColumn")));
            }
        }
        
        internal static System.Drawing.Bitmap RemoveColumn {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoveColumn")));
            }
        }
        
        internal static System.Drawing.Bitmap Delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Delete")));
            }
        }
    }
}
