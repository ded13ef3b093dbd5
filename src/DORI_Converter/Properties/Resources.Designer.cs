namespace DORI_Converter.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DORI_Converter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap iconav2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iconav2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap iconav21
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iconav21", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap carica
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("carica", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap drop
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("drop", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap mondo1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mondo1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap nuovo_schema
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("nuovo_schema", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap aggiorna_schema
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("aggiorna_schema", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SP
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SP", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ZD
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ZD", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap parziale
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("parziale", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap totale
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("totale", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap info
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap note_rilascio
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("note_rilascio", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap attivazione
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("attivazione", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap licenza
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("licenza", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap manuale
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("manuale", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap sito
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sito", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap espandi
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("espandi", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap comprimi
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("comprimi", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap X
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("X", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap impostazioni
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("impostazioni", resourceCulture))); }
        }

        internal static byte[] Manuale_DORI_Converter
        {
            get { return ((byte[])(ResourceManager.GetObject("Manuale_DORI_Converter", resourceCulture))); }
        }

        internal static byte[] Licenza_uso_DORI_Converter
        {
            get { return ((byte[])(ResourceManager.GetObject("Licenza_uso_DORI_Converter", resourceCulture))); }
        }
    }
}
