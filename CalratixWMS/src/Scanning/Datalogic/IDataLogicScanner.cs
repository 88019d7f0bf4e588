/*
 * Extends IScanner with a call returning barcode text for a request ID.
 */
using Calratix.WMS.Scanning;
using System.Text;
namespace Calratix.WMS.Scanning.Datalogic
{

	public interface IDataLogicScanner : IScanner
	{
		bool GetDecodedText(out StringBuilder barcode, int msgReqID);
	}

}
