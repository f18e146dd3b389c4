/*
 * Four sensor kinds, implicitly numbered from AI at 0 through DO at 3.
 */
namespace OnlineServices.Monitor
{
    public enum SensorType
    {
        AI,
        DI,
        AO,
        DO
    }
}
