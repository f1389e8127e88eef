using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Support
{
	internal sealed partial class ResourceBlobA
	{
		internal static readonly byte[] DataBlobA;

		internal readonly int BlockSize;

		static ResourceBlobA()
		{
			if (DataBlobA == null)
			{
				string value = "UGVybXV0YXRpb24l";
				byte[] array = Convert.FromBase64String(value);
				value = Encoding.UTF8.GetString(array, 0, array.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(value);
				DataBlobA = BlobDecoder.Decode(97L, stream);
			}
		}
	}

	internal sealed partial class ResourceBlobB
	{
		internal static readonly byte[] DataBlobB;

		static ResourceBlobB()
		{
			if (DataBlobB == null)
			{
				string value = "UGVybXV0YXRpb24k";
				byte[] array = Convert.FromBase64String(value);
				value = Encoding.UTF8.GetString(array, 0, array.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(value);
				DataBlobB = BlobDecoder.Decode(97L, stream);
			}
		}
	}

	internal sealed partial class BlobDecoder
	{
		private static readonly object syncRoot;

		private static readonly int upperBound;

		private static readonly int lowerBound;

		private static readonly MemoryStream firstBuffer;

		private static readonly MemoryStream secondBuffer;

		private static readonly byte mask;

		static BlobDecoder()
		{
			upperBound = int.MaxValue;
			lowerBound = int.MinValue;
			firstBuffer = new MemoryStream(0);
			secondBuffer = new MemoryStream(0);
			syncRoot = new object();
		}
	}
}
