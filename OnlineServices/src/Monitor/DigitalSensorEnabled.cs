/*
 * Two-state enum stored in one byte, with OFF as 0 and ON as 1.
 */
namespace OnlineServices.Monitor
{
    public enum DigitalSensorEnabled : byte
    {
        OFF,
        ON
    }
}
