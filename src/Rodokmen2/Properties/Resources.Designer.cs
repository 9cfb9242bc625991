namespace Rodokmen2.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Rodokmen2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] CursorHand {
            get {
                object obj = ResourceManager.GetObject("CursorHand", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Icon favicon {
            get {
                object obj = ResourceManager.GetObject("favicon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string HTMLHlavni {
            get {
                return ResourceManager.GetString("HTMLHlavni", resourceCulture);
            }
        }
        
        internal static string NoScript {
            get {
                return ResourceManager.GetString("NoScript", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap zvetsit {
            get {
                object obj = ResourceManager.GetObject("zvetsit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nekonecno {
            get {
                object obj = ResourceManager.GetObject("nekonecno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap headerOranzovy {
            get {
                object obj = ResourceManager.GetObject("headerOranzovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap levyHorniOranzovy {
            get {
                object obj = ResourceManager.GetObject("levyHorniOranzovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pravyHorniOranzovy {
            get {
                object obj = ResourceManager.GetObject("pravyHorniOranzovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap headerFialovy {
            get {
                object obj = ResourceManager.GetObject("headerFialovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap levyHorniFialovy {
            get {
                object obj = ResourceManager.GetObject("levyHorniFialovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pravyHorniFialovy {
            get {
                object obj = ResourceManager.GetObject("pravyHorniFialovy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap headerZeleny {
            get {
                object obj = ResourceManager.GetObject("headerZeleny", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap levyHorniZeleny {
            get {
                object obj = ResourceManager.GetObject("levyHorniZeleny", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pravyHorniZeleny {
            get {
                object obj = ResourceManager.GetObject("pravyHorniZeleny", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap headerModry {
            get {
                object obj = ResourceManager.GetObject("headerModry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap levyHorniModry {
            get {
                object obj = ResourceManager.GetObject("levyHorniModry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pravyHorniModry {
            get {
                object obj = ResourceManager.GetObject("pravyHorniModry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap headerHnedy {
            get {
                object obj = ResourceManager.GetObject("headerHnedy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap levyHorniHnedy {
            get {
                object obj = ResourceManager.GetObject("levyHorniHnedy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pravyHorniHnedy {
            get {
                object obj = ResourceManager.GetObject("pravyHorniHnedy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
