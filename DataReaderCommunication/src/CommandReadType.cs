/*
 * Tells whether a command response is read as string or binary.
 */
namespace DataReaderCommunication
{
    public enum CommandReadType
    {
        CMD_READ_TYPE_STRING = 0,
        CMD_READ_TYPE_BINARY,
    };
}
