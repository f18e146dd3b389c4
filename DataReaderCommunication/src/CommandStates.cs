namespace DataReaderCommunication
{
    /// <summary>
    /// The DataReader State is tracked by first determining the command that is being processed
    ///   and then setting the state within that command.
    /// </summary>
    public enum CommandStates
    {
        CMDSTATE_STARTED = 1,   // start of day
        CMDSTATE_GOT_ACK,       // got ACK
        CMDSTATE_GOT_NACK,      // got NACK
        CMDSTATE_IN_SECTION,    // returning a section of data
        CMDSTATE_CMPL,          // command done
        CMDSTATE_TIMEOUT,       // ACK/NACK timeout
        CMDSTATE_CANCELLED,     // use calls the Abort() method
        CMDSTATE_ERROR,         // some error happened
        CommandStateSuccess = CMDSTATE_CMPL,
        CommandStateError = CMDSTATE_ERROR,
        CommandStateTimeOut = CMDSTATE_TIMEOUT,
        CommandStateCancelled = CMDSTATE_CANCELLED,
        CommandStateLogEmpty = CMDSTATE_GOT_ACK,    // the DataReader acknowledged the erase of its files
    };
}
