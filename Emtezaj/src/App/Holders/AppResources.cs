namespace App.Holders {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal sealed class AppResources {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal AppResources() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = ResourceManagerFactory.qb(ConfigData.jd(1144), ResourceBinder.ov(ResourceLocator.pe(ResourcesTypeHandleHelper.us())));
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string Author {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1155), resourceCulture);
            }
        }

        internal static string Category {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1168), resourceCulture);
            }
        }

        internal static string Company {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1185), resourceCulture);
            }
        }

        internal static string Description {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1200), resourceCulture);
            }
        }

        internal static string Email {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1223), resourceCulture);
            }
        }

        internal static string LicenseString {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1234), resourceCulture);
            }
        }

        internal static string Line1 {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1261), resourceCulture);
            }
        }

        internal static string Line2 {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1272), resourceCulture);
            }
        }

        internal static Bitmap Logo {
            get {
                return BitmapCaster.pt(QuarryHolder.xe(ZenithHolder.xu(), ConfigData.jd(1283), resourceCulture));
            }
        }

        internal static string Name {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1292), resourceCulture);
            }
        }

        internal static string Url {
            get {
                return MarbleHolder.yt(ZenithHolder.xu(), ConfigData.jd(1301), resourceCulture);
            }
        }
    }
}
