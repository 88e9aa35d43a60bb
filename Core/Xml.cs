/*
 * Extension methods that round-trip values through XmlSerializer. Serialize writes a value of T to
 * an XML string, and Deserialize reads a T back from an XDocument's root element.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Core
{
    public static class Xml
    {
        public static string Serialize<T>(this T dataToSerialize)
        {
            try
            {
                var stringwriter = new StringWriter();
                var serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(stringwriter, dataToSerialize);
                return stringwriter.ToString();
            }
            catch
            {
                throw;
            }
        }

        public static T Deserialize<T>(this XDocument doc)
        {
            var serializer = new XmlSerializer(typeof(T));
            // Root is null for a document without a root element, which makes this line throw
            // NullReferenceException.
            using (var reader = doc.Root.CreateReader())
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
