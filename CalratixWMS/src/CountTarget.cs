/*
 * Two count modes: by part number, or by location.
 */
namespace Calratix.WMS
{
	public enum CountTarget
	{
		ByPartNumber,
		ByLocation
	}
}
