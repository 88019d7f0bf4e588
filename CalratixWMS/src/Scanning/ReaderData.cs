namespace Calratix.WMS.Scanning
{
	/// <summary>
	/// Data of one read, handed to a scan reader event handler.
	/// </summary>
	public class ReaderData
	{
	}
}
