namespace Calratix.WMS.Data
{
    /// <summary>
    /// A candidate that a scan can resolve to when it matches more than one thing. All its data is
    /// kept in attributes of its XML element; the base holds the scanned Value.
    /// </summary>
    public abstract class AmbiguityItem
    {
        /// <summary>
        /// The part's string resources, holding the labels of the candidates.
        /// </summary>
        protected static readonly System.Resources.ResourceManager TheResource =
            new System.Resources.ResourceManager("Calratix.WMS.Data.Resources", typeof(AmbiguityItem).Assembly);

        private string m_Value;
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public abstract string XmlElementName
        {
            get;
        }

        public abstract string TypeOfAmbiguity
        {
            get;
        }

        protected AmbiguityItem()
        {
        }

        /// <summary>
        /// Resets the data with InitData, then reads Value from the element's "Value" attribute.
        /// </summary>
        protected AmbiguityItem(System.Xml.XmlElement AmbiguityItemElement)
        {
            InitData();

            if (AmbiguityItemElement != null)
            {
                m_Value = AmbiguityItemElement.GetAttribute("Value");
            }
        }

        protected virtual void InitData()
        {
            m_Value = string.Empty;
        }

        /// <summary>
        /// Creates an element named XmlElementName holding Value and appends it to parentElement.
        /// </summary>
        public virtual System.Xml.XmlElement ToXml(CalratixXmlDocument document, System.Xml.XmlElement parentElement, XmlSaveFlags flags)
        {
            System.Xml.XmlElement ret = document.CreateElement(XmlElementName);
            ret.SetAttribute("Value", m_Value);
            parentElement.AppendChild(ret);
            return ret;
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}", TypeOfAmbiguity, m_Value);
        }

        /// <summary>
        /// Equal only to an object of the same runtime type with the same Value.
        /// </summary>
        public override bool Equals(object obj)
        {
            AmbiguityItem other = obj as AmbiguityItem;
            return other != null && other.GetType() == GetType() && string.Equals(m_Value, other.m_Value);
        }

        public override int GetHashCode()
        {
            return m_Value == null ? 0 : m_Value.GetHashCode();
        }
    }
}
