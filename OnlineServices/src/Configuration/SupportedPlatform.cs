namespace OnlineServices.Configuration
{
    /// <summary>
    /// Platform masks of the controller models (ControllerConfigurationModel.SupportedPlatform), one bit per system type
    /// </summary>
    public enum SupportedPlatform
    {
        AU_M4FR = 0x20
    }
}
