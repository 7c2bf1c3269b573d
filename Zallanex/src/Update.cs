namespace Zallanex
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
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
            this.ceny = ceny;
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
                    double price = Convert.ToDouble(item.cena);
                    int rows = 0;
                    foreach (string sql in sqls)
                    {
                        scmd.CommandText = sql;
                        scmd.Parameters.Clear();
                        scmd.Parameters.AddWithValue("@price", price);
                        scmd.Parameters.AddWithValue("@refNb", item.numer);
                        rows += scmd.ExecuteNonQuery();
                    }
                    if (rows == 0)
                        notFound.Add(item.numer);
                    rowsAffected += rows;
                }
            }
            catch (Exception ex)
            {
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
            }

            // After a failure the count covers the prices written before it.
            string message = GUI.Parse("Zaktualizowano") + ": " + rowsAffected + " " + GUI.Parse("wiersz/y");
            if (notFound.Count > 0)
                message += "\r\n\r\n" + GUI.Parse("Nie znaleziono w bazie:") + " " + string.Join(", ", notFound.ToArray());
            KryptonMessageBox.Show(message);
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
