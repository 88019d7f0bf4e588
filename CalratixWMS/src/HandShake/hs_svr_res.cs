/*
 * Six result codes for SOAP encoding under the urn:HSSoapService namespace.
 */
using System.Xml.Serialization;

namespace Calratix.WMS.HandShake
{
	[SoapType(Namespace = "urn:HSSoapService")]
	public enum hs_svr_res
	{
		hs_disconected,
		hs_late_in_payment,
		hs_invalid_pass,
		hs_invalid_user,
		hs_success,
		hs_fail
	}
}
