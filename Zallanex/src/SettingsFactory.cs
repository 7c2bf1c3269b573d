#region

using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace Zallanex
{
	/// <summary>
	/// Loads settings tables from SCHN_SETTINGS.sdf into DataSets and writes single values back.
	/// Call GetConnection, then the matching Get method, before any Set method, because each Set
	/// edits row 0 of the DataSet that Get filled.
	/// </summary>
	public class SettingsFactory
	{
		public SqlCeConnection con = null;
		public SqlCeDataAdapter dAdapter = null;
		public DataSet opcjerozdzielnic;
		public DataSet viewscale;
		public DataSet symbolscale;
		public DataSet appoptions;
		public DataSet languages;
		public DataSet about;
		
		/// <summary>
		/// The database file is looked for beside the executable, not in the current working
		/// directory.
		/// </summary>
		public string conString=("Datasource=" + Application.StartupPath + "\\SCHN_SETTINGS.sdf");

		/// <summary>
  		/// Nawiązanie połączenia z plikiem SCHN_SETTINGS.sdf (Compact SQL).
		/// </summary>
        public void GetConnection()
        {
			// The connection is opened only to prove the file can be reached, and it is closed
			// again in finally. Later Fill and Update calls open and close a closed connection
			// themselves.
			try {
	            con = new SqlCeConnection(conString);
	            con.Open();
			} 
			catch (Exception e) {
				// The failure is only shown, not rethrown, so con may be left unusable and the
				// next Fill will throw.
				KryptonMessageBox.Show(e.Message + "\n" + e.StackTrace);
			} 
            finally {
            	// con is null here only when the constructor itself threw.
            	if (con != null) con.Close();
			}
		}
		
		/// <summary>
  		/// Pobranie załadowanego adaptera AboutAdapter SCHN_SETTINGS.sdf -> tabela 'About'.
		/// </summary>
		public void GetAbout()
		{
            // Fill opens con if it is closed and closes it again afterwards. Each Get replaces the
            // whole DataSet, so row changes not yet saved are lost.
            dAdapter=new SqlCeDataAdapter("select * from About",con);
            about=new DataSet();
            dAdapter.Fill(about);            
            dAdapter.Dispose();			
		}
		
		/// <summary>
  		/// Pobranie załadowanego adaptera OpcjeRozdzielnicAdapter z pliku SCHN_SETTINGS.sdf (Compact SQL) -> tabela
  		/// OpcjeRozdzielnic.
		/// </summary>
		public void GetSwitchBoardOptions()
		{
            dAdapter=new SqlCeDataAdapter("select * from OpcjeRozdzielnic",con);
            opcjerozdzielnic=new DataSet();
            dAdapter.Fill(opcjerozdzielnic);
            dAdapter.Dispose();			
		}
		
		/// <summary>
  		/// Pobranie listy języków z pliku SCHN_SETTINGS.sdf (Compact SQL) -> tabela jezyki.
		/// </summary>
		public void GetLanguages()
		{
            dAdapter=new SqlCeDataAdapter("select * from jezyki",con);
            languages=new DataSet();
            dAdapter.Fill(languages);
            dAdapter.Dispose();			
		}
        
		/// <summary>
  		/// Ustawienie wartości LiczbaRozdzielnic w tabeli OpcjeRozdzielnic z pliku SCHN_SETTINGS.sdf przez opcjerozdzielnic.
		/// </summary>
        public void SetSwitchBoardCount(decimal liczbarozdzielnic)
        {
            dAdapter=new SqlCeDataAdapter();
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE OpcjeRozdzielnic SET LiczbaRozdzielnic = " + liczbarozdzielnic.ToString(),con);
			// Editing row 0 marks that DataSet row Modified, and Update runs UpdateCommand once
			// per modified row, so without this edit nothing is written. The command has no WHERE
			// clause, so it sets the column in every row of the table; the table is treated as
			// holding a single settings row. This throws if the table is empty or
			// GetSwitchBoardOptions was never called.
			DataRow drow=opcjerozdzielnic.Tables[0].Rows[0];
			drow["LiczbaRozdzielnic"]=liczbarozdzielnic;
            dAdapter.Update(opcjerozdzielnic);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
			
        }
        
 		/// <summary>
  		/// Ustawienie wartości StawkaRobocizny w tabeli OpcjeRozdzielnic z pliku SCHN_SETTINGS.sdf przez opcjerozdzielnic.
		/// </summary>
        public void SetSwitchBoardWork(decimal stawkarobocizny)
        {
            dAdapter=new SqlCeDataAdapter();
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE OpcjeRozdzielnic SET StawkaRobocizny = " + stawkarobocizny.ToString().Replace(',','.'),con);
			DataRow drow=opcjerozdzielnic.Tables[0].Rows[0];
			drow["StawkaRobocizny"]=stawkarobocizny;
            dAdapter.Update(opcjerozdzielnic);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
			
        }
		
 		/// <summary>
  		/// Ustawienie wartości StawkaMaterialow w tabeli OpcjeRozdzielnic z pliku SCHN_SETTINGS.sdf przez opcjerozdzielnic.
		/// </summary>
        public void SetSwitchBoardAdditional(decimal stawkamaterialow)
        {
            dAdapter=new SqlCeDataAdapter();
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE OpcjeRozdzielnic SET StawkaMaterialow = " + stawkamaterialow.ToString().Replace(',','.'),con);
			DataRow drow=opcjerozdzielnic.Tables[0].Rows[0];
			drow["StawkaMaterialow"]=stawkamaterialow;
            dAdapter.Update(opcjerozdzielnic);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Pobranie załadowanego adaptera ViewScaleAdapter z pliku SCHN_SETTINGS.sdf (Compact SQL) -> tabela
  		/// view_scale_list.
		/// </summary>
        public void GetViewScales()
		{
            dAdapter=new SqlCeDataAdapter("SELECT * FROM view_scale_list",con);
            viewscale=new DataSet();
            dAdapter.Fill(viewscale);            
            dAdapter.Dispose();
		}

		public void GetSymbolScales()
		{
            dAdapter=new SqlCeDataAdapter("SELECT * FROM symbol_scale_list",con);
            symbolscale=new DataSet();
            dAdapter.Fill(symbolscale);            
            dAdapter.Dispose();			
		}
		
		/// <summary>
  		/// Pobranie załadowanego adaptera Opcje z pliku SCHN_SETTINGS.sdf (Compact SQL) -> tabela Opcje.
		/// </summary>
		public void GetAppOptions()
		{
            dAdapter=new SqlCeDataAdapter("select * from Opcje",con);
            appoptions=new DataSet();
            dAdapter.Fill(appoptions);
            dAdapter.Dispose();
		}

		/// <summary>
  		/// Ustawienie wartości Skala_Symboli w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions
		/// </summary>
		public void SetSymbolScale(decimal scale)
        {
            dAdapter=new SqlCeDataAdapter();
            // decimal.ToString follows the current culture, so under a culture with a comma
            // separator 1.5 becomes "1,5". The replace turns it back into the SQL literal 1.5.
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Skala_Symboli = " + scale.ToString().Replace(',','.'),con);
			// Same pattern as the switchboard setters, applied to Opcje through appoptions:
			// GetAppOptions must run first and the table must not be empty.
			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Skala_Symboli"]=scale;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }

		/// <summary>
  		/// Ustawienie wartości Skala_Widoku w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions
		/// </summary>
        public void SetViewScale(decimal scale)
        {
            dAdapter=new SqlCeDataAdapter();
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Skala_Widoku = " + scale.ToString().Replace(',','.'),con);
			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Skala_Widoku"]=scale;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości Aplikacja w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetWorkMode(int mode)
        {
            dAdapter=new SqlCeDataAdapter();
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Aplikacja = " + mode,con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Aplikacja"]=mode;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości ProjectCreator w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetProjectCreator(string creator)
        {
            dAdapter=new SqlCeDataAdapter();
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET ProjectCreator = @creator",con);
           	// A null creator is stored as an empty string in the database, while the DataRow
           	// receives the value exactly as passed.
           	dAdapter.UpdateCommand.Parameters.AddWithValue("@creator", creator ?? "");
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["ProjectCreator"]=creator;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości Potwierdzenia w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetMonits(bool monit)
        {
            dAdapter=new SqlCeDataAdapter();
           	// Convert.ToInt16 turns true into 1 and false into 0 for the SQL literal.
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Potwierdzenia = " + Convert.ToInt16(monit),con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Potwierdzenia"]=monit;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości Automatyczne w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetAuto(bool auto)
        {
            dAdapter=new SqlCeDataAdapter();
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Automatyczne = " + Convert.ToInt16(auto),con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Automatyczne"]=auto;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }

		/// <summary>
  		/// Ustawienie wartości Odwroc w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetReverse(bool odwroc)
        {
            dAdapter=new SqlCeDataAdapter();
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET Odwroc = " + Convert.ToInt16(odwroc),con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["Odwroc"]=odwroc;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości LanguageId w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetLanguage(int language)
        {
            dAdapter=new SqlCeDataAdapter();
           	// Values outside -32768..32767 make Convert.ToInt16 throw OverflowException before
           	// anything is written.
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET LanguageId = " + Convert.ToInt16(language),con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["LanguageId"]=language;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości WygladOkna w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetVisual(int visual)
        {
            dAdapter=new SqlCeDataAdapter();
           	// Same Int16 range rule as SetLanguage applies to visual.
           	dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET WygladOkna = " + Convert.ToInt16(visual),con);
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["WygladOkna"]=visual;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
        
		/// <summary>
  		/// Ustawienie wartości PriceListDate, PriceListComment i PriceListCurrency w tabeli Opcje z pliku SCHN_SETTINGS.sdf przez appoptions.
		/// </summary>
        public void SetBaseActualization(string currency, string date, string comment)
        {
            dAdapter=new SqlCeDataAdapter();
            dAdapter.UpdateCommand=new SqlCeCommand("UPDATE Opcje SET PriceListDate = @date, PriceListComment = @comment, PriceListCurrency = @currency",con);
            // Null arguments are written to the database as empty strings.
            dAdapter.UpdateCommand.Parameters.AddWithValue("@date", date ?? "");
            dAdapter.UpdateCommand.Parameters.AddWithValue("@comment", comment ?? "");
            dAdapter.UpdateCommand.Parameters.AddWithValue("@currency", currency ?? "");
   			DataRow drow=appoptions.Tables[0].Rows[0];
			drow["PriceListCurrency"]=currency;
			drow["PriceListComment"]=comment;
			drow["PriceListDate"]=date;
            dAdapter.Update(appoptions);
            dAdapter.UpdateCommand.Dispose();
            dAdapter.Dispose();
        }
	}
}
