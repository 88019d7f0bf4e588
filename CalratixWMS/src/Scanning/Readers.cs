using System;
using System.IO.Ports;
using System.Net.Sockets;
using Intermec.DataCollection;
using Honeywell.DataCollection.WinCE.Decoding;
using Symbol.ResourceCoordination;
using Symbol.Barcode;

namespace Calratix.WMS.Scanning
{
	/// <summary>
	/// Type of scan event handler.
	/// </summary>
	internal delegate void ScanReaderEventHandler(Object sender, Calratix.WMS.Scanning.ReaderData readData, ref bool continueReading);
}

namespace Calratix.WMS.Scanning.Honeywell
{
	/// <summary>
	/// The handler of HoneyWell scanning delegate.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="global::Honeywell.DataCollection.Decoding.DecodeBase.DecodeEventArgs"/> instance containing the event data.</param>
	public delegate void HoneyWellScanEventHandler(object sender, global::Honeywell.DataCollection.Decoding.DecodeBase.DecodeEventArgs e);
}

namespace Calratix.WMS.Scanning.Dummy
{
	/// <summary>
	/// Dummy scan event handler.
	/// </summary>
	/// <param name="sender">The sender.</param>
	public delegate void DummyScanEventHandler(object sender);
}
