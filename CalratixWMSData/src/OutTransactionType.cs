namespace Calratix.WMS.Data
{
    /// <summary>
    /// The kind of an outgoing shipment.
    /// </summary>
    public enum OutTransactionType
    {
        None,
        Master,
        House,
        CargoRelease
    }
}
