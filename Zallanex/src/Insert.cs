namespace Zallanex
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// Klasa formularza dodawania produktu użytkownika do tabeli Prod
    /// </summary>
    public partial class Insert : KryptonForm
    {
        #region Konstruktor klasy
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="DF">Dostęp do bazy SCHN_LIBRARY.sdf</param>
        /// <param name="mainForm">Okno główne, które po OK przeładowuje katalog</param>
        public Insert(DataFactory DF, MainForm mainForm)
        {
            this.InitializeComponent();
            this.SetLanguage();
            this.DF = DF;
        }
        #endregion

        #region Pola klasy
        /// <summary>
        /// The category of user products. MainForm compares catCombo.Text with this same text to
        /// allow "Usuń dowolny" and to take drawings from library\user\, so it is not translated.
        /// </summary>
        private const string Kategoria = "Produkty użytkownika";

        /// <summary>
        /// Dostęp do bazy biblioteki
        /// </summary>
        private DataFactory DF;
        #endregion

        #region Metody obslugi zdarzen
        /// <summary>
        /// Funkcja obsługi zdarzenia przycisku OK: zapis produktu do bazy
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void insertButton1Click(object sender, EventArgs e)
        {
            // The button itself has no DialogResult: under Mono setting one closes the dialog even
            // if the handler sets None again, so the dialog closes here only once the row is saved.
            string subcategory = this.insertTextBox1.Text.Trim();
            string product = this.insertTextBox2.Text.Trim();
            string refNb = this.insertTextBox3.Text.Trim();

            if (subcategory == "" || product == "" || refNb == "")
            {
                KryptonMessageBox.Show(GUI.Parse("Proszę uzupełnić puste pola"));
                return;
            }
            // A comma makes the catalogue read RefNb as a list of MultiRef references, '@' starts
            // the accessory list in a CAD block's attribute, and a quote breaks the catalogue's
            // row filter.
            if (refNb.IndexOfAny(new char[] { ',', '@', '\'' }) >= 0)
            {
                KryptonMessageBox.Show(GUI.Parse("Nr ref. nie może zawierać znaków: , @ '"));
                return;
            }

            SqlCeConnection scon = null;
            SqlCeCommand scmd = null;
            try
            {
                scon = new SqlCeConnection(this.DF.conString);
                scon.Open();

                // "Usuń dowolny" deletes every Prod row with the chosen RefNb, so a user product
                // must not share its RefNb with any other row.
                if (Query(scon, "SELECT RefNb FROM Prod WHERE RefNb = @refNb", "@refNb", refNb).Rows.Count > 0)
                {
                    KryptonMessageBox.Show(GUI.Parse("Ten nr ref. już istnieje w bazie"));
                    return;
                }

                // IDs are found by name or made as the next one. A new category comes last, so
                // CategoryID stays equal to the category's index in the catalogue.
                int categoryId = FindOrNext(
                    Query(scon, "SELECT DISTINCT CategoryID FROM Prod WHERE Category = @category", "@category", Kategoria),
                    Query(scon, "SELECT MAX(CategoryID) FROM Prod"));
                int subcategoryId = FindOrNext(
                    Query(scon, "SELECT DISTINCT SubcategoryID FROM Prod WHERE CategoryID = @category AND Subcategory = @subcategory",
                          "@category", categoryId, "@subcategory", subcategory),
                    Query(scon, "SELECT MAX(SubcategoryID) FROM Prod WHERE CategoryID = @category", "@category", categoryId));
                int productId = FindOrNext(
                    Query(scon, "SELECT DISTINCT ProductID FROM Prod WHERE CategoryID = @category AND SubcategoryID = @subcategory AND Product = @product",
                          "@category", categoryId, "@subcategory", subcategoryId, "@product", product),
                    Query(scon, "SELECT MAX(ProductID) FROM Prod WHERE CategoryID = @category AND SubcategoryID = @subcategory",
                          "@category", categoryId, "@subcategory", subcategoryId));

                scmd = new SqlCeCommand();
                scmd.Connection = scon;
                scmd.CommandType = CommandType.Text;
                scmd.CommandText = "INSERT INTO Prod (CategoryID, Category, SubcategoryID, Subcategory, ProductID, Product, RefNb, Description, " +
                    "Descrparam1, Valueparam1, Descrparam2, Valueparam2, Descrparam3, Valueparam3, Descrparam4, Valueparam4, " +
                    "Descrparam5, Valueparam5, Descrparam6, Valueparam6, Descrparam7, Valueparam7, Note1, Note2, " +
                    "Price, DisplayOrder, Designation, BlockName, SymbolName, MsymbolName, Housing, net_price, Date1) VALUES (" +
                    "@categoryId, @category, @subcategoryId, @subcategory, @productId, @product, @refNb, @description, " +
                    "@descrparam1, @valueparam1, '', '', '', '', '', '', '', '', '', '', '', '', '', '', " +
                    "@price, @displayOrder, @designation, @blockName, '', '', @housing, @price, @date)";
                scmd.Parameters.AddWithValue("@categoryId", categoryId);
                scmd.Parameters.AddWithValue("@category", Kategoria);
                scmd.Parameters.AddWithValue("@subcategoryId", subcategoryId);
                scmd.Parameters.AddWithValue("@subcategory", subcategory);
                scmd.Parameters.AddWithValue("@productId", productId);
                scmd.Parameters.AddWithValue("@product", product);
                scmd.Parameters.AddWithValue("@refNb", refNb);
                scmd.Parameters.AddWithValue("@description", this.insertTextBox4.Text);
                // The reference is the product's one parameter, so several references entered
                // under one product name stay selectable in the catalogue.
                scmd.Parameters.AddWithValue("@descrparam1", GUI.Parse("Nr ref."));
                scmd.Parameters.AddWithValue("@valueparam1", refNb);
                scmd.Parameters.AddWithValue("@price", (double)this.insertNumericUpDown1.Value);
                // DisplayOrder names the CAD layer the block goes on; "0" is the layer every
                // drawing has.
                scmd.Parameters.AddWithValue("@displayOrder", "0");
                scmd.Parameters.AddWithValue("@designation", this.insertTextBox6.Text.Trim());
                // The block (and its .wmf preview) is looked for in library\user\.
                scmd.Parameters.AddWithValue("@blockName", this.insertTextBox5.Text.Trim());
                scmd.Parameters.AddWithValue("@housing", false);
                // Like the library editor, a new row is stamped with its date.
                scmd.Parameters.AddWithValue("@date", DateTime.Now);
                scmd.ExecuteNonQuery();
                this.DialogResult = DialogResult.OK;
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
        }

        /// <summary>
        /// Funkcja ustawiająca język interfejsu formularza
        /// </summary>
        private void SetLanguage()
        {
            this.insertButton2.Values.Text = this.insertButton2.Text = GUI.Parse("Anuluj");
            this.insertLabel1.Values.Text = this.insertLabel1.Text = GUI.Parse("Podkategoria");
            this.insertLabel2.Values.Text = this.insertLabel2.Text = GUI.Parse("Produkt");
            this.insertLabel3.Values.Text = this.insertLabel3.Text = GUI.Parse("Nr ref.");
            this.insertLabel4.Values.Text = this.insertLabel4.Text = GUI.Parse("Opis");
            this.insertLabel5.Values.Text = this.insertLabel5.Text = GUI.Parse("Cena jedn.");
            this.insertLabel6.Values.Text = this.insertLabel6.Text = GUI.Parse("Nazwa bloku");
            this.insertLabel7.Values.Text = this.insertLabel7.Text = GUI.Parse("Oznaczenie");
            this.Text = GUI.Parse("Dodaj dowolny");
        }
        #endregion

        #region Metody pomocnicze
        /// <summary>
        /// Runs a SELECT with parameters given as name, value pairs and returns its table.
        /// </summary>
        private static DataTable Query(SqlCeConnection scon, string sql, params object[] parameters)
        {
            SqlCeDataAdapter adapter = new SqlCeDataAdapter(sql, scon);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                adapter.SelectCommand.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            DataSet set = new DataSet();
            adapter.Fill(set);
            adapter.Dispose();
            return set.Tables[0];
        }

        /// <summary>
        /// The ID found, or one more than the largest (0 when there is none).
        /// </summary>
        private static int FindOrNext(DataTable found, DataTable max)
        {
            if (found.Rows.Count > 0)
                return Convert.ToInt32(found.Rows[0][0]);
            if (max.Rows.Count == 0 || max.Rows[0][0] == DBNull.Value)
                return 0;
            return Convert.ToInt32(max.Rows[0][0]) + 1;
        }
        #endregion
    }
}
