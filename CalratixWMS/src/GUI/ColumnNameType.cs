namespace Calratix.WMS.GUI
{
	/// <summary>
	/// ColumnNameType.
	/// Used in sorting.
	/// </summary>
	public enum ColumnNameType
	{
		/// <summary>
		/// Column a list is sorted by.
		/// </summary>
		Description,
		Picked,
		Quantity,
		Code
	}
}
