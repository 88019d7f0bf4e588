/*
 * Bit flags stored in a short; Location|Item gives 0x0005.
 */
using System;

namespace Calratix.WMS
{
	[Flags]
	public enum ScannedObjectTypes : short
	{
		None = 0,
		Location = 0x0001,
		Pallet = 0x002,
		Item = 0x0004,
		WHPallet = 0x0010
	}
}
