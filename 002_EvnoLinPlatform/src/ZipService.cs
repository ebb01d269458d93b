/*
 * Converts DataTable and DataSet objects to and from compressed byte arrays. The compress methods
 * serialize the object with BinaryFormatter in XML remoting format into one memory buffer, then
 * write those bytes through a Deflate stream into a second buffer. The decompress methods reverse
 * this by reading the Deflate stream straight into BinaryFormatter, whose binder resolves only a
 * fixed list of types. A null input yields null in either direction, and bytes must go to the
 * decompress method matching their type, because each one casts the result.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Data;


namespace EvnoLin.Platform
{
    public class ZipService
    {
        public static byte[] CompressFromDataTable(DataTable dt)
        {
            if (dt == null)
                return null;

            MemoryStream ms = new MemoryStream();
            System.Runtime.Serialization.IFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Setting RemotingFormat to Xml before serializing makes the table's contents go into
            // the payload as XML; this also changes the property on the caller's own table.
            dt.RemotingFormat = System.Data.SerializationFormat.Xml;
            f.Serialize(ms, dt);
            byte[] tomars = ms.ToArray();

            MemoryStream outstream = new MemoryStream();
            DeflateStream zipstream = new DeflateStream(outstream, CompressionMode.Compress);
            zipstream.Write(tomars, 0, tomars.Length);
            zipstream.Flush();
            // Close writes the last Deflate block into outstream, and MemoryStream.ToArray still
            // works after closing, so the bytes read next are the complete compressed data.
            zipstream.Close();
            return outstream.ToArray();
        }

        public static byte[] CompressFromDataSet(DataSet ds)
        {
            if (ds == null)
                return null;

            MemoryStream ms = new MemoryStream();
            System.Runtime.Serialization.IFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            ds.RemotingFormat = System.Data.SerializationFormat.Xml;
            f.Serialize(ms, ds);
            byte[] tomars = ms.ToArray();
            

            MemoryStream outstream = new MemoryStream();
            DeflateStream zipstream = new DeflateStream(outstream, CompressionMode.Compress);
            zipstream.Write(tomars, 0, tomars.Length);
            zipstream.Flush();
            zipstream.Close();

            
            return outstream.ToArray();
            
        }
        
        ///  <summary>  
        ///  从压缩的Stream中解压出DataTable  
        ///  </summary>  
        ///  <param  name="byt"></param>  
        ///  <returns></returns>  
        public static DataTable Decompress2DataTable(byte[] byt)
        {
            // The temp directory is checked and created before the null test, so this runs even
            // when byt is null.
            if (!Directory.Exists(Path.GetTempPath()))
            {
                Directory.CreateDirectory(Path.GetTempPath());
            }
            if (byt == null)
                return null;

            MemoryStream ms = new System.IO.MemoryStream(byt);
            ms.Seek(0, SeekOrigin.Begin);//搜索必须指定Begin和End,否则报解压出错！
            // Passing true as leaveOpen keeps ms open if comStream is closed.
            DeflateStream comStream = new DeflateStream(ms,
                                            CompressionMode.Decompress, true);
            DataSet ds = new DataSet();
            ds.RemotingFormat = System.Data.SerializationFormat.Xml;
            System.Runtime.Serialization.IFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            f.Binder = new DataTypeBinder();
            // If the payload holds a DataSet, such as bytes from CompressFromDataSet, this cast
            // throws InvalidCastException.
            return (DataTable)f.Deserialize(comStream);
        }

        public static DataSet Decompress2DataSet(byte[] byt)
        {
            if (!Directory.Exists(Path.GetTempPath()))
            {
                Directory.CreateDirectory(Path.GetTempPath());
            }
            if (byt == null)
                return null;

            MemoryStream ms = new System.IO.MemoryStream(byt);
            ms.Seek(0, SeekOrigin.Begin);//搜索必须指定Begin和End,否则报解压出错！
            DeflateStream comStream = new DeflateStream(ms,
                                            CompressionMode.Decompress, true);
            DataSet ds = new DataSet();
            ds.RemotingFormat = System.Data.SerializationFormat.Xml;
            System.Runtime.Serialization.IFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            f.Binder = new DataTypeBinder();
            // If the payload holds a DataTable, such as bytes from CompressFromDataTable, this
            // cast throws InvalidCastException.
            return (DataSet)f.Deserialize(comStream);
        }

        /// <summary>
        /// 只允许反序列化DataSet/DataTable及其所需类型
        /// </summary>
        private sealed class DataTypeBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Types are matched by exact identity in BindToType, so a class derived from DataSet
            /// or DataTable is not in this list and is rejected.
            /// </summary>
            private static readonly Type[] allowedTypes = new Type[]
            {
                typeof(DataSet),
                typeof(DataTable),
                typeof(SerializationFormat),
                typeof(SchemaSerializationMode),
                typeof(Version)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, a name that cannot be resolved gives null, which leads
                // to the same SerializationException as a resolved type outside the list.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && Array.IndexOf(allowedTypes, type) >= 0)
                    return type;

                throw new System.Runtime.Serialization.SerializationException("不允许反序列化的类型: " + typeName);
            }
        }
    }
}
