using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;

namespace Calvotra.Win.CommonLibrary
{
    /// <summary>
    /// امکانات گسترده سریال سازی به همراه فشرده ساز و بازگردانی آن
    /// </summary>
    public static class Serialize
    {


        /// <summary>
        /// وظیفه سریال سازی یک شی به رشته را به عهده می گیرد
        /// </summary>
        /// <param name="Data">شی ورودی</param>
        /// <returns>شی سریال شده به صورت رشته</returns>
        public static string SerializeString(object Data)
        {
            return System.Convert.ToBase64String(SerializeByte(Data));
        }

        /// <summary>
        /// وظیفه سریال سازی یک شی به آرایه ای از مقادیر بایت را به عهده می گیرد
        /// </summary>
        /// <param name="Data">شی ورودی</param>
        /// <returns>شی سریال شده به صورت آرایه ای از مقادیر بایت</returns>
        public static byte[] SerializeByte(object Data)
        {
            byte[] returnValue = null;
            try
            {
                using (System.IO.MemoryStream MS = new System.IO.MemoryStream())
                {
                    BinaryFormatter BF = new BinaryFormatter();
                    BF.Serialize(MS, Data);

                    returnValue = MS.ToArray();

                }

            }
            catch (Exception)
            { throw; }
            return returnValue;
        }

        /// <summary>
        /// وظیفه سریال سازی یک شی و ذخیره آن در یک فایل را به عهده می گیرد
        /// </summary>
        /// <param name="FileName">آدرس فایل</param>
        /// <param name="Data">شی ورودی</param>
        /// <param name="Compressed">فشرده سازی شود یا نه</param>
        /// <returns>در صورت خطا خروجی کاذب است در غیر این صورت خروجی درست خواهد بود</returns>
        public static bool SaveSerializeFile(string FileName, object Data, bool Compressed)
        {
            try
            {
                byte[] Block = SerializeByte(Data);
                if (Compressed)
                    Block = Compress(Block);

                using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                    file.Write(Block, 0, Block.Length);
            }
            catch (Exception)
            { return false; }

            return true;
        }


        /// <summary>
        /// وظیفه بازگردانی یک شی سریال شده را به عهده می گیرد
        /// </summary>
        /// <param name="Data">اطلاعات سریال شده به صورت رشته</param>
        /// <returns>شی بازگردانی شده</returns>
        public static object DeserializeString(string Data)
        {
            if (Data == null)
                return null;

            return DeserializeByte(Convert.FromBase64String(Data));
        }

        /// <summary>
        /// وظیفه بازگردانی یک شی سریال شده را به عهده می گیرد
        /// </summary>
        /// <param name="Data">اطلاعات سریال شده به صورت ارایه ای از مقادیر بایت</param>
        /// <returns>شی بازگردانی شده</returns>
        public static object DeserializeByte(byte[] Data)
        {
            object returnValue = null;
            try
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(Data))
                {
                    BinaryFormatter BF = new BinaryFormatter();
                    BF.Binder = new KnownTypesBinder();
                    returnValue = BF.Deserialize(stream);
                }
            }
            catch (System.Exception)
            { }

