using Common;
using Utilities;

namespace EventParser
{
    public enum DataFormats
    {
        STRINGSET = 0,
        TEMP, TEMP100, TEMPOFF100,
        SBYTE, BYTE, UBYTE, UBYTE_DIV05,
        UINT, UINT10, UINT100, UINT_DIV10,
        SINT, SINT10, SINT100, SINT1000,
        FLOAT, DD, HH, MM, MMM, YYYY, HEX, UINT_PAD_LEFT_ZERO, LOGIC, FLOAT100
    }

    public enum MonthFormats
    {
        Jan = 0, Feb, Mar, Apr, May, Jun, July, Aug, Sep, Oct, Nov, Dec
    }

    public enum UnitVariant
    {
        PrimeLINE_Edge, PrimeLINE, Unknown
    }
}
