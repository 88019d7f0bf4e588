/*
 * Represents an outgoing-transaction candidate in an ambiguity list, classified as master, house
 * or cargo release. The XML constructor derives that classification from the "Type" code and from
 * whether "GUID" and "MasterGuid" match. ToXml writes the codes back so that the same
 * classification is rebuilt on the next read. ToString builds a display label from a resource
 * string and the base Value. Equals adds the classification to the base comparison.
 */
namespace Calratix.WMS.Data
{
    public class AmbiguityShipmentItem : AmbiguityItem, IXmlWritable
    {
        private System.Guid m_TransactionId;
        private string m_TransactionName;
        private System.Guid m_MasterId;
        private string m_MasterName;

        /// <summary>
        /// Defaults to None and is changed by the XML constructor only when a GUID is present.
        /// </summary>
        private OutTransactionType m_OutTransactionType;
        public OutTransactionType OutTransactionType
        {
            get
            {
                return m_OutTransactionType;
            }
            set
            {
                m_OutTransactionType = value;
            }
        }

        public System.Guid TransactionId
        {
            get
            {
                return m_TransactionId;
            }
            set
            {
                m_TransactionId = value;
            }
        }

        public string TransactionName
        {
            get
            {
                return m_TransactionName;
            }
            set
            {
                m_TransactionName = value;
            }
        }

        public System.Guid MasterId
        {
            get
            {
                return m_MasterId;
            }
            set
            {
                m_MasterId = value;
            }
        }

        public string MasterName
        {
            get
            {
                return m_MasterName;
            }
            set
            {
                m_MasterName = value;
            }
        }

        public override string XmlElementName
        {
            get
            {
                return "Shipment";
            }
        }

        public AmbiguityShipmentItem()
        {
            InitData();
        }

        /// <summary>
        /// Gives the Guid and name fields their empty values and the type None; ToXml writes no
        /// Type attribute for None.
        /// </summary>
        protected override void InitData()
        {
            m_TransactionId = System.Guid.Empty;
            m_TransactionName = string.Empty;
            m_MasterId = System.Guid.Empty;
            m_OutTransactionType = OutTransactionType.None;
        }

        public AmbiguityShipmentItem(System.Xml.XmlElement AmbiguityItemElement)
            : base(AmbiguityItemElement)
        {
            if (AmbiguityItemElement != null)
            {
                string type = AmbiguityItemElement.GetAttribute("Type");
                string id = AmbiguityItemElement.GetAttribute("GUID");

                // The Type attribute is read only when a GUID is present; an element without a
                // GUID keeps the type None whatever its Type says.
                if (!string.IsNullOrEmpty(id))
                {
                    m_TransactionId = new System.Guid(id);

                    // "SH" covers both house and master items: the item starts as House and
                    // becomes Master when its own id equals the master id. For example, GUID=A
                    // with MasterGuid=B gives House named by MasterNumber, while GUID=A with no
                    // MasterGuid gives Master.
                    if (!string.IsNullOrEmpty(type) && type.Equals("SH"))
                    {
                        m_OutTransactionType = OutTransactionType.House;
                        id = AmbiguityItemElement.GetAttribute("MasterGuid");

                        if (!string.IsNullOrEmpty(id))
                        {
                            m_MasterId = new System.Guid(id);
                        }
                        else
                        {
                            // A missing MasterGuid makes the item its own master, which the next
                            // test turns into Master.
                            m_MasterId = m_TransactionId;
                        }

                        if (m_TransactionId.Equals(m_MasterId))
                        {
                            m_OutTransactionType = OutTransactionType.Master;
                            // A master item is named by its own base Value, because no separate
                            // MasterNumber applies.
                            m_MasterName = Value;
                        }
                        else
                        {
                            m_MasterName = AmbiguityItemElement.GetAttribute("MasterNumber");
                        }
                    }

                    // Any type code other than "SH" or "CR" leaves the type as None.
                    if (!string.IsNullOrEmpty(type) && type.Equals("CR"))
                    {
                        m_OutTransactionType = OutTransactionType.CargoRelease;
                    }
                }
            }
        }

        public override string ToString()
        {
            string ret = string.Empty;
            // Without a Value, the base text is used; otherwise the localized type label is
            // prefixed, as in "<Master label>:<Value>". The None case shows only its label and
            // drops the Value.
            if (!string.IsNullOrEmpty(Value))
            {
                switch (m_OutTransactionType)
                {
                case OutTransactionType.Master:
                    ret = string.Format("{0}:{1}", TheResource.GetString("Master"), Value);
                    break;
                case OutTransactionType.House:
                    ret = string.Format("{0}:{1}", TheResource.GetString("House"), Value);
                    break;
                case OutTransactionType.CargoRelease:
                    ret = string.Format("{0}:{1}", TheResource.GetString("CargoRelease"), Value);
                    break;
                default:
                    ret = TheResource.GetString("None");
                    break;
                }
            }
            else
            {
                ret = base.ToString();
            }
            return ret;
        }

        public override System.Xml.XmlElement ToXml(CalratixXmlDocument document, System.Xml.XmlElement parentElement, XmlSaveFlags flags)
        {
            System.Xml.XmlElement ret = base.ToXml(document, parentElement, flags);

            // Master writes only "SH" with no master attributes, so a later read finds no
            // MasterGuid, uses the item's own id as master and classifies it as Master again.
            // House writes MasterGuid, so a differing id reads back as House.
            switch (m_OutTransactionType)
            {
            case OutTransactionType.House:
                ret.SetAttribute("Type", "SH");
                ret.SetAttribute("MasterNumber", MasterName);
                ret.SetAttribute("MasterGuid", MasterId.ToString());
                break;
            case OutTransactionType.Master:
                ret.SetAttribute("Type", "SH");
                break;
            case OutTransactionType.CargoRelease:
                ret.SetAttribute("Type", "CR");
                break;
            }

            // When the id is empty, GUID is omitted, and a later read then skips type parsing
            // entirely and yields None.
            if (!m_TransactionId.Equals(System.Guid.Empty))
            {
                ret.SetAttribute("GUID", m_TransactionId.ToString());
            }
            return ret;
        }

        public override bool Equals(object obj)
        {
            // Two items must match under the base comparison and also share the same master, house
            // or cargo-release classification.
            return base.Equals(obj) && (OutTransactionType == (obj as AmbiguityShipmentItem).OutTransactionType);
        }

        public override int GetHashCode()
        {
            // The hash uses only the base, so items that differ only in type share a hash, which
            // Equals still tells apart.
            return base.GetHashCode();
        }

        public override string TypeOfAmbiguity
        {
            get
            {
                // Every classification reports the same "OutTransaction" category label.
                return TheResource.GetString("OutTransaction");
            }
        }
    }
}
