using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;

namespace CommonUtil
{
    public static class Data
    {
        public static object LoadFile(string FileName)
        {
            if (!File.Exists(FileName))
                return null;

            object Result = null;
            try
            {
                using (System.IO.Stream FileStream = File.Open(FileName, FileMode.Open))
                {
                    BinaryFormatter Formatter = new BinaryFormatter();
                    Result = Formatter.Deserialize(Decompress(FileStream));
                }
            }
            catch (Exception exp) { }

            return Result;
        }

        public static bool SaveFile(object Data, string FileName)
        {
            try
            {
                using (Stream FileStream = File.Open(FileName, FileMode.Create))
                {
                    using (MemoryStream tmpStream = new MemoryStream())
                    {
                        BinaryFormatter Formatter = new BinaryFormatter();
                        Formatter.Serialize(tmpStream, Data);

                        byte[] data = Compress(tmpStream);
                        FileStream.Write(data, 0, data.Length);

                        return true;
                    }
                }
            }
            catch (Exception exp) { }
            
            return false;
        }

        public static byte[] Compress(Stream input)
        {
            try
            {
                using (var compressStream = new MemoryStream())
                {
                    using (var compressor = new GZipStream(compressStream, CompressionMode.Compress))
                    {
                        input.Seek(0, SeekOrigin.Begin);
                        input.CopyTo(compressor);
                        compressor.Close();
                        return compressStream.ToArray();
                    }
                }
            }
            catch (Exception exp)
            {

            }
            return null;
        }

        public static MemoryStream Decompress(Stream data)
        {
            try
            {
                MemoryStream decompressedStream = new MemoryStream();
                using (var decompressionStream = new GZipStream(data, CompressionMode.Decompress))
                {
                    decompressionStream.CopyTo(decompressedStream);
                    decompressionStream.Close();
                    decompressedStream.Position = 0;
                    return decompressedStream;
                }
            }
            catch (Exception exp)
            {
            }
            return null;
        }

        public static string DBConvert(string p)
        {
            p = p.Replace("ک", "ك");
            p = p.Replace("ی", "ي");

            return p;
        }
    }
}
