namespace DORI_Converter.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public float dimTestiTesti
        {
            get { return ((float)(this["dimTestiTesti"])); }
            set { this["dimTestiTesti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public float offsetXTestiTesti
        {
            get { return ((float)(this["offsetXTestiTesti"])); }
            set { this["offsetXTestiTesti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public float offsetYTestiTesti
        {
            get { return ((float)(this["offsetYTestiTesti"])); }
            set { this["offsetYTestiTesti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DXFVersion
        {
            get { return ((int)(this["DXFVersion"])); }
            set { this["DXFVersion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Punti")]
        public string nomeLayerPunti
        {
            get { return ((string)(this["nomeLayerPunti"])); }
            set { this["nomeLayerPunti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Numerazione")]
        public string nomeLayerTesti
        {
            get { return ((string)(this["nomeLayerTesti"])); }
            set { this["nomeLayerTesti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color colorLayerPunti
        {
            get { return ((global::System.Drawing.Color)(this["colorLayerPunti"])); }
            set { this["colorLayerPunti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color colorLayerTesti
        {
            get { return ((global::System.Drawing.Color)(this["colorLayerTesti"])); }
            set { this["colorLayerTesti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cyan")]
        public global::System.Drawing.Color colorSP
        {
            get { return ((global::System.Drawing.Color)(this["colorSP"])); }
            set { this["colorSP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color colorOR
        {
            get { return ((global::System.Drawing.Color)(this["colorOR"])); }
            set { this["colorOR"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color colorOE
        {
            get { return ((global::System.Drawing.Color)(this["colorOE"])); }
            set { this["colorOE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Magenta")]
        public global::System.Drawing.Color colorPD
        {
            get { return ((global::System.Drawing.Color)(this["colorPD"])); }
            set { this["colorPD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color colorZD
        {
            get { return ((global::System.Drawing.Color)(this["colorZD"])); }
            set { this["colorZD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HWkey
        {
            get { return ((string)(this["HWkey"])); }
            set { this["HWkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ActivactionKey
        {
            get { return ((string)(this["ActivactionKey"])); }
            set { this["ActivactionKey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool open_after
        {
            get { return ((bool)(this["open_after"])); }
            set { this["open_after"] = value; }
        }
    }
}
