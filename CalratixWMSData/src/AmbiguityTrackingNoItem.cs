/*
 * Represents a tracking-number candidate in an ambiguity list, changing only the "TrackingNumber"
 * element name and its resource-based category label.
 */
namespace Calratix.WMS.Data
{
    public class AmbiguityTrackingNoItem : AmbiguityItem, IXmlWritable
    {
        public override string XmlElementName
        {
            get
            {
                return "TrackingNumber";
            }
        }

        /// <summary>
        /// All parsing is left to the base constructor, and no extra attributes are read.
        /// </summary>
        public AmbiguityTrackingNoItem(System.Xml.XmlElement AmbiguityItemElement)
            : base(AmbiguityItemElement)
        {
        }

        public override string TypeOfAmbiguity
        {
            get
            {
                return TheResource.GetString("TrackingNo");
            }
        }
    }
}
