/*
 * Converts objects to and from XML text with XmlSerializer, building a serializer for the generic
 * type on each call. The checked variant reads only up to the root element with an XmlReader and
 * returns null on a name mismatch or malformed XML. Otherwise it passes the whole string to the
 * plain deserializer.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace XMLTools

{
    public class XMLObjects
    {
        public static string SerializeObject<T>(T value)
        {
            if (value != null)
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(T));
                using (StringWriter stringWriter = new StringWriter())
                {
                    xmlserializer.Serialize(stringWriter, value);
                    // StringWriter is UTF-16, so the declaration says encoding="utf-16"; removing
                    // that attribute leaves a declaration with no encoding.
                    string serializeXML = stringWriter.ToString().Replace("encoding=\"utf-16\"", "");
                    return serializeXML;
                }
            }
            else
            {
                // A null value yields an empty string, which DeserializeObject maps back to null.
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
                    // Malformed XML throws from Deserialize; nothing here catches it.
                    T obj = (T)xmlserializer.Deserialize(stringReader);

                    return obj;
                }
            }
            else
                return default(T);
        }

        /// <summary>
        /// Deserializes the XML only when its root element is rootName (one column holds objects of several types);
        /// otherwise, or when it is empty or not XML, returns null.
        /// </summary>
        public static T DeserializeObjectWithCheck<T>(string xml, string rootName)
        where T : class
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            try
            {
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml)))
                {
                    // MoveToContent skips the declaration, whitespace and comments to reach the
                    // root element, and LocalName ignores any namespace prefix.
                    if (reader.MoveToContent() != System.Xml.XmlNodeType.Element || reader.LocalName != rootName)
                        return null;
                }
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
            return DeserializeObject<T>(xml);
        }
    }
}
