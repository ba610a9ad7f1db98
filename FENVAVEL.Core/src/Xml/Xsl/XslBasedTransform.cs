namespace FENVAVEL.Core.Xml.Xsl
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Xsl;
    
    /// <summary>
    /// Provides transformation utilities to perform Xsl transformation on Xml.
    /// </summary>
    public class XslBasedTransform 
    {
        private
        XslCompiledTransform xslTransform = new XslCompiledTransform();

        private readonly object syncRoot = new object();

        /// <summary>
        /// Ctor.
        /// </summary>
        public XslBasedTransform()
        {
        }

        /// <summary>
        /// Ctor. with Xsl tranformation path.
        /// </summary>
        /// <param name="xslPath">Path to the Xsl transformation file</param>
        public XslBasedTransform(string xslPath)
        {
            Load(xslPath);
        }

        /// <summary>
        /// Used transformation.
        /// </summary>
        /// <remarks>Typical example: Use external constructed XslCompiledTransform.</remarks>
        public System.Xml.Xsl.XslCompiledTransform XslTransform
		{
			get
			{
				return xslTransform; 
			}
			set
			{
                lock (this.syncRoot)
                {
				    this.xslTransform = value; 
                }
			}
		}

        /// <summary>
        /// Transforms the source data into HTML.
        /// </summary>
        /// <param name="sourceXmlData">Source data in XML.</param>
        /// <returns>Html as string.</returns>
        public string Transform(string sourceXmlData)
        {
            return Transform(sourceXmlData, null);
        }
        /// <summary>
        /// Transforms the source data into Html.
        /// </summary>
        /// <param name="sourceXmlData">Source data in Xml.</param>
        /// <param name="arguments">Additional arguments used for transformation. (e.g. exclude Xml data.)</param>
        /// <returns>Html as string.</returns>
        public string Transform(string sourceXmlData, XsltArgumentList arguments)
        {
            if (sourceXmlData == null)
            {
                throw new ArgumentNullException("sourceXmlData");
            }

            XmlTextReader xmlReader     = new XmlTextReader(new StringReader(sourceXmlData));
            xmlReader.XmlResolver = null;
            StringWriter  stringWriter  = new StringWriter();

            lock (this.syncRoot)
            {
                XmlWriter writer = XmlWriter.Create(stringWriter,this.XslTransform.OutputSettings);
                this.XslTransform.Transform(xmlReader, arguments, writer);
            }

            return stringWriter.ToString();
        }

        /// <summary>
        /// Loads the XSLT source from a file.
        /// </summary>
        /// <param name="xsltPath">Path to the XSLT source file.</param>
        public void Load(string xsltPath)
        {
            lock (this.syncRoot)
            {
                xslTransform.Load(xsltPath);
            }            
        }
    }
}
