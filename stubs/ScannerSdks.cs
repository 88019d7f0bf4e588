// Stand-in for the handheld scanner makers' device SDKs (Intermec, Honeywell, Symbol), which no
// registry serves. A device is not rebuilt: this file declares only the namespaces and the one
// type that src/Scanning/Readers.cs names, so the scanner contract compiles.

namespace Intermec.DataCollection
{
}

namespace Honeywell.DataCollection.WinCE.Decoding
{
}

namespace Honeywell.DataCollection.Decoding
{
	/// <summary>
	/// Stand-in for the decoder base class; only its event arguments are named.
	/// </summary>
	public class DecodeBase
	{
		/// <summary>
		/// Stand-in for the arguments of a decode event.
		/// </summary>
		public class DecodeEventArgs : System.EventArgs
		{
		}
	}
}

namespace Symbol.ResourceCoordination
{
}

namespace Symbol.Barcode
{
}
