/*
 * Drives the three candidate kinds through XML. Element builds an element from literal text.
 * RoundTrip writes an item and parses it back, so each test can compare what was read with what a
 * saved copy yields. The tests pin down parsed fields, how Type and GUID choose a shipment's
 * OutTransactionType, resource labels, ToString formats and equality.
 */
using System;
using System.Xml;
using Calratix.WMS.Data;
using Xunit;

namespace Calratix.WMS.Tests
{
    public class AmbiguityItemTests
    {
        /// <summary>
        /// Each is generated once per test run, giving two distinct GUIDs that no assertion depends
        /// on by their exact value.
        /// </summary>
        private static readonly Guid Id = Guid.NewGuid();
        private static readonly Guid MasterId = Guid.NewGuid();

        /// <summary>
        /// Parses the text as a whole document and returns its root, so every call gives an element
        /// in a new document; malformed text throws XmlException.
        /// </summary>
        private static XmlElement Element(string xml)
        {
            CalratixXmlDocument document = new CalratixXmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        /// <summary>
        /// Serialising to OuterXml and parsing again returns what a reader of the saved text would
        /// see, not the live node; FirstChild is the item's element because ToXml appended it as
        /// the root's only child.
        /// </summary>
        private static XmlElement RoundTrip(AmbiguityItem item)
        {
            CalratixXmlDocument document = new CalratixXmlDocument();
            XmlElement root = document.CreateElement("Candidates");
            document.AppendChild(root);
            item.ToXml(document, root, XmlSaveFlags.None);
            return Element(document.OuterXml).FirstChild as XmlElement;
        }

        /// <summary>
        /// The attribute text is spliced into the tag as is, so callers must pass well-formed
        /// attributes.
        /// </summary>
        private static AmbiguityShipmentItem Shipment(string attributes)
        {
            return new AmbiguityShipmentItem(Element("<Shipment " + attributes + "/>"));
        }

        [Fact]
        public void ClientReadsValueAndGuidAndWritesThemBack()
        {
            AmbiguityClientItem client = new AmbiguityClientItem(Element("<Client Value='ACME' GUID='" + Id + "'/>"));
            Assert.Equal("ACME", client.Value);
            Assert.Equal(Id, client.PartNoId);

            AmbiguityClientItem back = new AmbiguityClientItem(RoundTrip(client));
            Assert.Equal(client, back);
            Assert.Equal(Id, back.PartNoId);

            // A missing GUID attribute is expected to give Guid.Empty, while a malformed one must
            // make the constructor throw FormatException.
            Assert.Equal(Guid.Empty, new AmbiguityClientItem(Element("<Client Value='ACME'/>")).PartNoId);
            Assert.Throws<FormatException>(() => new AmbiguityClientItem(Element("<Client Value='ACME' GUID='not a guid'/>")));
        }

        [Fact]
        public void ShipmentReadsItsTypeAndKeepsItWhenWrittenBack()
        {
            // Type SH together with a MasterGuid yields House, with the master fields read from
            // MasterGuid and MasterNumber.
            AmbiguityShipmentItem house = Shipment("Value='H1' Type='SH' GUID='" + Id + "' MasterGuid='" + MasterId + "' MasterNumber='M1'");
            Assert.Equal(OutTransactionType.House, house.OutTransactionType);
            Assert.Equal(MasterId, house.MasterId);
            Assert.Equal("M1", house.MasterName);

            // Type SH without MasterGuid yields Master, and the shipment's own GUID and Value then
            // serve as MasterId and MasterName.
            AmbiguityShipmentItem master = Shipment("Value='M1' Type='SH' GUID='" + Id + "'");
            Assert.Equal(OutTransactionType.Master, master.OutTransactionType);
            Assert.Equal(Id, master.MasterId);
            Assert.Equal("M1", master.MasterName);

            AmbiguityShipmentItem cargoRelease = Shipment("Value='C1' Type='CR' GUID='" + Id + "'");
            Assert.Equal(OutTransactionType.CargoRelease, cargoRelease.OutTransactionType);

            // An unknown type code, or SH with no GUID, both fall back to None.
            Assert.Equal(OutTransactionType.None, Shipment("Value='X1' Type='XX' GUID='" + Id + "'").OutTransactionType);
            Assert.Equal(OutTransactionType.None, Shipment("Value='X1' Type='SH'").OutTransactionType);

            // The kind must survive a round trip, so ToXml has to write every attribute the
            // constructor uses to re-derive it.
            foreach (AmbiguityShipmentItem item in new[] { house, master, cargoRelease })
            {
                AmbiguityShipmentItem back = new AmbiguityShipmentItem(RoundTrip(item));
                Assert.Equal(item.OutTransactionType, back.OutTransactionType);
                Assert.Equal(Id, back.TransactionId);
                Assert.Equal(item.MasterId, back.MasterId);
                Assert.Equal(item.MasterName, back.MasterName);
                Assert.Equal(item.Value, back.Value);
            }
        }

        [Fact]
        public void TrackingNumberReadsItsValueAndWritesItBack()
        {
            AmbiguityTrackingNoItem tracking = new AmbiguityTrackingNoItem(Element("<TrackingNumber Value='1Z999'/>"));
            Assert.Equal("1Z999", tracking.Value);
            Assert.Equal("1Z999", new AmbiguityTrackingNoItem(RoundTrip(tracking)).Value);
        }

        [Fact]
        public void LabelsComeFromTheResources()
        {
            AmbiguityClientItem client = new AmbiguityClientItem(Element("<Client Value='ACME'/>"));
            Assert.Equal("Client", client.TypeOfAmbiguity);
            Assert.Equal("Client:ACME", client.ToString());

            AmbiguityTrackingNoItem tracking = new AmbiguityTrackingNoItem(Element("<TrackingNumber Value='1Z999'/>"));
            Assert.Equal("Tracking number", tracking.TypeOfAmbiguity);
            Assert.Equal("Tracking number:1Z999", tracking.ToString());

            Assert.Equal("Shipment", Shipment("Value='H1'").TypeOfAmbiguity);
            // A shipment with a known kind labels itself with that kind, for example House:H1.
            Assert.Equal("House:H1", Shipment("Value='H1' Type='SH' GUID='" + Id + "' MasterGuid='" + MasterId + "'").ToString());
            Assert.Equal("Master:M1", Shipment("Value='M1' Type='SH' GUID='" + Id + "'").ToString());
            Assert.Equal("Cargo release:C1", Shipment("Value='C1' Type='CR' GUID='" + Id + "'").ToString());
            // With kind None, the expected text is just None, without the value.
            Assert.Equal("None", Shipment("Value='X1'").ToString());
            // An empty Value is expected to fall back to the generic Shipment label, even with
            // Type CR.
            Assert.Equal("Shipment:", Shipment("Value='' Type='CR' GUID='" + Id + "'").ToString());
        }

        [Fact]
        public void EqualityNeedsTheSameKindValueAndShipmentType()
        {
            AmbiguityClientItem client = new AmbiguityClientItem(Element("<Client Value='A1'/>"));
            AmbiguityClientItem sameClient = new AmbiguityClientItem(Element("<Client Value='A1' GUID='" + Id + "'/>"));
            // The GUID plays no part in equality: the base Equals compares only runtime type and
            // Value, and the hash comes from Value alone.
            Assert.True(client.Equals(sameClient));
            Assert.Equal(client.GetHashCode(), sameClient.GetHashCode());
            Assert.False(client.Equals(new AmbiguityClientItem(Element("<Client Value='A2'/>"))));
            Assert.False(client.Equals(new AmbiguityTrackingNoItem(Element("<TrackingNumber Value='A1'/>"))));

            AmbiguityShipmentItem master = Shipment("Value='A1' Type='SH' GUID='" + Id + "'");
            // These two shipments differ only in Type, so shipment equality must also take the
            // kind into account.
            Assert.False(master.Equals(Shipment("Value='A1' Type='CR' GUID='" + Id + "'")));
            Assert.False(master.Equals(client));
        }
    }
}
