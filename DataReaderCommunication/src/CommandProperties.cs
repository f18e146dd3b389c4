namespace DataReaderCommunication
{
    /// <summary>
    /// This class holds all the pertinent information about a DataReader command that is required to
    ///   send the command and process any response that is received.
    /// </summary>
    public class CommandProperties
    {
        /// <summary>
        /// the command to send
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// The timout value to wait for an ACK or NACK
        /// </summary>
        public int TimeOut { get; set; }

        /// <summary>
        /// Not applicable to Twins DataReader
        /// </summary>
        public int PeriodBetweenReads { get; set; }

        /// <summary>
        /// Not applicable to Twins DataReader
        /// </summary>
        public CommandCategories Category { get; set; }

        /// <summary>
        /// This property indicates if the response for this command should be processed as a (null terminated) string or as binary data
        /// </summary>
        public CommandReadType ReadType { get; set; }

        /// <summary>
        /// Constructor for the CommandProperties class
        /// </summary>
        /// <param name="command">the command to send</param>
        /// <param name="timeOut">the timeout to wait for an ACK or NACK</param>
        /// <param name="periodBetweenReads">Not applicable to Twins DataReader</param>
        /// <param name="commandCategory">Not applicable to Twins DataReader</param>
        /// <param name="commandReadType">BINARY or STRING</param>
        public CommandProperties(string command, int timeOut, int periodBetweenReads, CommandCategories commandCategory, CommandReadType commandReadType)
        {
            this.Command = command;
            this.TimeOut = timeOut;
            this.PeriodBetweenReads = periodBetweenReads;
            this.Category = commandCategory;
            this.ReadType = commandReadType;
        }
    }
}
