namespace FENVAVEL.Core.Xml.Xsl
{
    using System;
    using System.Xml;
    using System.Xml.Xsl;

    /// <summary>
    /// Provides transformations between types.
    /// </summary>
    /// <typeparam name="FromType">Soure type of transformation.</typeparam>
    /// <typeparam name="ToType">Destination type of transformation.</typeparam>
    public class XslBasedTypeConversion<FromType, ToType>
    {
        /// <summary>
        /// Utility to perform transformations on xml.
        /// </summary>
        XslBasedTransform transform = new XslBasedTransform();
    
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="xsltPath">Xslt source path.</param>
        public XslBasedTypeConversion(string xsltPath)
        {
            this.transform.Load(xsltPath);
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="xslTransfromation">Xslt source file.</param>
        public XslBasedTypeConversion(System.Xml.Xsl.XslCompiledTransform xslTransfromation)
        {
            this.transform.XslTransform = xslTransfromation;
        }

        /// <summary>
        /// Converts the specified source object into a new ToType object.
        /// </summary>
        /// <param name="sourceObject">The source object.</param> 
        /// <returns></returns>
        public ToType Convert(FromType sourceObject)
        {
            // Converts without XSLT arguments.
            return Convert(sourceObject,null);
        }
        /// <summary>
        /// Converts the specified source object into a new ToType object.
        /// </summary>
        /// <param name="sourceObject">Object questing being converted.</param>
        /// <param name="arguments">Additional arguments used for transformation (e.g. exclude Xml data).</param>
        /// <returns></returns>
        public ToType Convert(FromType sourceObject, XsltArgumentList arguments)
        {
            // For a value type FromType this check never fires.
            if (sourceObject == null)
            {
                throw new ArgumentNullException("sourceObject");
            }

            // The source is serialized with XmlSerializer, transformed as text, and the result
            // deserialized as ToType, so the stylesheet must emit XML that XmlSerializer accepts
            // for ToType.
            string serializedSource = XmlStringConversion<FromType>.ToString(sourceObject);

            if (serializedSource == null)
            { 
                return default(ToType); 
            }

            return XmlStringConversion<ToType>.FromString(transform.Transform(serializedSource,arguments));
        }
    }
}
