/*
 * Copies an object by writing it to XML text and reading that text back, so the copy shares no
 * instances with the source.
 */
using System.IO;
using System.Xml.Serialization;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        /// <summary>
        /// Deep copy through XmlSerializer (public read/write members only); null gives null.
        /// </summary>
        public static T CloneXML<T>(T source) where T : class
        {
            if (source == null)
            {
                return null;
            }

            // Built for the declared type T rather than the runtime type, so a derived instance
            // serializes only if T lists it through XmlInclude.
            XmlSerializer serializer = new(typeof(T));
            using StringWriter writer = new();
            serializer.Serialize(writer, source);
            using StringReader reader = new(writer.ToString());
            return (T)serializer.Deserialize(reader);
        }
    }
}
