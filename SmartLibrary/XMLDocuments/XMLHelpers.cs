/*
 * Converts objects to and from XML strings with XmlSerializer; DeserializeObject returns object,
 * so callers must cast the result to T.
 */
using System.IO;
using System.Xml.Serialization;

namespace SmartLibrary.XMLDocuments
{
    public class XMLHelpers
    {
        #region Public Methods
        
        public static object DeserializeObject<T>(string objectXML)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringReader stringReader = new StringReader(objectXML);
            return serializer.Deserialize(stringReader);
        }

        public static string SerializeObject(object obj)
        {
            var stringWriter = new StringWriter();
            // The serializer uses the runtime type, so a subclass passed as its base still writes
            // its own properties; a null obj throws at GetType.
            var serializer = new XmlSerializer(obj.GetType());
            serializer.Serialize(stringWriter, obj);
            return stringWriter.ToString();
        }

        #endregion Public Methods
    }
}
