/*
 * Two image states, Enabled and Disabled, with values zero and one.
 */
namespace Calratix.WMS.Options
{
	public enum ImageTypes
	{
		Enabled,
		Disabled
	}
}
