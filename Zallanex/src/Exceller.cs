/*
 * Builds a cost breakdown of a project's switchboards in one of two forms: a new Excel workbook
 * driven through late-bound COM calls, or separator-delimited text written to a caller's
 * StreamWriter. Both paths walk each switchboard that has parts and fill the shared Produkty list
 * in one of three layouts chosen by the zamowienie argument (0, 1 or 2). They then write one row
 * per part or sub-item, followed by totals. The Excel path writes formulas for row sums and
 * totals, while the text path computes row sums in C# and takes totals from the switchboard's
 * stored cost fields. The Excel path needs the constructor that starts Excel; otherwise
 * Zestawienie writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
    public class Exceller
    {
        /// <summary>
        /// COM objects for the running Excel instance, plus the workbook, sheet collection and
        /// first sheet that Zestawienie creates. oApp stays null when Excel could not be started or
        /// was never requested.
        /// </summary>
        private object oApp, oBooks, oBook, oSheets, oSheet;
        /// <summary>
        /// Working list for the switchboard being exported. Each export loop replaces it per
        /// switchboard, CopyProducts and Compact fill it, and CompactObudowa swaps in a new list.
        /// </summary>
        private List<Product> Produkty;
        private DataFactory DF;

        /// <summary>
        /// Starts Excel at once, so Zestawienie has an application to write into.
        /// </summary>
        public Exceller(DataFactory d)
        {
            DF = d;
            GetExcel();
        }

        /// <summary>
        /// Leaves oApp null, so only ZestawienieTXT produces output; Zestawienie would return at
        /// its first check.
        /// </summary>
        public Exceller(DataFactory d, bool txt)
        {
            DF = d;
        }

        /// <summary>
        /// Resolves Excel by its ProgID and creates it late-bound, so no interop assembly is
        /// referenced. Any failure shows a message and leaves oApp null.
        /// </summary>
        private void GetExcel()
        {
            try
            {
                Type oExcelObj = Type.GetTypeFromProgID("Excel.Application");
                oApp = Activator.CreateInstance(oExcelObj);
            }
            catch (Exception)
            {
                KryptonMessageBox.Show(GUI.Parse("Export do Excela niepowiódł sie"));
            }
        }

        public void Zestawienie(Project project, int zamowienie)
        {
            // Without an Excel instance the whole export is skipped, beyond the message GetExcel
            // already showed.
            if (oApp == null) return;

            //формат чисел по умолчанию
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
            // Switches to en-US while writing cells so that numbers and formulas reach Excel with
            // a dot as the decimal separator. The previous culture is put back at the end, also
            // when a call throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {

            // Calls Workbooks.Add with no arguments: the null literal binds to the object[]
            // overload of InvokeMethod, so InvokeMember receives no parameter list. Item 1 is the
            // new workbook's first worksheet.
            oBooks = GetProperty(oApp, "Workbooks");
            oBook = InvokeMethod(oBooks, "Add", null);
            oSheets = GetProperty(oBook, "Worksheets");
            oSheet = GetProperty(oSheets, "Item", 1);

            // The header block occupies rows 3 to 8, with labels in column B and values in column
            // C; part rows begin at row 10.
            Cell(oSheet, 3, 2, GUI.Parse("Projekt"));
            Cell(oSheet, 3, 3, project.project_name);
            Cell(oSheet, 4, 2, GUI.Parse("Obiekt"));
            Cell(oSheet, 4, 3, project.project_localization);
            Cell(oSheet, 5, 2, GUI.Parse("Numer"));
            Cell(oSheet, 5, 3, project.project_no);
            Cell(oSheet, 6, 2, GUI.Parse("Wersja"));
            Cell(oSheet, 6, 3, project.project_ver);
            Cell(oSheet, 7, 2, GUI.Parse("Data"));
            Cell(oSheet, 7, 3, project.project_date);
            Align(oSheet, ExA(7, 3), (-4131));
            Cell(oSheet, 8, 2, GUI.Parse("Opracował"));
            Cell(oSheet, 8, 3, project.project_creator);
            // Columns A to D are set to text before any part row is written, so designations and
            // reference numbers keep their exact characters. This is followed by the per-column
            // number formats.
            TextFormat(oSheet, "A:D");
            NumberFormat(oSheet, "D:D", "0");
            NumberFormat(oSheet, "E:F", "### ### ### ##0.00");
            // Gives the date cell C7 its own date format, overriding the text format just applied
            // to column C.
            ProcentFormat(oSheet, "C7", "yyyy-mm-dd");

            int i = 10;

            foreach (SwitchBoard swb in project.SwitchBoards)
            {
                if (swb.Products.Count == 0) continue;
                // The switchboard title goes in column C of the current row. The first i++ moves
                // to the column header row, and the second i++ to the first part row.
                Color(oSheet, ExA(i, 3), 255);
                Cell(oSheet, i++, 3, swb.swbrd_name + " - " + swb.swbrd_count + " " + GUI.Parse("szt."));

                Cell(oSheet, i, 1, GUI.Parse("Oznaczenie")); 
                Cell(oSheet, i, 2, GUI.Parse("Nr referencyjny"));
                Cell(oSheet, i, 3, GUI.Parse("Opis"));
                Cell(oSheet, i, 4, GUI.Parse("Ilość"));
                Cell(oSheet, i, 5, GUI.Parse("Cena"));
                Cell(oSheet, i++, 6, GUI.Parse("Suma"));

                Produkty = new List<Product>();

                // Modes 0 and 1 keep each part separate. The list is sorted by designation, the
                // leading parts with a non-empty designation are counted, and only the rest are
                // sorted by reference number. Example: designations "Q1", "Q2", "", "" give k = 2,
                // so items 2 and 3 are re-sorted. The count stops at the first empty designation.
                if (zamowienie == 0)
                {
                    CopyProducts(swb);
                    Produkty.Sort(new DesignationComparator());
                    int k = 0;
                    foreach (Product p in Produkty)
                    {
                        if (p.Designation != "")
                        {
                            k++;
                        }
                        else { break; }
                    }
                    Produkty.Sort(k, Produkty.Count - k, new RefNBComparator());
                }
                else if (zamowienie == 2)
                {
                    // Mode 2 merges equal parts with Compact and orders everything by reference
                    // number. The designation column A is removed from the sheet at the end.
                    Compact(swb);
                    Produkty.Sort(new RefNBComparator());
                }
                else if (zamowienie == 1)
                {
                    CopyProducts(swb);
                    Produkty.Sort(new DesignationComparator());
                    int k = 0;
                    foreach (Product p in Produkty)
                    {
                        if (p.Designation != "")
                        {
                            k++;
                        }
                        else { break; }
                    }
                    Produkty.Sort(k, Produkty.Count - k, new RefNBComparator());
                    // Called before CompactObudowa, whose CheckProd2 queries DF.prod_2_listSet.
                    DF.GetProd2();
                    CompactObudowa(swb.swbrd_count);
                }

                // j remembers the first part row, so the materials total can sum from it.
                int j = i;

                foreach (Product p in Produkty)
                {
                    // A part with sub-items is written only as its sub-item rows; the parent row
                    // itself does not appear. Quantities are multiplied by the switchboard count.
                    if (p.Products.Count > 0)
                    {
                        foreach (Product pp in p.Products)
                        {
                            Cell(oSheet, i, 1, pp.Designation);
                            Cell(oSheet, i, 2, pp.RefNB);
                            Cell(oSheet, i, 3, pp.Description);
                            Cell(oSheet, i, 4, pp.Count * swb.swbrd_count);
                            Cell(oSheet, i, 5, pp.Price);
                            // C# evaluates arguments left to right, so i++ has already advanced i
                            // when the formula is built, and i - 1 is this row. Example: on row
                            // 12, cell F12 gets "=D12*E12".
                            Cell(oSheet, i++, 6, "=" + ExA(i - 1, 4) + "*" + ExA(i - 1, 5));
                        }
                    }
                    else
                    {
                        Cell(oSheet, i, 1, p.Designation);
                        Cell(oSheet, i, 2, p.RefNB);
                        Cell(oSheet, i, 3, p.Description);
                        Cell(oSheet, i, 4, p.Count * swb.swbrd_count);
                        Cell(oSheet, i, 5, p.Price);
                        Cell(oSheet, i++, 6, "=" + ExA(i - 1, 4) + "*" + ExA(i - 1, 5));
                    }
                }

                // Leaves one blank row after the parts, and the sums include it. Example: parts in
                // rows 12 to 15 leave i at 16, so the total goes on row 17 with "=Sum(D12:D16)"
                // and "=Sum(F12:F16)".
                i++;
                Cell(oSheet, i, 3, GUI.Parse("Materiały podstawowe"));
                Cell(oSheet, i, 4, "=Sum(" + ExA(j, 4) + ":" + ExA(i - 1, 4) + ")");
                Cell(oSheet, i, 6, "=Sum(" + ExA(j, 6) + ":" + ExA(i - 1, 6) + ")");
                i++;

                Cell(oSheet, i, 3, GUI.Parse("Materiały dodatkowe"));
                // A fixed amount goes straight into column F, times the switchboard count.
                // Otherwise column D gets the percentage, and F multiplies it by the materials
                // total on the row above.
                if (swb.swbrd_additional == true)
                { 
                    Cell(oSheet, i++, 6, swb.swbrd_additional_money * swb.swbrd_count);
                }
                else
                {
                    // The cell is set to a percent format before the "N%" text is written, so
                    // Excel stores a fraction and the formula in F multiplies by it.
                    ProcentFormat(oSheet, ExA(i, 4), "0%");
                    Cell(oSheet, i, 4, swb.swbrd_additional_procent.ToString() + "%");
                    Cell(oSheet, i, 6, "=" + ExA(i, 4) + "*" + ExA(i - 1, 6));
                    i++;
                }
                
                Cell(oSheet, i, 3, GUI.Parse("Robocizna")); 
                if (swb.swbrd_work == true)
                {
                    Cell(oSheet, i++, 6, swb.swbrd_work_money * swb.swbrd_count); 
                }
                else
                {
                    ProcentFormat(oSheet, ExA(i, 4), "0%");
                    Cell(oSheet, i, 4, swb.swbrd_work_procent.ToString() + "%");
                    // i - 2 skips the additional-materials row and points back at the basic
                    // materials total, so the labour percentage is taken from basic materials
                    // only. Example: totals on row 17, additional on 18 and labour on 19 give
                    // "=D19*F17".
                    Cell(oSheet, i, 6, "=" + ExA(i, 4) + "*" + ExA(i - 2, 6));
                    i++;
                }

                Cell(oSheet, i, 3, GUI.Parse("Razem")); 
                // Sums the three rows above: basic materials, additional materials and labour. The
                // four rows from basic materials down to this total get the same font colour and
                // alignment.
                Cell(oSheet, i, 6, "=Sum(" + ExA(i - 3, 6) + ":" + ExA(i - 1, 6) + ")");
                Color(oSheet, ExA(i - 3, 3) + ":" + ExA(i, 6), 8388608);
                Align(oSheet, ExA(i - 3, 3) + ":" + ExA(i, 6), (-4152));

                // Leaves three empty rows before the next switchboard's title.
                i += 4;
            }

            // AutoFit covers A:F before column A is deleted in mode 2. Excel then shifts the
            // remaining columns and their formula references left.
            AutoFit(oSheet);
            if (zamowienie == 2) Delete(oSheet);

            // The workbook is handed over open and visible; nothing here saves or closes it.
            SetProperty(oApp, "Visible", true);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultureInfo;
            }
        }

        /// <summary>
        /// Modes 0 and 1 get one extra leading separator for the designation column that mode 2
        /// leaves out. Any other mode value also gets none.
        /// </summary>
        private string PrintSeparator (int zamowienie, string separator)
        {
            if (zamowienie == 0 || zamowienie == 1) return separator;
            return "";
        }

        /// <summary>
        /// Writes the same layout as Zestawienie as separator-delimited lines, one per row. No
        /// culture switch happens here, so numbers follow the current thread culture's format.
        /// </summary>
        public void ZestawienieTXT(Project project, int zamowienie, string separator, StreamWriter sw)
        {
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Projekt") + separator + project.project_name);
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Obiekt") + separator + project.project_localization);
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Numer") + separator + project.project_no);
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Wersja") + separator + project.project_ver);
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Data") + separator + project.project_date);
            sw.WriteLine(PrintSeparator(zamowienie, separator) + GUI.Parse("Opracował") + separator + project.project_creator);
            sw.WriteLine();

            foreach (SwitchBoard swb in project.SwitchBoards)
            {
                if (swb.Products.Count == 0) continue;
               
                sw.WriteLine(PrintSeparator(zamowienie, separator) + separator + swb.swbrd_name + " - " + swb.swbrd_count + " " + GUI.Parse("szt."));
               
                // In mode 2 the designation header and values are left out, matching the column
                // that Zestawienie deletes.
                if (zamowienie != 2) sw.Write(GUI.Parse("Oznaczenie") + separator);
                sw.WriteLine(GUI.Parse("Nr referencyjny") + separator + GUI.Parse("Opis") + separator + GUI.Parse("Ilość") + separator + GUI.Parse("Cena") + separator + GUI.Parse("Suma"));

                Produkty = new List<Product>();

                if (zamowienie == 0)
                {
                    CopyProducts(swb);
                    Produkty.Sort(new DesignationComparator());
                    int k = 0;
                    foreach (Product p in Produkty)
                    {
                        if (p.Designation != "")
                        {
                            k++;
                        }
                        else { break; }
                    }
                    Produkty.Sort(k, Produkty.Count - k, new RefNBComparator());
                }
                else if (zamowienie == 2)
                {
                    Compact(swb);
                    Produkty.Sort(new RefNBComparator());
                }
                else if (zamowienie == 1)
                {
                    CopyProducts(swb);
                    Produkty.Sort(new DesignationComparator());
                    int k = 0;
                    foreach (Product p in Produkty)
                    {
                        if (p.Designation != "")
                        {
                            k++;
                        }
                        else { break; }
                    }
                    Produkty.Sort(k, Produkty.Count - k, new RefNBComparator());
                    DF.GetProd2();
                    CompactObudowa(swb.swbrd_count);
                }

                // Counts units per single switchboard across all written rows, and the total line
                // multiplies by the switchboard count. Example: counts 2 and 3 with swbrd_count 4
                // give 20.
                int j = 0;

                foreach (Product p in Produkty)
                {
                    if (p.Products.Count > 0)
                    {
                        foreach (Product pp in p.Products)
                        {
                            if (zamowienie == 0 || zamowienie == 1) sw.Write(pp.Designation + separator);
                            sw.Write(pp.RefNB + separator);
                            sw.Write(pp.Description + separator);
                            sw.Write(pp.Count * swb.swbrd_count + separator);
                            sw.Write(pp.Price + separator);
                            // The row sum is computed here as count times price times switchboard
                            // count, rather than as a formula.
                            sw.WriteLine(pp.Count * pp.Price*swb.swbrd_count);
                            j += pp.Count;
                        }
                    }
                    else
                    {
                        if (zamowienie == 0 || zamowienie == 1) sw.Write(p.Designation + separator);
                        sw.Write(p.RefNB + separator);
                        sw.Write(p.Description + separator);
                        sw.Write(p.Count * swb.swbrd_count + separator);
                        sw.Write(p.Price + separator);
                        sw.WriteLine(p.Count * p.Price * swb.swbrd_count);
                        j += p.Count;
                    }
                }

                sw.WriteLine();
                // Unlike the Excel path, the cost totals come from the switchboard's stored fields
                // (swbrd_materials_cost, swbrd_additional_cost, swbrd_work_cost, swbrd_cost), not
                // from the rows above. The double separator leaves the price column empty.
                sw.WriteLine(PrintSeparator(zamowienie, separator) + separator + GUI.Parse("Materiały podstawowe") + separator + j * swb.swbrd_count + separator + separator + swb.swbrd_materials_cost * swb.swbrd_count);

                sw.Write(PrintSeparator(zamowienie, separator) + separator + GUI.Parse("Materiały dodatkowe") + separator);
                if (swb.swbrd_additional == true)
                {
                    // A fixed amount leaves the quantity column empty, while the percentage branch
                    // puts "N%" there instead.
                    sw.WriteLine(separator + separator + swb.swbrd_additional_money * swb.swbrd_count + separator);
                }
                else
                {
                    sw.WriteLine(swb.swbrd_additional_procent.ToString()+ "%" + separator + separator + swb.swbrd_additional_cost * swb.swbrd_count);
                }
                
                sw.Write(PrintSeparator(zamowienie, separator) + separator + GUI.Parse("Robocizna") + separator);
                if (swb.swbrd_work == true)
                {
                     sw.WriteLine(separator + separator + swb.swbrd_work_money * swb.swbrd_count + separator);
                }
                else
                {
                    sw.WriteLine(swb.swbrd_work_procent.ToString() + "%" + separator + separator + swb.swbrd_work_cost * swb.swbrd_count);
                }
                
                sw.WriteLine(PrintSeparator(zamowienie, separator) + separator + GUI.Parse("Razem") + separator + separator + separator + swb.swbrd_cost * swb.swbrd_count);

                // Three blank lines separate switchboards, like the three empty rows in the sheet.
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
            }
        }

        /// <summary>
        /// Range is read with a second argument of Missing, so Excel treats it as omitted and takes
        /// the first argument as an address such as "C20:F23".
        /// </summary>
        private void Align(Object oSheet, Object oRange, Object oFormat)
        {
            oRange = GetProperty(oSheet, "Range", oRange, Missing.Value);
            SetProperty(oRange, "HorizontalAlignment", oFormat);
        }

        private void Color(Object oSheet, Object Range, Object color)
        {
            Object oRange = GetProperty(oSheet, "Range", Range, Type.Missing);
            Object oFont = GetProperty(oRange, "Font");
            SetProperty(oFont, "Color", color);
        }

        /// <summary>
        /// Late-bound COM access goes through Type.InvokeMember. Errors from Excel come back as
        /// exceptions and are not caught here, so they end Zestawienie after its finally block
        /// restores the culture.
        /// </summary>
        private void SetProperty(object obj, string sProperty, object oValue)
        {
            obj.GetType().InvokeMember(sProperty, BindingFlags.SetProperty, null, obj, new object[] { oValue });
        }

        private object GetProperty(object obj, string sProperty, object oValue)
        {
            return obj.GetType().InvokeMember(sProperty, BindingFlags.GetProperty, null, obj, new object[] { oValue });
        }
        
        private object GetProperty(object obj, string sProperty, object oValue1, object oValue2)
        {
            return obj.GetType().InvokeMember(sProperty, BindingFlags.GetProperty, null, obj, new object[] { oValue1, oValue2 });
        }
        
        private object GetProperty(object obj, string sProperty)
        {
            return obj.GetType().InvokeMember(sProperty, BindingFlags.GetProperty, null, obj, null);
        }

        private object InvokeMethod(object obj, string sProperty, object[] oParam)
        {
            return obj.GetType().InvokeMember(sProperty, BindingFlags.InvokeMethod, null, obj, oParam);
        }

        private object InvokeMethod(object obj, string sProperty, object oValue)
        {
            return obj.GetType().InvokeMember(sProperty, BindingFlags.InvokeMethod, null, obj, new object[] { oValue });
        }

        /// <summary>
        /// Maps column 1 to 'A' by adding 64, so it is valid only for columns 1 to 26. Example:
        /// ExA(12, 4) gives "D12".
        /// </summary>
        private string ExA(int Row, int Col)
        {
            Col += 64;
            return ((char)Col).ToString() + Row;
        }
        
        private void NumberFormat(Object oSheet, Object oColumns, Object oFormat)
        {
            oColumns = GetProperty(oSheet, "Columns", oColumns, Missing.Value);
            SetProperty(oColumns, "NumberFormat", oFormat);
        }
        
        private void ProcentFormat(Object oSheet, Object oCell, Object oFormat)
        {
            oCell = GetProperty(oSheet, "Range", oCell, Missing.Value);
            SetProperty(oCell, "NumberFormat", oFormat);
        }
        
        /// <summary>
        /// "@" is Excel's text number format.
        /// </summary>
        private void TextFormat(Object oSheet, Object oColumns)
        {
            oColumns = GetProperty(oSheet, "Columns", oColumns, Missing.Value);
            SetProperty(oColumns, "NumberFormat", "@");
        }

        private void AutoFit(Object oSheet)
        {
            Object oColumns = GetProperty(oSheet, "Columns", "A:F", Missing.Value);
            InvokeMethod(oColumns, "AutoFit", null);
        }
        
        /// <summary>
        /// Deletes the whole of column A, so the columns to its right shift left.
        /// </summary>
        private void Delete(Object oSheet)
        {
            Object oColumns = GetProperty(oSheet, "Columns", "A", Missing.Value);
            InvokeMethod(oColumns, "Delete", null);
        }
        /// <summary>
        /// Builds the address the same way as ExA and writes through the Range's Value property.
        /// Strings starting with "=" are taken by Excel as formulas.
        /// </summary>
        private void Cell(Object oSheet, int Row, int Col, Object Value)
        {
            Object oCell;

            char a = (char)(Col + 64);
            oCell = GetProperty(oSheet, "Range", a + Row.ToString(), System.Type.Missing);
            SetProperty(oCell, "Value", Value);
        }

        /// <summary>
        /// Copies each part and one level of sub-items into new Product objects, so later changes
        /// to the list apply to copies and leave swb.Products as it is.
        /// </summary>
        private void CopyProducts(SwitchBoard swb)
        {
            foreach (Product p in swb.Products)
            {
                Product pp = new Product(p.RefNB, p.Designation, p.Description, p.Price, p.Custom);
                pp.Count = p.Count;
                Produkty.Add(pp);
                if (p.Products.Count != 0)
                {
                    foreach (Product t in p.Products)
                    {
                        Product tt = new Product(t.RefNB, t.Designation, t.Description, t.Price, t.Custom);
                        tt.Count = t.Count;
                        pp.Products.Add(tt);
                    }
                }
            }
        }

        /// <summary>
        /// Merges parts that match on reference number, description and price by adding up their
        /// counts. Designation is ignored. Sub-item counts are added by position, which assumes
        /// merged parts have the same sub-item list, and in the same order. Exists does not match
        /// parts whose numbers of sub-items differ, so those stay on rows of their own.
        /// </summary>
        private void Compact(SwitchBoard swb)
        {
            // Each part is either added as a copy or folded into the first match that Exists
            // finds.
            foreach (Product p in swb.Products)
            {
                int i = Exists(p);
                if (i == -1)
                {
                    Product pp = new Product(p.RefNB, p.Designation, p.Description, p.Price, p.Custom);
                    pp.Count = p.Count;
                    Produkty.Add(pp);
                    if (p.Products.Count != 0)
                    {
                        foreach (Product t in p.Products)
                        {
                            Product tt = new Product(t.RefNB, t.Designation, t.Description, t.Price, p.Custom);
                            tt.Count = t.Count;
                            pp.Products.Add(tt);
                        }
                    }
                }
                else
                {
                    Produkty[i].Count += p.Count;
                    for (int j = 0; j < Produkty[i].Products.Count; j++)
                    {
                        Produkty[i].Products[j].Count += p.Products[j].Count;
                    }
                }
            }
        }

        /// <summary>
        /// Moves every part that CheckProd2 matches into one added "Obudowa" line with count 1. Its
        /// price is the sum of price times count of the moved parts, and it is appended last even
        /// when nothing matched. Example: matched parts at 100 × 2 and 50 × 1 give a price of 250.
        /// For a part with sub-items, only the parent's own price and count are used.
        /// </summary>
        private void CompactObudowa(int swbcount)
        {
            Product obudowa = new Product(); obudowa.Description = GUI.Parse("Obudowa"); obudowa.Count = 1;
            List<Product> newprodukty = new List<Product>();
            foreach (Product p in Produkty)
            {
                if (CheckProd2(p) == true)
                {
                    obudowa.Price += p.Price * p.Count;
                }
                else
                {
                    newprodukty.Add(p);
                }
            }
            newprodukty.Add(obudowa);
            Produkty = newprodukty;
        }

        /// <summary>
        /// Linear search that returns the index of the first collected part with the same reference
        /// number, description, price and sub-item count, or -1.
        /// </summary>
        private int Exists(Product p)
        {
            for(int i=0; i< Produkty.Count; i++)
            {
                if (p.RefNB == Produkty[i].RefNB && p.Description == Produkty[i].Description && p.Price == Produkty[i].Price && p.Products.Count == Produkty[i].Products.Count)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds the lookup key: a part's own reference number or, for a part with sub-items,
        /// their reference numbers joined by commas. Example: sub-items "X1" and "X2" give "X1,X2"
        /// once the trailing comma is trimmed. Single quotes are doubled so the key stays a literal
        /// inside the DataTable filter, and a null reference number becomes an empty key.
        /// </summary>
        private bool CheckProd2(Product p)
        {
            string refnb = "";

            if (p.Products.Count > 0)
            {
                foreach (Product pp in p.Products)
                {
                    refnb += pp.RefNB + ",";
                }
            }
            else
            {
                refnb = p.RefNB;
            }

            if (DF.prod_2_listSet.Tables[0].Select("RefNb = '" + (refnb ?? "").TrimEnd(',').Replace("'", "''") + "'").Length > 0) return true;
            return false;
        }
    }
}
