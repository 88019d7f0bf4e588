namespace Calratix.WMS.Data
{
    /// <summary>
    /// The XML document that the candidates are read from and written into.
    /// </summary>
    public class CalratixXmlDocument : System.Xml.XmlDocument
    {
    }
}
