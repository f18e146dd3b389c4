namespace OnlineServices.Configuration
{
    /// <summary>
    /// Lengths of the recorder configuration block (table 5 block 2)
    /// </summary>
    public enum DataCoderBytes
    {
        ThirtyThree = 33
    }
}
