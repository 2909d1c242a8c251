namespace PdfScanManager.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PdfScanManager.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap AddWordToList1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("AddWordToList1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap choose {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("choose", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap clipboard {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("clipboard", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap down_arrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down_arrow", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap emailIcon1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("emailIcon1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InsertAtCursor {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InsertAtCursor", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InsertAtEnd {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InsertAtEnd", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InsertAtFront {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InsertAtFront", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap left_arrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("left_arrow", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap move {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("move", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap rename1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("rename1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap right_arrrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("right_arrrow", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RotateLeft {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RotateLeft", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RotateRight {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RotateRight", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Send_file {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Send_file", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap up_arrow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up_arrow", resourceCulture)));
            }
        }
    }
}
