/*
 * Converts Base-derived models to and from XML text with XmlSerializer: ToXML writes an instance
 * to a string, and FromXML<T> reads such a string back as T.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace ASMX2WCF.Models.Extensions
{
    public static class ModelXMLExtension
    {
        /// <summary>
        /// Convert object to XML string
        /// </summary>
        public static string ToXML(this ASMX2WCF.Models.Base.Base model)
        {
            string result=null;
            // The serializer uses the runtime type, so a StringValue passed as Base keeps its own
            // fields; a null model throws here.
            XmlSerializer ser = new XmlSerializer(model.GetType());
            using(StringWriter textWriter = new StringWriter())
            {
                ser.Serialize(textWriter, model);
                result=textWriter.GetStringBuilder().ToString();
            }
            return result;
        }

        /// <summary>
        /// Convert xml to model
        /// </summary>
        public static T FromXML<T>(this string xml) where T:ASMX2WCF.Models.Base.Base
        {
            T result=default(T);
            XmlSerializer ser = new XmlSerializer(typeof(T));
            // The reader refuses DTDs and resolves no external resources.
            using(StringReader textReader=new StringReader(xml))
            using(XmlReader xmlReader=XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                // If the root element does not match T's XML mapping, Deserialize throws
                // InvalidOperationException.
                result=(T)ser.Deserialize(xmlReader);
            }
            return result;
        }
    }
}
