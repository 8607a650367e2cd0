using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObvaNo.Runtime.Serialization.Formatters
{
    /// <summary>
    /// Reads objects that were binary-serialised and then zipped (GZip).
    /// </summary>
    public static class ObvaNoBinaryFormatter
    {
        public static object DeserializeAndUnzip(byte[] data)
        {
            using (var zipped = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                return new BinaryFormatter().Deserialize(zipped);
        }
    }
}
