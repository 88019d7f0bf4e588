namespace Calratix.WMS.Data
{
    /// <summary>
    /// Options for writing an object to XML; combine bitwise.
    /// </summary>
    [System.Flags]
    public enum XmlSaveFlags
    {
        None = 0
    }
}
