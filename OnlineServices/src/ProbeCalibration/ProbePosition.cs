/*
 * Probe positions numbered 1 to 8, so the default value 0 matches no member.
 */
namespace OnlineServices.ProbeCalibration
{
    public enum ProbePosition
    {
        USDA1 = 1,
        USDA2 = 2,
        USDA3 = 3,
        Cargo = 4,
        STS = 5,
        SRS = 6,
        RTS = 7,
        RRS = 8
    }
}
