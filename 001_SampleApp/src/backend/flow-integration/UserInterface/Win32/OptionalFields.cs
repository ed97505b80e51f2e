namespace com.ibm.gre
{
    /// <summary>
    /// Fields a query can add to the ones it was saved with.
    /// </summary>
    [System.Flags]
    public enum OptionalFields
    {
        REFERENCE_DATE_TO = 1
    }
}
