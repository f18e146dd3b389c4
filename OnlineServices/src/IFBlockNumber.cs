namespace OnlineServices
{
    /// <summary>
    /// Blocks of the interrogation table: block 1 takes the record request and returns the record's status and block sizes
    /// </summary>
    public enum IFBlockNumber
    {
        OBCFIFBlock1 = 1
    }
}
