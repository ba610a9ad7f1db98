namespace FENVAVEL.Core.Xml
{
    using System;
    using System.Xml;
    using System.IO;
    using System.Xml.Serialization;
    
    /// <summary>
    /// XML / string conversions.
    /// </summary>
    /// <typeparam name="T">XML serializable type.</typeparam> 
    public class XmlStringConversion<T>
    {
        /// <summary>
        /// Create an object instance from the XML representation.
        /// </summary>
        /// <param name="strXml">String containing the object's XML representation</param>
        /// <returns></returns>
        public static T FromString(string strXml)
        {
            if (strXml == null)
            {
                throw new ArgumentNullException("strXml");
            }

            // A new serializer is built on every call.
            XmlSerializer xmlDeserializer = new XmlSerializer(typeof(T));
            StringReader  stringReader    = new StringReader(strXml);
            
            // XML that does not match T throws InvalidOperationException.
            return (T) xmlDeserializer.Deserialize(stringReader);      
        }

        /// <summary>
        /// Converts an object serializable into XML, to string XML.
        /// </summary>
        /// <param name="obj">Object questing being serialized.</param>
        /// <returns>String containing the serialized XML</returns>
        public static string ToString(T obj)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof (T));
            StringWriter  stringWriter  = new StringWriter();
      
            try 
            {
                xmlSerializer.Serialize(stringWriter, obj);   
            }
            finally 
            {
                // StringWriter keeps its text after Close, so reading it after the finally block
                // is valid.
                stringWriter.Close();
            }
     
            // The XML declaration states utf-16, the encoding reported by StringWriter.
            return stringWriter.ToString();        
        }   
    }
}
