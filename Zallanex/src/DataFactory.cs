/*
 * Wraps a SQL Server Compact database file in the application's startup folder and loads query
 * results into public DataSet fields for the forms to read. GetConnection builds the shared
 * connection, which the Get methods then hand to a data adapter. Each Get method replaces its own
 * DataSet field with a fresh one and fills it, so callers read that field after the call returns.
 * Category, subcategory and product lookups narrow the Prod table one level at a time, while other
 * methods search by reference number, by text pattern or by accessory compatibility. RemoveProd
 * deletes rows through its own connection instead of the shared one.
 */
namespace Zallanex
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using ComponentFactory.Krypton.Toolkit;
    using System.Windows.Forms;
    
    /// <summary>
    /// Klasa Interfejsu Dostepu do Danych
    /// </summary>
    public class DataFactory
    {
        #region Pola klasy
        /// <summary>
        /// The path is built from the startup folder, so the .sdf file must sit beside the
        /// executable; RemoveProd builds the same string again rather than reading this field.
        /// </summary>
        public string conString = "Datasource=" + System.Windows.Forms.Application.StartupPath + @"\SCHN_LIBRARY.sdf";
        /// <summary>
        /// Used by every Get method and null until GetConnection runs, so that call must come
        /// first.
        /// </summary>
        public SqlCeConnection con;
        /// <summary>
        /// Shared by most queries: each one assigns a new adapter here and disposes it after
        /// filling; GetSubCategory_list uses a local adapter instead.
        /// </summary>
        public SqlCeDataAdapter dAdapter;
        /// <summary>
        /// Each DataSet field gets a new instance on every query, so a reference kept from before
        /// the call still points at the old results.
        /// </summary>
        public DataSet category_listSet;
        public DataSet subcategory_listSet;
        public DataSet prod_product_listSet;
        public DataSet prods_listSet;
        public DataSet multi_listSet;
        public DataSet find_listSet;
        public DataSet findacc_listSet;
        public DataSet prod_2_listSet;
        public DataSet accessories_listSet;
        public string filtr;
        #endregion


        //polaczenie z baza danych
        #region Funkcje polaczenia z baza danych
        public void GetConnection()
        {
            try
            {
                // Opening here only checks that the file can be reached; the finally block closes
                // it again, and each adapter's Fill opens and closes the closed connection for its
                // own query.
                this.con = new SqlCeConnection(conString);
                this.con.Open();
            }
            catch (Exception e)
            {
                // The error is shown in a message box and not rethrown, so callers carry on with
                // con either null or unopened.
                KryptonMessageBox.Show(e.Source + "\n" + e.Message);
            }
            finally
            {
                if (this.con != null) con.Close();
            }
        }
        
        public void GetProd2()
        {
            // Loads only the RefNb column of rows whose Housing is 1.
            dAdapter = new SqlCeDataAdapter("SELECT RefNb from Prod WHERE Housing = 1", con);
            prod_2_listSet = new DataSet();
            dAdapter.Fill(prod_2_listSet);
            dAdapter.Dispose();
        }

        // These funcitons are used to get dataset which content will be used to fill TreeView nodes

        public void GetCategory_list()
        {
            // DISTINCT over both columns gives one row per category name and ID pair, ordered by
            // ID.
            dAdapter = new SqlCeDataAdapter("SELECT DISTINCT Category, CategoryID FROM Prod ORDER BY CategoryID", con);
            category_listSet = new DataSet();
            dAdapter.Fill(category_listSet);
            dAdapter.Dispose();
        }

        public void GetSubCategory_list(string category)
        {
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT DISTINCT Category, CategoryID, SubcategoryID, Subcategory FROM Prod WHERE CategoryID=@category", con);
            // A null category is sent as DBNull, and CategoryID = NULL matches no row, so the
            // result table is empty.
            adapter.SelectCommand.Parameters.AddWithValue("@category", (object)category ?? DBNull.Value);
            subcategory_listSet = new DataSet();
            adapter.Fill(subcategory_listSet);
            adapter.Dispose();
        }

        public void GetProduct_list(string category, string subcategory)
        {
            // Second level of the narrowing: the category and subcategory IDs from the earlier
            // lookups select the distinct products beneath them.
            dAdapter = new SqlCeDataAdapter("SELECT DISTINCT Product, ProductID FROM Prod WHERE CategoryID=@category" +
                                            " AND SubcategoryID=@subcategory ORDER BY ProductID", con);
            dAdapter.SelectCommand.Parameters.AddWithValue("@category", (object)category ?? DBNull.Value);
            dAdapter.SelectCommand.Parameters.AddWithValue("@subcategory", (object)subcategory ?? DBNull.Value);
            prod_product_listSet = new DataSet();
            dAdapter.Fill(prod_product_listSet);
            dAdapter.Dispose();
            
        }
        
        public void GetProds_list(string category, string subcategory, string product)
        {
            // Third level: returns full rows for one category, subcategory and product
            // combination.
            dAdapter = new SqlCeDataAdapter("SELECT * FROM Prod WHERE CategoryID=@category AND SubCategoryID=@subcategory AND ProductID=@product", con);
            dAdapter.SelectCommand.Parameters.AddWithValue("@category", (object)category ?? DBNull.Value);
            dAdapter.SelectCommand.Parameters.AddWithValue("@subcategory", (object)subcategory ?? DBNull.Value);
            dAdapter.SelectCommand.Parameters.AddWithValue("@product", (object)product ?? DBNull.Value);
            prods_listSet = new DataSet();
            dAdapter.Fill(prods_listSet);
            dAdapter.Dispose();
        }

        public void GetMultiRef_list(string refnb)
        {
            string sql_string = "SELECT RefNb, Name, Price FROM MultiRef WHERE RefNb = @refnb";            
            dAdapter = new SqlCeDataAdapter(sql_string, con);
            // Unlike the lookups above, a null refnb becomes an empty string, so the query matches
            // rows whose RefNb is empty.
            dAdapter.SelectCommand.Parameters.AddWithValue("@refnb", refnb ?? string.Empty);
            multi_listSet = new DataSet();
            dAdapter.Fill(multi_listSet);
            dAdapter.Dispose();
        }

        public void GetFind_list(string refnb)
        {
            string sql_string = "SELECT * FROM Prod WHERE RefNb = @refnb";
            dAdapter = new SqlCeDataAdapter(sql_string, con);
            dAdapter.SelectCommand.Parameters.AddWithValue("@refnb", refnb ?? string.Empty);
            find_listSet = new DataSet();
            dAdapter.Fill(find_listSet);
            dAdapter.Dispose();
        }

        public void GetFindAccessory_list(string refnb)
        {
            string sql_string = "SELECT * FROM Accessories WHERE RefNb = @refnb";
            dAdapter = new SqlCeDataAdapter(sql_string, con);
            dAdapter.SelectCommand.Parameters.AddWithValue("@refnb", refnb ?? string.Empty);
            findacc_listSet = new DataSet();
            dAdapter.Fill(findacc_listSet);
            dAdapter.Dispose();
        }

        public void RemoveProd(string refnb)
        {
            // Opens a separate connection for the delete; it is closed in the finally block after
            // the command runs.
            SqlCeConnection myConnection = new SqlCeConnection(@"Datasource=" + Application.StartupPath + @"\SCHN_LIBRARY.sdf");
            
            myConnection.Open();
            String sql = "DELETE FROM PROD WHERE RefNb=@refnb";
            SqlCeCommand myCommand = new SqlCeCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@refnb", refnb ?? string.Empty);
            
            try
            {
                // Deletes every Prod row with that reference number; the returned row count is not
                // used.
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Dispose();
                myConnection.Close();
            }
        }

        public void GetFind_like(string refnb, string desc)
        {
            // Both values go to LIKE unchanged, so callers supply the wildcards; for example,
            // refnb "AB%" with desc "%" returns every row whose RefNb starts with AB. The results
            // overwrite find_listSet, the same field GetFind_list fills.
            string sql_string = "SELECT RefNb, Description FROM Prod WHERE RefNb LIKE @refnb AND Description LIKE @desc";
            dAdapter = new SqlCeDataAdapter(sql_string, con);
            dAdapter.SelectCommand.Parameters.AddWithValue("@refnb", refnb ?? string.Empty);
            dAdapter.SelectCommand.Parameters.AddWithValue("@desc", desc ?? string.Empty);
            find_listSet = new DataSet();
            dAdapter.Fill(find_listSet);
            dAdapter.Dispose();
        }

        public String QuotedStr(String value)
        {
            // The value abc becomes 'abc'; quote characters inside the value are kept as they are.
            return "\'" + value + "\'";
        }

        public void GetAccessories_list(string s)
        {
            dAdapter = new SqlCeDataAdapter("SELECT * FROM Accessories WHERE Compatibility LIKE @compatibility ORDER BY ID", con);
            // For s = "12" the pattern is "%,12,%", which matches only where the Compatibility
            // text holds 12 with a comma on each side.
            dAdapter.SelectCommand.Parameters.AddWithValue("@compatibility", "%," + s + ",%");
            accessories_listSet = new DataSet();
            dAdapter.Fill(accessories_listSet);
            dAdapter.Dispose();
        }
        #endregion
    }
}
