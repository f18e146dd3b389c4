namespace OfflineServices
{
    /// <summary>
    /// Positions of the sensor probes
    /// </summary>
    public enum ProbePosition : int
    {
        PROBE_SUPPLY = 1,
        PROBE_RETURN,
        PROBE_USDA1,
        PROBE_USDA2,
        PROBE_USDA3,
        PROBE_CARGO
    }
}
