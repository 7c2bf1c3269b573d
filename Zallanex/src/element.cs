/*
 * Plain public holder of a string numer, a seven-slot int array and a string cena.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.Odbc;
using NDde.Client;

namespace Zallanex
{
    public class element
    {
        public string numer;
        public int[] used = new int[7];
        public string cena;

        public element() { }
    }
}
