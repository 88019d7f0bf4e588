namespace Calratix.WMS.Data
{
    /// <summary>
    /// An object that writes itself as an XML element.
    /// </summary>
    public interface IXmlWritable
    {
        string XmlElementName
        {
            get;
        }

        System.Xml.XmlElement ToXml(CalratixXmlDocument document, System.Xml.XmlElement parentElement, XmlSaveFlags flags);
    }
}
