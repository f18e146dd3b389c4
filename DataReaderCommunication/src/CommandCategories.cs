namespace DataReaderCommunication
{
    /// <summary>
    /// Does not apply to Twins DataReader
    /// </summary>
    public enum CommandCategories
    {
        CMDCAT_DONE_ON_ACK = 1,
        CMDCAT_DATA_AFTER_ACK,
    };
}
