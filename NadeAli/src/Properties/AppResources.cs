using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace NadeAli.Properties
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class AppResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal AppResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NadeAli.Properties.Resources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Answer
        {
            get
            {
                return ResourceManager.GetString("Answer", resourceCulture);
            }
        }

        internal static string Author
        {
            get
            {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }

        internal static string Category
        {
            get
            {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }

        internal static string Company
        {
            get
            {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }

        internal static string Description
        {
            get
            {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        internal static string Email
        {
            get
            {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }

        internal static string Line
        {
            get
            {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }

        internal static Bitmap Logo
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Logo", resourceCulture);
            }
        }

        internal static string Name
        {
            get
            {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        internal static string Url
        {
            get
            {
                return ResourceManager.GetString("Url", resourceCulture);
            }
        }
    }
}
