using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class StringResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal StringResources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new ResourceManager(typeof(StringResources).FullName, typeof(StringResources).Assembly);
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
        get { return resourceCulture; }
        set { resourceCulture = value; }
    }

    internal static string AppMessage
    {
        get { return ResourceManager.GetString("AppMessage", resourceCulture); }
    }

    internal static string Author
    {
        get { return ResourceManager.GetString("Author", resourceCulture); }
    }

    internal static string Category
    {
        get { return ResourceManager.GetString("Category", resourceCulture); }
    }

    internal static string Company
    {
        get { return ResourceManager.GetString("Company", resourceCulture); }
    }

    internal static string Description
    {
        get { return ResourceManager.GetString("Description", resourceCulture); }
    }

    internal static string Email
    {
        get { return ResourceManager.GetString("Email", resourceCulture); }
    }

    internal static Bitmap Logo
    {
        get { return (Bitmap)ResourceManager.GetObject("Logo", resourceCulture); }
    }

    internal static string Name
    {
        get { return ResourceManager.GetString("Name", resourceCulture); }
    }

    internal static string Url
    {
        get { return ResourceManager.GetString("Url", resourceCulture); }
    }
}
