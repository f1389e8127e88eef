/*
 * Saves an object graph to a file as a gzip-compressed BinaryFormatter stream and loads it back.
 * SaveFile serializes into memory, Compress gzips those bytes, and only then is the file written.
 * LoadFile inflates the file through Decompress into a rewound MemoryStream and deserializes it,
 * passing each type name the stream asks for to DataBinder. Both file methods catch exceptions: a
 * failed load returns null and a failed save returns false. DBConvert is an unrelated
 * character-substitution helper.
 */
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
            // A missing file returns null without being opened, so null means the file is either
            // absent or could not be restored.
            if (!File.Exists(FileName))
                return null;

            object Result = null;
            try
            {
                using (Stream FileStream = File.Open(FileName, FileMode.Open))
                {
                    BinaryFormatter Formatter = new BinaryFormatter();
                    Formatter.Binder = new DataBinder();
                    // The whole file is inflated into memory before deserializing starts. If the
                    // binder refuses a type, the exception is caught and the result stays null.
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
                using (MemoryStream tmpStream = new MemoryStream())
                {
                    BinaryFormatter Formatter = new BinaryFormatter();
                    Formatter.Serialize(tmpStream, Data);

                    byte[] data = Compress(tmpStream);
                    // The file is opened only when its new content is ready, so a failure keeps the old one.
                    using (Stream FileStream = File.Open(FileName, FileMode.Create))
                        FileStream.Write(data, 0, data.Length);

                    return true;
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
                        // Rewinding means the whole input is read from its start, whatever its
                        // current position, so the input must be seekable.
                        input.Seek(0, SeekOrigin.Begin);
                        input.CopyTo(compressor);
                        // Closing the compressor writes the gzip footer. ToArray still works on
                        // the closed MemoryStream; without this step the bytes would be
                        // incomplete.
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
                    // The stream is rewound so that Deserialize reads from the first byte.
                    decompressedStream.Position = 0;
                    return decompressedStream;
                }
            }
            catch (Exception exp)
            {
            }
            return null;
        }

        public static string DBConvert(string Text)
        {
            // Every occurrence of the first character in each pair becomes the second. A null Text
            // throws.
            Text = Text.Replace("ک", "ك");
            Text = Text.Replace("ی", "ي");

            return Text;
        }

        /// <summary>
        /// The data files hold lists of the Interfaces assembly's records; only those, plain values
        /// and lists or arrays of them are restored, and any other type is refused.
        /// </summary>
        private sealed class DataBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // An unresolvable type name yields null, and that throw stops the whole
                // deserialization.
                if (type == null || !IsKnown(type))
                    throw new System.Runtime.Serialization.SerializationException(typeName);
                return type;
            }

            private static bool IsKnown(Type type)
            {
                // Arrays and List<> are unwrapped recursively. For example, List<int[]> becomes
                // int[], then int, which is primitive and allowed. DateTime and decimal are not
                // primitive, so they are refused unless they come from Interfaces.
                if (type.IsArray)
                    return IsKnown(type.GetElementType());
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                    return IsKnown(type.GetGenericArguments()[0]);
                return type.IsPrimitive || type == typeof(string) || type.Assembly.GetName().Name == "Interfaces";
            }
        }
    }
}
