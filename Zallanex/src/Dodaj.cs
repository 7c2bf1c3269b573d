/*
 * Dialog that shows a Product's fields for editing and writes the edited values back into that
 * same object when OK is pressed. The constructor copies the product into the text boxes and
 * numeric fields. The OK handler copies them back, marks the product custom and sets its count,
 * and the button's OK dialog result then closes the form. Cancel leaves the product untouched, so
 * the dialog result tells whether the object changed.
 */
namespace Zallanex
{
    using System;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    /// <summary>
    /// Klasa formularza wprowadzania nowego produktu 
    /// </summary>
    public partial class Dodaj : KryptonForm
    {
        #region Konstruktor klasy
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="p">Produkt</param>
        public Dodaj(Product p)
        {
            // The controls must exist before SetLanguage and the field copies below touch them.
            this.InitializeComponent();
            this.SetLanguage();
            this.p = p;
            this.editTextBox1.Text = p.RefNB;
            this.editTextBox2.Text = p.Designation;
            this.editTextBox3.Text = p.Description;
            // The price box accepts 0 to 1,000,000 with two decimals; a price outside that range
            // makes the Value setter throw.
            this.editNumericUpDown1.Value = Convert.ToDecimal(p.Price);
            // The quantity always starts at 1, the box's minimum, whatever Count the product held.
            this.editNumericUpDown2.Value = 1;
        }
        #endregion

        #region Prywatne pola klasy
        /// <summary>
        /// Produkt
        /// </summary>
        private Product p;
        #endregion

        #region Metody obslugi zdarzen
        /// <summary>
        /// Funkcja obsługi zdarzenia przycisku OK
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void editButton1Click(object sender, EventArgs e)
        {
            // Runs before the form closes through the button's OK dialog result, so the caller
            // sees the updated object.
            p.Custom = Product.type.custom;
            p.RefNB = this.editTextBox1.Text;
            p.Designation = this.editTextBox2.Text;
            p.Description = this.editTextBox3.Text;
            // Decimal values are cast back; the count box shows no decimals, so the int cast keeps
            // its whole value.
            p.Price = (double)this.editNumericUpDown1.Value;
            p.Count = (int)this.editNumericUpDown2.Value;
        }

        /// <summary>
        /// Funkcja ustawiająca język interfejsu formularza
        /// </summary>
        private void SetLanguage()
        {
            // Sets both Values.Text and Text from GUI.Parse; the OK button keeps its designer
            // text.
            this.editButton2.Values.Text = this.editButton2.Text = GUI.Parse("Anuluj");
            this.editLabel1.Values.Text = this.editLabel1.Text = GUI.Parse("Nr ref.");
            this.editLabel2.Values.Text = this.editLabel2.Text = GUI.Parse("Oznaczenie");
            this.editLabel3.Values.Text = this.editLabel3.Text = GUI.Parse("Opis");
            this.editLabel4.Values.Text = this.editLabel4.Text = GUI.Parse("Cena jedn.");
            this.editLabel5.Values.Text = this.editLabel5.Text = GUI.Parse("Ilość");
            this.Text = GUI.Parse("Dodaj produkt");
        }
        #endregion
    }
}
