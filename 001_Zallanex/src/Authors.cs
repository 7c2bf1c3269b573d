namespace Zallanex
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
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
            this.authorsLabel1.Values.Text = this.authorsLabel1.Text = AuthorsText();
        }
        #endregion

        #region Metody klasy
        /// <summary>
        /// The company line, then the copyright line; a missing attribute gives no line.
        /// </summary>
        public static string AuthorsText()
        {
            Assembly assembly = typeof(Authors).Assembly;
            string company = Application.CompanyName;
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length > 0)
                company = ((AssemblyCompanyAttribute)attributes[0]).Company;
            string copyright = "";
            attributes = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length > 0)
                copyright = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;

            string text = company ?? "";
            if (!string.IsNullOrEmpty(copyright))
                text += (text.Length > 0 ? "\r\n" : "") + copyright;
            return text;
        }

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
