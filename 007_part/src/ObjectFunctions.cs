using System;
using System.Xml.Serialization;
using System.IO;

namespace XMLTools

{
    class XMLObjects
    {
        public static string SerializeObject<T>(T value)
        {
            if (value != null)
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(T));
                using (StringWriter stringWriter = new StringWriter())
                {
                    xmlserializer.Serialize(stringWriter, value);
                    string serializeXML = stringWriter.ToString().Replace("encoding=\"utf-16\"", "");
                    return serializeXML;
                }
            }
            else
            {
                return "";
            }
        }

        public static T DeserializeObject<T>(string xml)
        where T : class
        {
            if (!string.IsNullOrEmpty(xml))
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(T));
                using (StringReader stringReader = new StringReader(xml))
                {
                    T obj = (T)xmlserializer.Deserialize(stringReader);

                    return obj;
                }
            }
            else
                return default(T);
        }
    }
}
