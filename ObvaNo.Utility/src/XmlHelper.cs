using System.IO;
using System.Xml.Serialization;

namespace ObvaNo.Utility
{
    /// <summary>
    /// XmlSerializer helpers for files and strings. Each call builds a new serializer for the given
    /// type.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Writes to file.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity">The entity.</param>
        /// <param name="filePath">The file path.</param>
        public static void WriteToFile<T>(T entity, string filePath) where T : class
        {
            // Overwrites an existing file at filePath.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The using block closes the file even when Serialize throws.
            using (StreamWriter writer = new StreamWriter(filePath))
            {
                serializer.Serialize(writer, entity);
                writer.Close();
            }
        }

        /// <summary>
        /// Reads from file.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public static T ReadFromFile<T>(string filePath) where T : class
        {
            // Stays null when the file does not exist, so callers must handle a null result
            // instead of an exception.
            T entity = default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            if (File.Exists(filePath))
            {
                // As in WriteToFile, the file is closed even when Deserialize throws.
                using (StreamReader streamReader = new StreamReader(filePath))
                {
                    entity = (T)serializer.Deserialize(streamReader);
                    streamReader.Close();
                }
            }
            return entity;
        }

        /// <summary>
        /// Converts the xml to object.
        /// </summary>
        /// <param name="xmlObject">The XML object.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static object XmlToObject(string xmlObject, System.Type type)
        {
            object output = null;
            XmlSerializer serializer = new XmlSerializer(type);
            // A null xmlObject makes the StringReader constructor throw ArgumentNullException.
            using (StringReader streamReader = new StringReader(xmlObject))
            {
                output = serializer.Deserialize(streamReader);
                // Redundant with the using block; disposing closes the reader anyway.
                streamReader.Close();
            }
            return output;
        }

        /// <summary>
        /// Objects to XML.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns></returns>
        public static string ObjectToXml(object obj)
        {
            // Throws NullReferenceException on null obj; the runtime type is used, so derived
            // members are serialized.
            return ObjectToXml(obj, obj.GetType());
        }

        /// <summary>
        /// Objects to XML.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static string ObjectToXml(object obj, System.Type type)
        {
            string xmlObject = null;
            XmlSerializer serializer = new XmlSerializer(type);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                serializer.Serialize(memoryStream, obj);
                // Rewinds the stream so the reader starts at the beginning of the serialized
                // output instead of its end.
                memoryStream.Position = 0;
                // Left undisposed, but the using block still disposes the MemoryStream under it.
                StreamReader streamReader = new StreamReader(memoryStream);
                xmlObject = streamReader.ReadToEnd();
            }
            return xmlObject;
        }
    }
}
