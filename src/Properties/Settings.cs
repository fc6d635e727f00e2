namespace FraseForm.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
