using Utilities;

namespace Interrogator
{
    /// <summary>
    /// Messages to the DataCorder. The interrogation by date writes its date-range request to the record search table
    /// and polls the same table and block for the answer, as a daily record request is written and polled in the
    /// interrogation table
    /// </summary>
    public enum Messages
    {
        OutGatherInterrogateDC = (int)WaitTables.RECSRCH_WAIT_TABLE,
    }
}
