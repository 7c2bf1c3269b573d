namespace Zallanex
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// Klasa formularza aktualizacji cen z pliku cennika
    /// </summary>
    public partial class Update : KryptonForm
    {
        #region Konstruktor klasy
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="ceny">Ceny z cennika: numer to RefNb, cena to tekst w bieżącej kulturze</param>
        /// <param name="DF">Dostęp do bazy SCHN_LIBRARY.sdf</param>
        public Update(List<element> ceny, DataFactory DF)
        {
            this.InitializeComponent();
            this.ceny = ceny ?? new List<element>();
            this.DF = DF;
            this.SetLanguage();
        }
        #endregion

        #region Prywatne pola klasy
        /// <summary>
        /// Ceny wczytane z pliku
        /// </summary>
        private List<element> ceny;

        /// <summary>
        /// Dostęp do bazy biblioteki
        /// </summary>
        private DataFactory DF;

        /// <summary>
        /// At most this many unmatched references are listed by name in the summary.
        /// </summary>
        private const int MaxListed = 30;
        #endregion

        #region Metody obslugi zdarzen
        /// <summary>
        /// Funkcja obsługi zdarzenia przycisku OK: zapis cen do bazy
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void updateButton1Click(object sender, EventArgs e)
        {
            // The same columns as the single price change (Options, "Zmiana ceny") are written,
            // plus Price, which the catalogue, search and bill of materials read.
            string[] sqls = {
                "UPDATE Prod SET Price = @price, net_price = @price WHERE RefNb = @refNb",
                "UPDATE MultiRef SET Price = @price, Prize = @price WHERE RefNb = @refNb",
                "UPDATE Accessories SET Price = @price WHERE RefNb = @refNb"
            };
            int rowsAffected = 0;
            List<string> notFound = new List<string>();
            SqlCeConnection scon = null;
            SqlCeCommand scmd = null;
            bool failed = false;

            this.UseWaitCursor = true;
            Application.DoEvents();
            try
            {
                scon = new SqlCeConnection(this.DF.conString);
                scon.Open();
                scmd = new SqlCeCommand();
                scmd.Connection = scon;
                foreach (element item in this.ceny)
                {
                    // cena was made by decimal.ToString() in the current culture, so it is read
                    // back the same way.
                    double price = Math.Round((double)Convert.ToDecimal(item.cena), 2);
                    int rows = 0;
                    foreach (string sql in sqls)
                    {
                        scmd.CommandText = sql;
                        scmd.Parameters.Clear();
                        scmd.Parameters.AddWithValue("@price", price);
                        scmd.Parameters.AddWithValue("@refNb", item.numer ?? string.Empty);
                        rows += scmd.ExecuteNonQuery();
                    }
                    if (rows == 0)
                        notFound.Add(item.numer);
                    rowsAffected += rows;
                }
            }
            catch (Exception ex)
            {
                failed = true;
                this.UseWaitCursor = false;
                KryptonMessageBox.Show(ex.Message);
            }
            finally
            {
                if (scmd != null) scmd.Dispose();
                if (scon != null)
                {
                    scon.Close();
                    scon.Dispose();
                }
                this.UseWaitCursor = false;
            }

            // After a failure the count covers the prices written before it, and the dialog stays
            // open (writing the same prices again is harmless).
            string message = GUI.Parse("Zaktualizowano") + ": " + rowsAffected + " " + GUI.Parse("wiersz/y");
            if (!failed && notFound.Count > 0)
            {
                message += "\r\n\r\n" + GUI.Parse("Nie znaleziono w bazie:") + " " + notFound.Count + "\r\n";
                int listed = Math.Min(notFound.Count, MaxListed);
                message += string.Join(", ", notFound.GetRange(0, listed).ToArray());
                if (notFound.Count > listed)
                    message += ", ...";
            }
            KryptonMessageBox.Show(message);
            // Only a complete update closes the dialog (the button has no DialogResult of its own,
            // as under Mono that would close it in any case).
            if (!failed)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Funkcja ustawiająca język interfejsu formularza
        /// </summary>
        private void SetLanguage()
        {
            this.updateButton2.Values.Text = this.updateButton2.Text = GUI.Parse("Anuluj");
            this.updateLabel1.Values.Text = this.updateLabel1.Text = GUI.Parse("Liczba cen w cenniku:") + " " + this.ceny.Count;
            this.Text = GUI.Parse("Aktualizacja");
        }
        #endregion
    }
}