            return returnValue;
        }

        /// <summary>
        /// وظیفه بارگذاری یک فایل و بازگردانی شی سریال شده آن را به عهده می گیرد
        /// </summary>
        /// <param name="FileName">آدرس فایل</param>
        /// <param name="Compressed">فشرده سازی شده باشد یا خیر</param>
        /// <returns>شی تغییر شکل داده شده</returns>
        public static object LoadSerializeFile(string FileName, bool Compressed)
        {
            try
            {
                byte[] Block;
                using (System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    Block = new byte[file.Length];
                    file.Read(Block, 0, Block.Length);
                }

                if (Compressed)
                    Block = Decompress(Block);

                return DeserializeByte(Block);
            }
            catch (System.Exception)
            {
            }
            return null;
        }


        /// <summary>
        /// وظیفه فشرده سازی آرایه ای از مقادیر بایت را به عهده می گیرد
        /// </summary>
        /// <param name="SourceByte">آرایه ورودی مقادیر بایت</param>
        /// <returns>آرایه خروجی مقادیر بایت</returns>
        public static byte[] Compress(byte[] SourceByte)
        {
            byte[] returnValue = null;
            try
            {
                MemoryStream CompressedStream = new MemoryStream();
                GZipStream Zip = new GZipStream(CompressedStream, CompressionMode.Compress, true);
                Zip.Write(SourceByte, 0, SourceByte.Length);
                Zip.Close();
                Zip.Dispose();
                CompressedStream.Position = 0;
                returnValue = ReadStreamToBuffer(CompressedStream);
                CompressedStream.Close();
                CompressedStream.Dispose();
            }
            catch (System.Exception)
            { }

            return returnValue;
        }

        /// <summary>
        /// وظیفه فشرده سازی یک فایل را به عهده می گیرد
        /// </summary>
        /// <param name="SourceFileName">آدرس فایل ورودی</param>
        /// <param name="TargetFileName">آدرس فایل خروجی</param>
        public static void Compress(string SourceFileName, string TargetFileName)
        {
            try
            {
                byte[] BSource = ReadFileToBuffer(SourceFileName);

                FileStream FS = new FileStream(TargetFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.Compression.GZipStream Zip = new System.IO.Compression.GZipStream(FS, System.IO.Compression.CompressionMode.Compress, true);
                Zip.Write(BSource, 0, BSource.Length);
                Zip.Close();
                Zip.Dispose();
                FS.Close();
                FS.Dispose();
            }
            catch (System.Exception)
            { throw; }
        }


        /// <summary>
        /// وظیفه بازگردانی آرایه ای از مقادیر بایت فشرده شده را به عهده می گیرد
        /// </summary>
        /// <param name="SourceByte">آرایه ورودی مقادیر بایت فشرده شده</param>
        /// <returns>آرایه خروجی مقادیر بایت بازیابی شده</returns>
        public static byte[] Decompress(byte[] SourceByte)
        {
            byte[] returnValue = null;
            try
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream(SourceByte);
                System.IO.Compression.GZipStream Zip = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                returnValue = ReadStreamToBuffer(Zip);
                Zip.Close();
                Zip.Dispose();
                stream.Close();
                stream.Dispose();
            }
            catch (System.Exception)
            { }

            return returnValue;
        }

        /// <summary>
        /// وظیفه بازگردانی یک فایل فشرده شده لی را به عهده می گیرد
        /// </summary>
        /// <param name="SourceFileName">آدرس فایل ورودی</param>
        /// <param name="TargetFileName">آدرس فایل خروجی</param>
        public static void Decompress(string SourceFileName, string TargetFileName)
        {
            try
            {
                using (System.IO.FileStream FS = new System.IO.FileStream(SourceFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.Compression.GZipStream Zip = new System.IO.Compression.GZipStream(FS, System.IO.Compression.CompressionMode.Decompress))
                    WriteStreamToFile(Zip, TargetFileName);
            }
            catch (System.Exception)
            { throw; }
        }


        /// <summary>
        /// وظیفه خواندن یک فایل و قرار دادن آن در یک آرایه را به عهده می گیرد
        /// </summary>
        /// <param name="stream">فایل ورودی</param>
        /// <param name="buffer">آرایه خروجی</param>
        /// <returns>تعداد واحد خوانده شده</returns>
        public static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
        {
            // Use this method is used to read all bytes from a stream.
            int offset = 0;
            int totalCount = 0;
            while (true)
            {
                int bytesRead = stream.Read(buffer, offset, Math.Min(100, buffer.Length - offset));
                if (bytesRead == 0)
                {
                    break;
                }
                offset += bytesRead;
                totalCount += bytesRead;
            }
            return totalCount;
        }

        /// <summary>
        /// وظیفه نوشتن آرایه ای از مقادیر بایت در یک فایل را به عهده می گیرد
        /// </summary>
        /// <param name="Data">آرایه ورودی</param>
        /// <param name="FileName">فایل هدف</param>
        public static void WriteBufferToFile(byte[] Data, string FileName)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(FileName);

            if (file.Exists)
                file.Delete();

            System.IO.FileStream FS = file.OpenWrite();

            FS.Write(Data, 0, Data.Length);
            FS.Close();
            FS.Dispose();
        }

        /// <summary>
        /// وظیفه نوشتن یک جریان در یک فایل را به عهده می گیرد
        /// </summary>
        /// <param name="SourceStream"> جریان ورودی </param>
        /// <param name="FileName">فایل مورد نظر</param>
        public static void WriteStreamToFile(System.IO.Stream SourceStream, string FileName)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(FileName);

            if (file.Exists)
                file.Delete();

            using (System.IO.FileStream FS = file.OpenWrite())
            {
                byte[] Block = new byte[0x1000];

                while (true)
                {
                    int read = SourceStream.Read(Block, 0, Block.Length);

                    if (read == 0)
                        break;

                    FS.Write(Block, 0, read);
                }
            }
        }

        /// <summary>
        /// وظیفه خواندن یک فایل و نوشتن آن در یک آرایه را به عهده می گیرد
        /// </summary>
        /// <param name="FileName">آدرس فایل ورودی</param>
        /// <returns>آرایه خروجی</returns>
        public static byte[] ReadFileToBuffer(string FileName)
        {
            System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);


            byte[] Block = new byte[file.Length];

            int read = file.Read(Block, 0, Block.Length);

            if (read != Block.Length)
            {
                file.Close();
                return null;
            }

            file.Close();
            return Block;
        }

        /// <summary>
        /// وظیفه خواندن یک جریان و نوشتن آن در یک آرایه را به عهده می گیرد
        /// </summary>
        /// <param name="SourceStream">جریان ورودی</param>
        /// <returns>آرایه خروجی</returns>
        public static byte[] ReadStreamToBuffer(System.IO.Stream SourceStream)
        {
            byte[] Block = new byte[0x1000];

            int total = 0;

            System.IO.MemoryStream MS = new System.IO.MemoryStream();

            while (true)
            {
                int read = SourceStream.Read(Block, 0, Block.Length);

                if (read == 0)
                    break;

                MS.Write(Block, 0, read);
                total += read;
            }

            Block = new byte[total];

            MS.Position = 0;
            MS.Read(Block, 0, Block.Length);
            MS.Dispose();
            return Block;
        }

        /// <summary>
        /// Lets the formatter restore only plain values (numbers, strings, dates) and arrays or
        /// lists of them; any other type in the data is refused.
        /// </summary>
        private sealed class KnownTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsKnown(type))
                    throw new System.Runtime.Serialization.SerializationException(typeName);
                return type;
            }

            private static bool IsKnown(Type type)
            {
                if (type.IsArray)
                    return IsKnown(type.GetElementType());
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                    return IsKnown(type.GetGenericArguments()[0]);
                return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
            }
        }
    }
}
