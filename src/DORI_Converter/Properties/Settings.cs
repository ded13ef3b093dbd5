namespace DORI_Converter.Properties
{
    internal sealed partial class Settings
    {
        // Mono saves each setting still at its default as an empty value, which then takes the
        // place of the default at the next start: set them all before saving.
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty setting in Properties)
            {
                this[setting.Name] = this[setting.Name];
            }
            base.Save();
        }
    }
}
