/*
 * Defines two enumerations that the SOAP service exchanges, each marked so the XML serializer
 * writes it as a SOAP-encoded type in the urn:WMSSoapService namespace. One classifies a code by
 * kind, and the other names the outcome of an API session call.
 */
namespace Calratix.WMS.WMSSoapServer
{
#pragma warning disable 1591

using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;

  [System.Xml.Serialization.SoapType(Namespace="urn:WMSSoapService")]
  public enum code_type {
    
    code_type_location,
    
    code_type_pallet_id,
    
    code_type_serial_number,
    
    code_type_vin_number,
    
    code_type_tracking_number,
    
    code_type_part_number,
    
    code_type_unknown,
  }
  
  [System.Xml.Serialization.SoapType(Namespace="urn:WMSSoapService")]
  public enum api_session_error {
    
    license_in_use,
    
    over_credit_limit,
    
    no_capacity_in_trip,
    
    service_unreachable,
    
    invalid_operation,
    
    error_saving_to_database,
    
    unknown_object,
    
    xml_validation_error,
    
    invalid_xml,
    
    transaction_not_found,
    
    access_denied,
    
    too_many_open_sessions,
    
    /// <summary>
    /// Since no values are assigned, no_error gets the highest ordinal, which is 12; the XML itself
    /// carries the member names.
    /// </summary>
    no_error
  }

#pragma warning restore 1591
}
