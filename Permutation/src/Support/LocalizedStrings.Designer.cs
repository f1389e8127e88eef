using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Support
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal sealed class LocalizedStrings
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal LocalizedStrings()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager manager = new ResourceManager(ResourceBlobB.GetString(439), typeof(LocalizedStrings).Assembly);
					resourceMan = manager;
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

		internal static string Author => ResourceManager.GetString(ResourceBlobB.GetString(450), resourceCulture);

		internal static string Category => ResourceManager.GetString(ResourceBlobB.GetString(463), resourceCulture);

		internal static string Company => ResourceManager.GetString(ResourceBlobB.GetString(480), resourceCulture);

		internal static string Description => ResourceManager.GetString(ResourceBlobB.GetString(495), resourceCulture);

		internal static string Email => ResourceManager.GetString(ResourceBlobB.GetString(518), resourceCulture);

		internal static string JobFinished => ResourceManager.GetString(ResourceBlobB.GetString(529), resourceCulture);

		internal static Bitmap Logo => (Bitmap)ResourceManager.GetObject(ResourceBlobB.GetString(552), resourceCulture);

		internal static string MaxDatabaseLen => ResourceManager.GetString(ResourceBlobB.GetString(561), resourceCulture);

		internal static string MoreAvailableFreeSpace => ResourceManager.GetString(ResourceBlobB.GetString(590), resourceCulture);

		internal static string Name => ResourceManager.GetString(ResourceBlobB.GetString(635), resourceCulture);

		internal static string ProgressText => ResourceManager.GetString(ResourceBlobB.GetString(644), resourceCulture);

		internal static string Url => ResourceManager.GetString(ResourceBlobB.GetString(669), resourceCulture);
	}
}
