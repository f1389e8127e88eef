using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;

namespace Runtime
{
    // Build summary for variable Strings Inside Resource
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Strings
    {
       private static System.Resources.ResourceManager resourceMan;
       private static System.Globalization.CultureInfo resourceCulture;


       internal Strings()
       {
       }
       
       [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       internal static System.Resources.ResourceManager ResourceManager {
          get {
             if ((resourceMan == null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("GodNames.Resources", typeof(Strings).Assembly);
                resourceMan = temp;
             }
             return resourceMan;
          }
       }
       
       [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       internal static System.Globalization.CultureInfo Culture {
          get {
             return resourceCulture;
          }
          set {
             resourceCulture = value;
          }
       }

       internal static string Author {
          get {
             return ResourceManager.GetString("Author", resourceCulture);
          }
       }
       
       internal static string Category {
          get {
             return ResourceManager.GetString("Category", resourceCulture);
          }
       }
       
       internal static string Company {
          get {
             return ResourceManager.GetString("Company", resourceCulture);
          }
       }
       
       internal static string Description {
          get {
             return ResourceManager.GetString("Description", resourceCulture);
          }
       }
       
       internal static string Email {
          get {
             return ResourceManager.GetString("Email", resourceCulture);
          }
       }
       
       internal static string Item {
          get {
             return ResourceManager.GetString("Item", resourceCulture);
          }
       }

       /// <summary>
       /// Looks up a localized resource of type System.Drawing.Bitmap.
       /// </summary>
       internal static System.Drawing.Bitmap Logo {
          get {
             object obj = ResourceManager.GetObject("Logo", resourceCulture);
             return ((System.Drawing.Bitmap)(obj));
          }
       }
       
       internal static string Name {
          get {
             return ResourceManager.GetString("Name", resourceCulture);
          }
       }
       
       internal static string Names {
          get {
             return ResourceManager.GetString("Names", resourceCulture);
          }
       }
       
       internal static string Url {
          get {
             return ResourceManager.GetString("Url", resourceCulture);
          }
       }
    }
}
