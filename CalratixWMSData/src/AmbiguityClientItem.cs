/*
 * Represents a client candidate in an ambiguity list, adding a part-number Guid to what the base
 * item holds. The XML constructor lets the base parse the element first and then reads the "GUID"
 * attribute. ToXml writes that attribute onto the element the base builds. The category label
 * shown for the item comes from the "Client" resource string.
 */
namespace Calratix.WMS.Data
{
    public class AmbiguityClientItem : AmbiguityItem, IXmlWritable
    {
        /// <summary>
        /// Stays Guid.Empty until a non-empty GUID attribute is parsed or the property is set.
        /// </summary>
        private System.Guid m_PartNoId;
        public System.Guid PartNoId
        {
            get
            {
                return m_PartNoId;
            }
            set
            {
                m_PartNoId = value;
            }
        }

        public override string XmlElementName
        {
            get
            {
                return "Client";
            }
        }

        protected override void InitData()
        {
            base.InitData();
            // Clears this class's field after the base has reset its own state.
            m_PartNoId = System.Guid.Empty;
        }

        public AmbiguityClientItem(System.Xml.XmlElement AmbiguityItemElement)
            : base(AmbiguityItemElement)
        {
            if (AmbiguityItemElement != null)
            {
                string id = AmbiguityItemElement.GetAttribute("GUID");

                // GetAttribute returns an empty string for a missing attribute, so this check
                // leaves the Guid empty; a malformed value makes the Guid constructor throw
                // FormatException.
                if (!string.IsNullOrEmpty(id))
                {
                    m_PartNoId = new System.Guid(id);
                }
            }
        }

        public override System.Xml.XmlElement ToXml(CalratixXmlDocument document, System.Xml.XmlElement parentElement, XmlSaveFlags flags)
        {
            System.Xml.XmlElement ret = base.ToXml(document, parentElement, flags);
            // The attribute is written even when the Guid is empty, unlike the shipment item,
            // which omits it.
            ret.SetAttribute("GUID", m_PartNoId.ToString());
            return ret;
        }

        public override string TypeOfAmbiguity
        {
            get
            {
                return TheResource.GetString("Client");
            }
        }
    }
}
