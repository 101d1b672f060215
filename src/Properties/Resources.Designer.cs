namespace WinFormsAppXMLDocSpesa.Properties
{
    /// <summary>
    /// Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WinFormsAppXMLDocSpesa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Icona della form principale.
        /// </summary>
        internal static global::System.Drawing.Icon _730
        {
            get
            {
                return (global::System.Drawing.Icon)ResourceManager.GetObject("_730");
            }
        }

        /// <summary>
        /// Testo RTF della scheda Impostazioni.
        /// </summary>
        internal static string Impostazioni
        {
            get
            {
                return ResourceManager.GetString("Impostazioni");
            }
        }

        /// <summary>
        /// Testo RTF della scheda Configurazione.
        /// </summary>
        internal static string Attivazione
        {
            get
            {
                return ResourceManager.GetString("Attivazione");
            }
        }
    }
}
