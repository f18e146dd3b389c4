/*
 * Names the outcomes a parse can report; success is the default zero value.
 */
namespace OnlineServices
{
    public enum ISOParseResult
    {
        ISO_PARSE_SUCCESS,
        ISO_NOT_STD_HEADER,
        ISO_MORE_CHARS,
        ISO_READ_FAILD
    };
}
