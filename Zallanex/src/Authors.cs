namespace Zallanex
{
    using System;
    using System.Reflection;
    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// Klasa formularza autorów programu (z atrybutów Company i Copyright podzespołu)
    /// </summary>
    public partial class Authors : KryptonForm
    {
        #region Konstruktor klasy
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public Authors()
        {
            this.InitializeComponent();
            this.SetLanguage();
            Assembly assembly = typeof(Authors).Assembly;
            this.authorsLabel1.Values.Text = this.authorsLabel1.Text =
                ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company + "\r\n" +
                ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
        #endregion

        #region Metody klasy
        /// <summary>
        /// Funkcja ustawiająca język interfejsu formularza
        /// </summary>
        private void SetLanguage()
        {
            this.Text = GUI.Parse("Autorzy");
        }
        #endregion
    }
}
