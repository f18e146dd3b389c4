/*
 * Build placeholders, until Configuration/ comes into the build: MLConfiguration, the type of every strategy's
 * Config, names these two classes of that folder. Delete this file when ControllerConfigurationModel.cs is built
 * and DataCoderConfiguration is written.
 */
namespace OnlineServices.Configuration
{
    public partial class ControllerConfigurationModel
    {
    }

    public partial class DataCoderConfiguration
    {
    }
}
