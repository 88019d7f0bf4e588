/*
 * Loads the XML file named by the first argument and turns each recognised child of its root into
 * a candidate. It prints one label line per candidate, then writes every candidate under a new
 * Candidates root to standard output.
 */
using System;
using System.Collections.Generic;
using Calratix.WMS.Data;

namespace Calratix.WMS.Example
{
    /// <summary>
    /// Reads the ambiguity candidates of the XML file named by the one argument, prints a label for
    /// each and writes them all under a new root element.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            CalratixXmlDocument document = new CalratixXmlDocument();
            // With no argument, args[0] throws IndexOutOfRangeException before any file is read.
            document.Load(args[0]);

            List<AmbiguityItem> candidates = new List<AmbiguityItem>();
            // The pattern "*" selects only the root's direct child elements, so text, comments and
            // deeper elements are ignored.
            foreach (System.Xml.XmlElement element in document.DocumentElement.SelectNodes("*"))
            {
                // Any name other than the three cases falls through with no default, so that
                // element is silently skipped.
                switch (element.Name)
                {
                case "Client":
                    candidates.Add(new AmbiguityClientItem(element));
                    break;
                case "Shipment":
                    candidates.Add(new AmbiguityShipmentItem(element));
                    break;
                case "TrackingNumber":
                    candidates.Add(new AmbiguityTrackingNoItem(element));
                    break;
                }
            }

            // The output goes into a fresh document, so the loaded file is never changed.
            CalratixXmlDocument written = new CalratixXmlDocument();
            System.Xml.XmlElement root = written.CreateElement("Candidates");
            written.AppendChild(root);
            foreach (AmbiguityItem candidate in candidates)
            {
                Console.WriteLine("{0}: {1}", candidate.TypeOfAmbiguity, candidate);
                // ToXml appends the candidate's element under root itself, so its return value is
                // not needed here.
                candidate.ToXml(written, root, XmlSaveFlags.None);
            }
            written.Save(Console.Out);
            // Ends the output with a line break after the saved XML.
            Console.WriteLine();
        }
    }
}
