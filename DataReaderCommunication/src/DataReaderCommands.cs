/*
 * Internal command identifiers, numbered upward from zero in declaration order; CMD_NONE comes
 * last.
 */
namespace DataReaderCommunication
{
    internal enum DataReaderCommands
    {
        CMD_GETFILELIST = 0,
        CMD_SETFILEPTR,
        CMD_DNLDFILE,
        CMD_ERASEFILES,
        CMD_GETCONFIGS,
        CMD_ERASECONFIGS,
        CMD_UPLOADCONFIG,
        CMD_NONE
    };
}
