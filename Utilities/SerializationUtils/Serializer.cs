using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BelleNia.Utilities.SerializationUtils
{
    public static class Serializer
    {
        /// <summary>
        /// Writes the object to the file as XML, replacing the file.
        /// </summary>
        public static void SerializeXml(object serializationObject, string fileName)
        {
            var serializer = new XmlSerializer(serializationObject.GetType());
            using (var writer = new StreamWriter(fileName, false))
            {
                serializer.Serialize(writer, serializationObject);
            }
        }

        /// <summary>
        /// Reads an object of the type from the XML file. With catchExceptions a failure gives
        /// null; with useCanDeserializeToCheck a file of another root gives null unread.
        /// </summary>
        public static object DeserializeXml(Type serializationClass, string fileName, bool catchExceptions,
            bool useCanDeserializeToCheck = false)
        {
            try
            {
                var serializer = new XmlSerializer(serializationClass);
                using (var reader = XmlReader.Create(fileName))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
