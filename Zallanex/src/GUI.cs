/*
 * Translates Polish interface texts by looking them up in the language table of the static
 * settings SF, which must be set before the first call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
    public class GUI
    {
        public static SettingsFactory SF;

        /// <summary>
        /// Returns the column chosen by the LanguageId option. A missing row or an empty
        /// translation shows a message and returns the input unchanged.
        /// </summary>
        public static string Parse(string text)
        {
            DataRow[] plrow = SF.languages.Tables[0].Select("Polski = '" + (text ?? "").Replace("'", "''") + "'");
            if (plrow.Length > 0)
            {
                if(plrow[0][(int)SF.appoptions.Tables[0].Rows[0]["LanguageId"]].ToString().Length==0)
                {
                    KryptonMessageBox.Show("Nie ma zamiennika: " + text);
                    return text;
                }
                else
                {
                    return plrow[0][(int)SF.appoptions.Tables[0].Rows[0]["LanguageId"]].ToString();
                }
            }
            else
            {
                KryptonMessageBox.Show("Nie ma zamiennika: "+text);
                return text;
            }
        }
    }
}
