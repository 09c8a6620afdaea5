namespace NetCallCenter.Properties {
    
    
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    resourceMan = new global::System.Resources.ResourceManager("NetCallCenter.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap bg_callcenter {
            get {
                object obj = ResourceManager.GetObject("bg_callcenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_callcenter_ShowNo {
            get {
                object obj = ResourceManager.GetObject("bg_callcenter_ShowNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_MainForm2 {
            get {
                object obj = ResourceManager.GetObject("bg_MainForm2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_help {
            get {
                object obj = ResourceManager.GetObject("callcenter_help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_setting {
            get {
                object obj = ResourceManager.GetObject("callcenter_setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_history {
            get {
                object obj = ResourceManager.GetObject("callcenter_history", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_addMember {
            get {
                object obj = ResourceManager.GetObject("callcenter_addMember", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_membermanager {
            get {
                object obj = ResourceManager.GetObject("callcenter_membermanager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_callphone {
            get {
                object obj = ResourceManager.GetObject("callcenter_callphone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_startPhoen {
            get {
                object obj = ResourceManager.GetObject("callcenter_startPhoen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap callcenter_closePhoen {
            get {
                object obj = ResourceManager.GetObject("callcenter_closePhoen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
