/*
 * Unit categories, where Any is 0 and so the default value.
 */
namespace OnlineServices.Monitor 
{
    public enum UnitType
    {
        Any,
        Temperature,
        Pressure,
        Percent,
        Flow
    }
}
