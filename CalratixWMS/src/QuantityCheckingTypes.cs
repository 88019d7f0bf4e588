/*
 * Three quantity-check modes; values follow declaration order, with Range zero.
 */
namespace Calratix.WMS
{
	public enum QuantityCheckingTypes
	{
		Range,
		Dictionary,
		UpZero
	}
}
