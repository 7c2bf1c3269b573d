/*
 * A dialog that edits one Product in place. The constructor copies the product's fields into the
 * controls, and the OK click writes them back, so Cancel leaves the product untouched. A product
 * with child products has its reference, description and price locked, and on OK its count and
 * designation are copied to each child.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace Zallanex
{
	public partial class Edit : KryptonForm
	{
		Product p;
		
		public Edit(Product p)
		{
			InitializeComponent();
			
			this.SetLanguage();
			
			this.p = p;
			
			this.editTextBox1.Text = p.RefNB;
			this.editTextBox2.Text = p.Designation;
			this.editTextBox3.Text = p.Description;
			this.editNumericUpDown1.Value = Convert.ToDecimal(p.Price);
			// The designer limits quantity to 1 through 1,000,000, so Count needs to fall in that
			// range.
			this.editNumericUpDown2.Value = p.Count;
            
            if (p.Products.Count > 0)
            {
                this.editTextBox1.Enabled = false;
                this.editTextBox3.Enabled = false;
                this.editNumericUpDown1.Enabled = false;
            }
		}
		
		void editButton1Click(object sender, EventArgs e)
		{
			// Only a changed reference, description or price marks the product custom. Changing
			// just designation or quantity leaves Custom as it was.
			if(p.RefNB == this.editTextBox1.Text && 
			   p.Description == this.editTextBox3.Text &&
			   p.Price == (double)this.editNumericUpDown1.Value) {}
			else
            {
			    p.Custom = Product.type.custom;
            }
            
            p.RefNB = this.editTextBox1.Text;
            p.Designation = this.editTextBox2.Text;
            p.Description = this.editTextBox3.Text;
            p.Price = (double)this.editNumericUpDown1.Value;
            p.Count = (int)this.editNumericUpDown2.Value;
            
            foreach(Product tmp in p.Products)
            {
                tmp.Count = p.Count;
                tmp.Designation = p.Designation;
            }
		}
		
		/// <summary>
		/// Only labels, Cancel and the title pass through GUI.Parse; the OK text stays as designed.
		/// </summary>
		void SetLanguage()
        {
            this.editButton2.Text = this.editButton2.Values.Text = GUI.Parse("Anuluj");
            this.editLabel1.Text = this.editLabel1.Values.Text = GUI.Parse("Nr ref.");
            this.editLabel2.Text = this.editLabel2.Values.Text = GUI.Parse("Oznaczenie");
            this.editLabel3.Text = this.editLabel3.Values.Text = GUI.Parse("Opis");
            this.editLabel4.Text = this.editLabel4.Values.Text = GUI.Parse("Cena jedn.");
            this.editLabel5.Text = this.editLabel5.Values.Text = GUI.Parse("Ilość");
            
            this.Text = GUI.Parse("Edycja");
        }
	}
}
