/*
 * Checks that three enums from the HandShake and WMSSoapServer namespaces serialise under SOAP
 * encoding. Each must come out as an element in its service's urn namespace, with the member name
 * as its text.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Calratix.WMS.HandShake;
using Calratix.WMS.WMSSoapServer;
using Xunit;

namespace Calratix.WMS.Tests
{
    public class SoapEnumTests
    {
        [Fact]
        public void SoapEnumsSerializeByMemberNameUnderTheirNamespace()
        {
            AssertSoap("urn:HSSoapService", hs_svr_res.hs_late_in_payment);
            AssertSoap("urn:WMSSoapService", code_type.code_type_pallet_id);
            AssertSoap("urn:WMSSoapService", api_session_error.no_error);
        }

        private static void AssertSoap(string ns, Enum value)
        {
            // SoapReflectionImporter builds a SOAP-encoded mapping, so the namespace comes from
            // the enum's SOAP type attributes rather than its plain XML ones.
            XmlTypeMapping mapping = new SoapReflectionImporter().ImportTypeMapping(value.GetType());

            XmlSerializer serializer = new XmlSerializer(mapping);
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                // The value is wrapped in a root element so the output parses as one document,
                // with the value's element as its first child.
                writer.WriteStartElement("root");
                serializer.Serialize(writer, value);
                writer.WriteEndElement();
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text.ToString());
            XmlElement element = (XmlElement)doc.DocumentElement.FirstChild;
            Assert.Equal(ns, element.NamespaceURI);
            // The expected text is Enum.ToString, the member name, so a member renamed for SOAP
            // would fail this assertion.
            Assert.Equal(value.ToString(), element.InnerText);
        }
    }
}
