namespace SrsDataContract
{
    /// <summary>
    /// Representing the serializtion type of format in which export jobs need to be presented
    /// </summary>
    public enum ExportJobOutputSerializationType
    {
        Json,
        Xml,
        Excel
    }
}
