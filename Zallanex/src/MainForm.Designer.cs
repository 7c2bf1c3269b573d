namespace Zallanex
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonListBox1 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kryptonButton19 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton18 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.subcatCombo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.catCombo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.nrref = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cena = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
			this.mainButton6 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton5 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.mainButton8 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.mainButton7 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonSplitContainer4 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonSplitContainer5 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonDataGridView2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kryptonButton21 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton20 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.param7Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param6Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param6Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param5Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param5Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param4Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param3Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param2Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.param1Combo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonTextBox18 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param7Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param4Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param3Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param2Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.param1Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.widokButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.symbolButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.wtorneButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.kryptonButton17 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton16 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonTextBox20 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonTextBox19 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.kryptonCheckBox4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.kryptonCheckBox3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.kryptonButton22 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonComboBox12 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.kryptonLabel36 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.kryptonCheckBox2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.kryptonButton10 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel34 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel35 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.kryptonNumericUpDown7 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.kryptonNumericUpDown6 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.kryptonNumericUpDown5 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.kryptonButton8 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonComboBox11 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.kryptonButton7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonComboBox10 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.kryptonComboBox9 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.kryptonComboBox8 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.kryptonListBox2 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.buttonSpecAny4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup6 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.buttonSpecHeaderGroup8 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup7 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.kryptonDataGridView3 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
			this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonNumericUpDown2 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.buttonSpecAny7 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonNumericUpDown3 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.buttonSpecAny8 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonNumericUpDown1 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.buttonSpecAny6 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonNumericUpDown4 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.buttonSpecAny5 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonButton15 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton12 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton13 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonDropButton1 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
			this.kryptonContextMenu3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItems5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem13 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem15 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton14 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton11 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton9 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonContextMenu4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.kryptonContextMenuItems6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem26 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem21 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem22 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
			this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem11 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenu2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.kryptonContextMenuHeading2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
			this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem20 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem19 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem16 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem17 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem18 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.kryptonLabel29 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox17 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox16 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox15 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox14 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox13 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox12 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox11 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox10 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox9 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox8 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox7 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.buttonSpecHeaderGroup6 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
			this.kryptonHeaderGroup1.Panel.SuspendLayout();
			this.kryptonHeaderGroup1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subcatCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.catCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
			this.kryptonHeaderGroup2.Panel.SuspendLayout();
			this.kryptonHeaderGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
			this.kryptonSplitContainer3.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
			this.kryptonSplitContainer3.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
			this.kryptonSplitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).BeginInit();
			this.kryptonSplitContainer4.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).BeginInit();
			this.kryptonSplitContainer4.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).BeginInit();
			this.kryptonSplitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).BeginInit();
			this.kryptonHeaderGroup4.Panel.SuspendLayout();
			this.kryptonHeaderGroup4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5.Panel1)).BeginInit();
			this.kryptonSplitContainer5.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5.Panel2)).BeginInit();
			this.kryptonSplitContainer5.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5)).BeginInit();
			this.kryptonSplitContainer5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param7Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param6Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param5Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param4Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param3Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param2Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.param1Combo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).BeginInit();
			this.kryptonHeaderGroup3.Panel.SuspendLayout();
			this.kryptonHeaderGroup3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox12)).BeginInit();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox11)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox10)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox9)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
			this.kryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).BeginInit();
			this.kryptonHeaderGroup5.Panel.SuspendLayout();
			this.kryptonHeaderGroup5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
			this.kryptonSplitContainer2.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
			this.kryptonSplitContainer2.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
			this.kryptonSplitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6.Panel)).BeginInit();
			this.kryptonHeaderGroup6.Panel.SuspendLayout();
			this.kryptonHeaderGroup6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
			this.kryptonGroup1.Panel.SuspendLayout();
			this.kryptonGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
			this.kryptonPanel4.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripSplitButton1,
									this.toolStripButton1,
									this.toolStripSeparator1,
									this.toolStripButton2,
									this.toolStripTextBox1,
									this.toolStripButton3,
									this.toolStripSeparator2,
									this.toolStripComboBox2,
									this.toolStripComboBox1,
									this.toolStripSeparator3,
									this.toolStripButton4,
									this.toolStripButton5,
									this.toolStripSeparator4,
									this.toolStripButton7,
									this.toolStripSeparator5,
									this.toolStripButton6,
									this.toolStripButton9,
									this.toolStripButton8});
			this.toolStrip1.Location = new System.Drawing.Point(0, 615);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(974, 33);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.BackColor = System.Drawing.SystemColors.Control;
			this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem4,
									this.toolStripMenuItem1});
			this.toolStripSplitButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.toolStripSplitButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
			this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			this.toolStripSplitButton1.Padding = new System.Windows.Forms.Padding(5);
			this.toolStripSplitButton1.Size = new System.Drawing.Size(84, 30);
			this.toolStripSplitButton1.Text = "Wstaw";
			this.toolStripSplitButton1.Visible = false;
			this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.ToolStripSplitButton1ButtonClick);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(67, 22);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(67, 22);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.BackColor = System.Drawing.SystemColors.Control;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Padding = new System.Windows.Forms.Padding(5);
			this.toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripButton1.Size = new System.Drawing.Size(72, 30);
			this.toolStripButton1.Text = "Wstaw";
			this.toolStripButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.AutoSize = false;
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "-";
			this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2Click);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(24, 33);
			this.toolStripTextBox1.Text = "1";
			this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToolStripTextBox1KeyPress);
			this.toolStripTextBox1.TextChanged += new System.EventHandler(this.ToolStripTextBox1TextChanged);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.AutoSize = false;
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "+";
			this.toolStripButton3.Click += new System.EventHandler(this.ToolStripButton3Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripComboBox2
			// 
			this.toolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBox2.DropDownWidth = 40;
			this.toolStripComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.toolStripComboBox2.Items.AddRange(new object[] {
									"0",
									"90",
									"180",
									"270"});
			this.toolStripComboBox2.Name = "toolStripComboBox2";
			this.toolStripComboBox2.Size = new System.Drawing.Size(75, 33);
			// 
			// toolStripComboBox1
			// 
			this.toolStripComboBox1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.toolStripComboBox1.Items.AddRange(new object[] {
									"Cennikowy",
									"Nakładkowy"});
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new System.Drawing.Size(125, 33);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Black;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Padding = new System.Windows.Forms.Padding(5);
			this.toolStripButton4.Size = new System.Drawing.Size(90, 30);
			this.toolStripButton4.Text = "Poprzedni";
			this.toolStripButton4.Click += new System.EventHandler(this.ToolStripButton4Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Black;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(77, 30);
			this.toolStripButton5.Text = "Następny";
			this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolStripButton5.Click += new System.EventHandler(this.ToolStripButton5Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(68, 30);
			this.toolStripButton7.Text = "<Wskaż";
			this.toolStripButton7.Click += new System.EventHandler(this.ToolStripButton7Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(58, 30);
			this.toolStripButton6.Text = "Sortuj";
			this.toolStripButton6.Click += new System.EventHandler(this.ToolStripButton6Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(64, 30);
			this.toolStripButton9.Text = "Wyłącz";
			this.toolStripButton9.Click += new System.EventHandler(this.ToolStripButton9Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(58, 30);
			this.toolStripButton8.Text = "Włącz";
			this.toolStripButton8.Click += new System.EventHandler(this.ToolStripButton8Click);
			// 
			// kryptonHeaderGroup1
			// 
			this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TreeViewNavigatorMini;
			this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
			// 
			// kryptonHeaderGroup1.Panel
			// 
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonListBox1);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton1);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.tableLayoutPanel1);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton19);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton18);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.subcatCombo);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.catCombo);
			this.kryptonHeaderGroup1.Size = new System.Drawing.Size(168, 577);
			this.kryptonHeaderGroup1.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup1.StateNormal.HeaderSecondary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup1.StateNormal.HeaderSecondary.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.kryptonHeaderGroup1.StateNormal.HeaderSecondary.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup1.StateNormal.HeaderSecondary.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup1.TabIndex = 0;
			this.kryptonHeaderGroup1.ValuesPrimary.Description = "Wybór produktu";
			this.kryptonHeaderGroup1.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
			// 
			// kryptonListBox1
			// 
			this.kryptonListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonListBox1.Location = new System.Drawing.Point(0, 91);
			this.kryptonListBox1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonListBox1.Name = "kryptonListBox1";
			this.kryptonListBox1.Size = new System.Drawing.Size(166, 412);
			this.kryptonListBox1.TabIndex = 4;
			this.kryptonListBox1.DataSourceChanged += new System.EventHandler(this.KryptonListBox1DataSourceChanged);
			this.kryptonListBox1.SelectedIndexChanged += new System.EventHandler(this.KryptonListBox1SelectedIndexChanged);
			// 
			// kryptonButton1
			// 
			this.kryptonButton1.AutoSize = true;
			this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton1.Location = new System.Drawing.Point(0, 67);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new System.Drawing.Size(166, 24);
			this.kryptonButton1.TabIndex = 0;
			this.kryptonButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
			this.kryptonButton1.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton1.Values.Text = "Szukaj";
			this.kryptonButton1.Click += new System.EventHandler(this.KryptonButton1Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.kryptonCheckButton2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.kryptonCheckButton1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 42);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(166, 25);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// kryptonCheckButton2
			// 
			this.kryptonCheckButton2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonCheckButton2.Location = new System.Drawing.Point(83, 0);
			this.kryptonCheckButton2.Margin = new System.Windows.Forms.Padding(0);
			this.kryptonCheckButton2.Name = "kryptonCheckButton2";
			this.kryptonCheckButton2.Size = new System.Drawing.Size(83, 25);
			this.kryptonCheckButton2.TabIndex = 4;
			this.kryptonCheckButton2.Values.Text = "Akcesoria";
			this.kryptonCheckButton2.Click += new System.EventHandler(this.KryptonCheckButton2Click);
			// 
			// kryptonCheckButton1
			// 
			this.kryptonCheckButton1.Checked = true;
			this.kryptonCheckButton1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonCheckButton1.Location = new System.Drawing.Point(0, 0);
			this.kryptonCheckButton1.Margin = new System.Windows.Forms.Padding(0);
			this.kryptonCheckButton1.Name = "kryptonCheckButton1";
			this.kryptonCheckButton1.Size = new System.Drawing.Size(83, 25);
			this.kryptonCheckButton1.TabIndex = 3;
			this.kryptonCheckButton1.Values.Text = "Produkty";
			this.kryptonCheckButton1.Click += new System.EventHandler(this.KryptonCheckButton1Click);
			// 
			// kryptonButton19
			// 
			this.kryptonButton19.AutoSize = true;
			this.kryptonButton19.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton19.Location = new System.Drawing.Point(0, 503);
			this.kryptonButton19.Name = "kryptonButton19";
			this.kryptonButton19.Size = new System.Drawing.Size(166, 24);
			this.kryptonButton19.TabIndex = 6;
			this.kryptonButton19.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton19.Values.Image")));
			this.kryptonButton19.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton19.Values.Text = "Dodaj dowolny";
			this.kryptonButton19.Click += new System.EventHandler(this.KryptonButton19Click);
			// 
			// kryptonButton18
			// 
			this.kryptonButton18.AutoSize = true;
			this.kryptonButton18.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton18.Location = new System.Drawing.Point(0, 527);
			this.kryptonButton18.Name = "kryptonButton18";
			this.kryptonButton18.Size = new System.Drawing.Size(166, 24);
			this.kryptonButton18.TabIndex = 5;
			this.kryptonButton18.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton18.Values.Image")));
			this.kryptonButton18.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton18.Values.Text = "Usuń dowolny";
			this.kryptonButton18.Click += new System.EventHandler(this.KryptonButton18Click);
			// 
			// subcatCombo
			// 
			this.subcatCombo.Dock = System.Windows.Forms.DockStyle.Top;
			this.subcatCombo.DropDownHeight = 600;
			this.subcatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.subcatCombo.DropDownWidth = 256;
			this.subcatCombo.Location = new System.Drawing.Point(0, 21);
			this.subcatCombo.Margin = new System.Windows.Forms.Padding(2);
			this.subcatCombo.Name = "subcatCombo";
			this.subcatCombo.Size = new System.Drawing.Size(166, 21);
			this.subcatCombo.TabIndex = 1;
			this.subcatCombo.SelectedIndexChanged += new System.EventHandler(this.subcatComboSelectedIndexChanged);
			// 
			// catCombo
			// 
			this.catCombo.Dock = System.Windows.Forms.DockStyle.Top;
			this.catCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.catCombo.DropDownWidth = 150;
			this.catCombo.Location = new System.Drawing.Point(0, 0);
			this.catCombo.Margin = new System.Windows.Forms.Padding(2);
			this.catCombo.Name = "catCombo";
			this.catCombo.Size = new System.Drawing.Size(166, 21);
			this.catCombo.TabIndex = 0;
			this.catCombo.SelectedIndexChanged += new System.EventHandler(this.catComboSelectedIndexChanged);
			// 
			// kryptonHeaderGroup2
			// 
			this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup2.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
			// 
			// kryptonHeaderGroup2.Panel
			// 
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.kryptonDataGridView1);
			this.kryptonHeaderGroup2.Size = new System.Drawing.Size(782, 307);
			this.kryptonHeaderGroup2.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.kryptonHeaderGroup2.StateNormal.HeaderSecondary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.kryptonHeaderGroup2.TabIndex = 0;
			this.kryptonHeaderGroup2.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
			this.kryptonHeaderGroup2.ValuesSecondary.Heading = "";
			// 
			// kryptonDataGridView1
			// 
			this.kryptonDataGridView1.AllowUserToAddRows = false;
			this.kryptonDataGridView1.AllowUserToDeleteRows = false;
			this.kryptonDataGridView1.AllowUserToOrderColumns = true;
			this.kryptonDataGridView1.AllowUserToResizeRows = false;
			this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.nrref,
									this.opis,
									this.cena});
			this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
			this.kryptonDataGridView1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonDataGridView1.MultiSelect = false;
			this.kryptonDataGridView1.Name = "kryptonDataGridView1";
			this.kryptonDataGridView1.ReadOnly = true;
			this.kryptonDataGridView1.RowHeadersVisible = false;
			this.kryptonDataGridView1.RowTemplate.Height = 24;
			this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kryptonDataGridView1.Size = new System.Drawing.Size(780, 299);
			this.kryptonDataGridView1.TabIndex = 1;
			this.kryptonDataGridView1.DoubleClick += new System.EventHandler(this.KryptonDataGridView1DoubleClick);
			this.kryptonDataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KryptonDataGridView1MouseUp);
			this.kryptonDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KryptonDataGridView1KeyDown);
			// 
			// nrref
			// 
			this.nrref.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.nrref.HeaderText = "Nr ref.";
			this.nrref.Name = "nrref";
			this.nrref.ReadOnly = true;
			this.nrref.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.nrref.Width = 50;
			// 
			// opis
			// 
			this.opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.opis.HeaderText = "Opis";
			this.opis.Name = "opis";
			this.opis.ReadOnly = true;
			this.opis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.opis.Width = 41;
			// 
			// cena
			// 
			this.cena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle2.Format = "C2";
			dataGridViewCellStyle2.NullValue = "0";
			this.cena.DefaultCellStyle = dataGridViewCellStyle2;
			this.cena.HeaderText = "Cena";
			this.cena.Name = "cena";
			this.cena.ReadOnly = true;
			this.cena.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cena.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.cena.Width = 44;
			// 
			// mainButton6
			// 
			this.mainButton6.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton6.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton6.Image = ((System.Drawing.Image)(resources.GetObject("mainButton6.Image")));
			this.mainButton6.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton6.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Auto;
			this.mainButton6.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton6.Text = "Wstaw z dysku";
			this.mainButton6.UniqueName = "3C4C51D2DC1E42A93C4C51D2DC1E42A9";
			this.mainButton6.Visible = false;
			this.mainButton6.Click += new System.EventHandler(this.MainButton6Click);
			// 
			// mainButton5
			// 
			this.mainButton5.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton5.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton5.Image = ((System.Drawing.Image)(resources.GetObject("mainButton5.Image")));
			this.mainButton5.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton5.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton5.Text = "Bloki użytkownika";
			this.mainButton5.UniqueName = "DDD40B1557F44283DDD40B1557F44283";
			this.mainButton5.Visible = false;
			this.mainButton5.Click += new System.EventHandler(this.MainButton5Click);
			// 
			// mainButton4
			// 
			this.mainButton4.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton4.Image = ((System.Drawing.Image)(resources.GetObject("mainButton4.Image")));
			this.mainButton4.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton4.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton4.Text = "Opcje";
			this.mainButton4.UniqueName = "BF5DF3169C4D491FBF5DF3169C4D491F";
			this.mainButton4.Click += new System.EventHandler(this.MainButton4Click);
			// 
			// mainButton3
			// 
			this.mainButton3.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton3.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton3.Image = ((System.Drawing.Image)(resources.GetObject("mainButton3.Image")));
			this.mainButton3.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton3.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton3.Text = "Projekt";
			this.mainButton3.UniqueName = "5944FC2BB5EF41F65944FC2BB5EF41F6";
			this.mainButton3.Click += new System.EventHandler(this.MainButton3Click);
			// 
			// mainButton2
			// 
			this.mainButton2.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton2.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton2.Image = ((System.Drawing.Image)(resources.GetObject("mainButton2.Image")));
			this.mainButton2.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton2.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton2.Text = "Zestawienie";
			this.mainButton2.UniqueName = "mainButton2";
			this.mainButton2.Click += new System.EventHandler(this.MainButton2Click);
			// 
			// mainButton1
			// 
			this.mainButton1.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.mainButton1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton1.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton1.Image = ((System.Drawing.Image)(resources.GetObject("mainButton1.Image")));
			this.mainButton1.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton1.Text = "Wstawianie";
			this.mainButton1.UniqueName = "mainButton1";
			this.mainButton1.Click += new System.EventHandler(this.MainButton1Click);
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.mainButton8,
									this.mainButton7,
									this.mainButton6,
									this.mainButton5,
									this.mainButton4,
									this.mainButton3,
									this.mainButton2,
									this.mainButton1});
			this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
			this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeader1.Margin = new System.Windows.Forms.Padding(1);
			this.kryptonHeader1.Name = "kryptonHeader1";
			this.kryptonHeader1.Size = new System.Drawing.Size(974, 24);
			this.kryptonHeader1.TabIndex = 0;
			this.kryptonHeader1.Values.Description = "";
			this.kryptonHeader1.Values.Heading = "";
			this.kryptonHeader1.Values.Image = null;
			// 
			// mainButton8
			// 
			this.mainButton8.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton8.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton8.Image = ((System.Drawing.Image)(resources.GetObject("mainButton8.Image")));
			this.mainButton8.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton8.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton8.Text = "Pomoc";
			this.mainButton8.UniqueName = "9DE521AFEB7E484D9DE521AFEB7E484D";
			this.mainButton8.Click += new System.EventHandler(this.MainButton8Click);
			// 
			// mainButton7
			// 
			this.mainButton7.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.mainButton7.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
			this.mainButton7.Image = ((System.Drawing.Image)(resources.GetObject("mainButton7.Image")));
			this.mainButton7.ImageTransparentColor = System.Drawing.Color.White;
			this.mainButton7.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
			this.mainButton7.Text = "O Programie";
			this.mainButton7.UniqueName = "3255DB50286842453255DB5028684245";
			this.mainButton7.Click += new System.EventHandler(this.MainButton7Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 550);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip1.Size = new System.Drawing.Size(939, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.Visible = false;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonSplitContainer3);
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(955, 577);
			this.kryptonPanel1.TabIndex = 3;
			// 
			// kryptonSplitContainer3
			// 
			this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer3.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
			// 
			// kryptonSplitContainer3.Panel1
			// 
			this.kryptonSplitContainer3.Panel1.Controls.Add(this.kryptonHeaderGroup1);
			// 
			// kryptonSplitContainer3.Panel2
			// 
			this.kryptonSplitContainer3.Panel2.Controls.Add(this.kryptonSplitContainer4);
			this.kryptonSplitContainer3.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer3.Size = new System.Drawing.Size(955, 577);
			this.kryptonSplitContainer3.SplitterDistance = 168;
			this.kryptonSplitContainer3.TabIndex = 1;
			// 
			// kryptonSplitContainer4
			// 
			this.kryptonSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.kryptonSplitContainer4.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer4.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonSplitContainer4.Name = "kryptonSplitContainer4";
			this.kryptonSplitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// kryptonSplitContainer4.Panel1
			// 
			this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonHeaderGroup4);
			// 
			// kryptonSplitContainer4.Panel2
			// 
			this.kryptonSplitContainer4.Panel2.Controls.Add(this.kryptonHeaderGroup2);
			this.kryptonSplitContainer4.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer4.Size = new System.Drawing.Size(782, 577);
			this.kryptonSplitContainer4.SplitterDistance = 265;
			this.kryptonSplitContainer4.TabIndex = 0;
			// 
			// kryptonHeaderGroup4
			// 
			this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup4.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
			// 
			// kryptonHeaderGroup4.Panel
			// 
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonSplitContainer5);
			this.kryptonHeaderGroup4.Size = new System.Drawing.Size(782, 265);
			this.kryptonHeaderGroup4.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup4.StateNormal.HeaderPrimary.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup4.TabIndex = 2;
			this.kryptonHeaderGroup4.ValuesPrimary.Description = "Parametry";
			this.kryptonHeaderGroup4.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup4.ValuesPrimary.Image = null;
			// 
			// kryptonSplitContainer5
			// 
			this.kryptonSplitContainer5.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.kryptonSplitContainer5.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer5.Name = "kryptonSplitContainer5";
			// 
			// kryptonSplitContainer5.Panel1
			// 
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonDataGridView2);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonButton21);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonButton20);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param7Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param6Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param6Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param5Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param5Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param4Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param3Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param2Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param1Combo);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonTextBox18);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonCheckBox1);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonTextBox2);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonTextBox1);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.kryptonLabel6);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param7Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param4Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param3Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param2Label);
			this.kryptonSplitContainer5.Panel1.Controls.Add(this.param1Label);
			// 
			// kryptonSplitContainer5.Panel2
			// 
			this.kryptonSplitContainer5.Panel2.Controls.Add(this.kryptonHeaderGroup3);
			this.kryptonSplitContainer5.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer5.Size = new System.Drawing.Size(780, 239);
			this.kryptonSplitContainer5.SplitterDistance = 447;
			this.kryptonSplitContainer5.TabIndex = 16;
			// 
			// kryptonDataGridView2
			// 
			this.kryptonDataGridView2.AllowUserToAddRows = false;
			this.kryptonDataGridView2.AllowUserToDeleteRows = false;
			this.kryptonDataGridView2.AllowUserToOrderColumns = true;
			this.kryptonDataGridView2.AllowUserToResizeRows = false;
			this.kryptonDataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.kryptonDataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.kryptonDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Column7,
									this.Column1,
									this.Column2,
									this.Column3});
			this.kryptonDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.kryptonDataGridView2.Location = new System.Drawing.Point(15, 9);
			this.kryptonDataGridView2.MultiSelect = false;
			this.kryptonDataGridView2.Name = "kryptonDataGridView2";
			this.kryptonDataGridView2.ReadOnly = true;
			this.kryptonDataGridView2.RowHeadersVisible = false;
			this.kryptonDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kryptonDataGridView2.Size = new System.Drawing.Size(419, 220);
			this.kryptonDataGridView2.StateCommon.Background.Color1 = System.Drawing.Color.White;
			this.kryptonDataGridView2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonDataGridView2.TabIndex = 36;
			this.kryptonDataGridView2.Visible = false;
			this.kryptonDataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.KryptonDataGridView2CellDoubleClick);
			this.kryptonDataGridView2.SelectionChanged += new System.EventHandler(this.KryptonDataGridView2SelectionChanged);
			// 
			// Column7
			// 
			this.Column7.HeaderText = "Nr";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Nr ref.";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Opis";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column3
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle3.Format = "C2";
			this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column3.HeaderText = "Cena";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// kryptonButton21
			// 
			this.kryptonButton21.Location = new System.Drawing.Point(395, 193);
			this.kryptonButton21.Name = "kryptonButton21";
			this.kryptonButton21.Size = new System.Drawing.Size(39, 30);
			this.kryptonButton21.TabIndex = 35;
			this.kryptonButton21.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton21.Values.Image")));
			this.kryptonButton21.Values.ImageTransparentColor = System.Drawing.Color.Black;
			this.kryptonButton21.Values.Text = "";
			this.kryptonButton21.Click += new System.EventHandler(this.KryptonButton21Click);
			// 
			// kryptonButton20
			// 
			this.kryptonButton20.Location = new System.Drawing.Point(205, 193);
			this.kryptonButton20.Name = "kryptonButton20";
			this.kryptonButton20.Size = new System.Drawing.Size(39, 30);
			this.kryptonButton20.TabIndex = 34;
			this.kryptonButton20.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton20.Values.Image")));
			this.kryptonButton20.Values.ImageTransparentColor = System.Drawing.Color.Black;
			this.kryptonButton20.Values.Text = "";
			this.kryptonButton20.Click += new System.EventHandler(this.KryptonButton20Click);
			// 
			// param7Combo
			// 
			this.param7Combo.DropDownHeight = 600;
			this.param7Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param7Combo.DropDownWidth = 190;
			this.param7Combo.Enabled = false;
			this.param7Combo.Location = new System.Drawing.Point(204, 166);
			this.param7Combo.Name = "param7Combo";
			this.param7Combo.Size = new System.Drawing.Size(214, 21);
			this.param7Combo.TabIndex = 33;
			// 
			// param6Combo
			// 
			this.param6Combo.DropDownHeight = 600;
			this.param6Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param6Combo.DropDownWidth = 190;
			this.param6Combo.Enabled = false;
			this.param6Combo.Location = new System.Drawing.Point(205, 139);
			this.param6Combo.Name = "param6Combo";
			this.param6Combo.Size = new System.Drawing.Size(214, 21);
			this.param6Combo.TabIndex = 31;
			// 
			// param6Label
			// 
			this.param6Label.Location = new System.Drawing.Point(16, 139);
			this.param6Label.Name = "param6Label";
			this.param6Label.Size = new System.Drawing.Size(6, 2);
			this.param6Label.TabIndex = 30;
			this.param6Label.Values.Text = "";
			// 
			// param5Combo
			// 
			this.param5Combo.DropDownHeight = 600;
			this.param5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param5Combo.DropDownWidth = 190;
			this.param5Combo.Location = new System.Drawing.Point(205, 113);
			this.param5Combo.Name = "param5Combo";
			this.param5Combo.Size = new System.Drawing.Size(214, 21);
			this.param5Combo.TabIndex = 20;
			// 
			// param5Label
			// 
			this.param5Label.Location = new System.Drawing.Point(16, 113);
			this.param5Label.Name = "param5Label";
			this.param5Label.Size = new System.Drawing.Size(73, 20);
			this.param5Label.TabIndex = 9;
			this.param5Label.Values.Text = "Mocowanie";
			// 
			// param4Combo
			// 
			this.param4Combo.DropDownHeight = 600;
			this.param4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param4Combo.DropDownWidth = 190;
			this.param4Combo.Location = new System.Drawing.Point(205, 87);
			this.param4Combo.Name = "param4Combo";
			this.param4Combo.Size = new System.Drawing.Size(214, 21);
			this.param4Combo.TabIndex = 19;
			// 
			// param3Combo
			// 
			this.param3Combo.DropDownHeight = 600;
			this.param3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param3Combo.DropDownWidth = 190;
			this.param3Combo.Location = new System.Drawing.Point(205, 61);
			this.param3Combo.Name = "param3Combo";
			this.param3Combo.Size = new System.Drawing.Size(214, 21);
			this.param3Combo.TabIndex = 18;
			// 
			// param2Combo
			// 
			this.param2Combo.DropDownHeight = 600;
			this.param2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param2Combo.DropDownWidth = 190;
			this.param2Combo.Location = new System.Drawing.Point(205, 35);
			this.param2Combo.Name = "param2Combo";
			this.param2Combo.Size = new System.Drawing.Size(214, 21);
			this.param2Combo.TabIndex = 17;
			// 
			// param1Combo
			// 
			this.param1Combo.DropDownHeight = 600;
			this.param1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.param1Combo.DropDownWidth = 190;
			this.param1Combo.Location = new System.Drawing.Point(204, 9);
			this.param1Combo.Name = "param1Combo";
			this.param1Combo.Size = new System.Drawing.Size(214, 21);
			this.param1Combo.TabIndex = 16;
			// 
			// kryptonTextBox18
			// 
			this.kryptonTextBox18.Location = new System.Drawing.Point(289, 203);
			this.kryptonTextBox18.Name = "kryptonTextBox18";
			this.kryptonTextBox18.Size = new System.Drawing.Size(35, 20);
			this.kryptonTextBox18.TabIndex = 29;
			this.kryptonTextBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// kryptonCheckBox1
			// 
			this.kryptonCheckBox1.Location = new System.Drawing.Point(374, 207);
			this.kryptonCheckBox1.Name = "kryptonCheckBox1";
			this.kryptonCheckBox1.Size = new System.Drawing.Size(19, 13);
			this.kryptonCheckBox1.TabIndex = 28;
			this.kryptonCheckBox1.Values.Text = "";
			// 
			// kryptonTextBox2
			// 
			this.kryptonTextBox2.Location = new System.Drawing.Point(332, 203);
			this.kryptonTextBox2.Name = "kryptonTextBox2";
			this.kryptonTextBox2.Size = new System.Drawing.Size(35, 20);
			this.kryptonTextBox2.TabIndex = 27;
			this.kryptonTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// kryptonTextBox1
			// 
			this.kryptonTextBox1.Location = new System.Drawing.Point(247, 203);
			this.kryptonTextBox1.Name = "kryptonTextBox1";
			this.kryptonTextBox1.Size = new System.Drawing.Size(35, 20);
			this.kryptonTextBox1.TabIndex = 26;
			this.kryptonTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.Location = new System.Drawing.Point(16, 203);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(73, 20);
			this.kryptonLabel6.TabIndex = 25;
			this.kryptonLabel6.Values.Text = "Oznaczenie";
			// 
			// param7Label
			// 
			this.param7Label.Location = new System.Drawing.Point(15, 166);
			this.param7Label.Name = "param7Label";
			this.param7Label.Size = new System.Drawing.Size(43, 20);
			this.param7Label.TabIndex = 32;
			this.param7Label.Values.Text = "label7";
			// 
			// param4Label
			// 
			this.param4Label.Location = new System.Drawing.Point(16, 87);
			this.param4Label.Name = "param4Label";
			this.param4Label.Size = new System.Drawing.Size(108, 20);
			this.param4Label.TabIndex = 24;
			this.param4Label.Values.Text = "Prąd znamionowy";
			// 
			// param3Label
			// 
			this.param3Label.Location = new System.Drawing.Point(16, 61);
			this.param3Label.Name = "param3Label";
			this.param3Label.Size = new System.Drawing.Size(102, 20);
			this.param3Label.TabIndex = 23;
			this.param3Label.Values.Text = "Liczba biegunów";
			// 
			// param2Label
			// 
			this.param2Label.Location = new System.Drawing.Point(16, 35);
			this.param2Label.Name = "param2Label";
			this.param2Label.Size = new System.Drawing.Size(97, 20);
			this.param2Label.TabIndex = 22;
			this.param2Label.Values.Text = "Charakterystyka";
			// 
			// param1Label
			// 
			this.param1Label.Location = new System.Drawing.Point(16, 9);
			this.param1Label.Name = "param1Label";
			this.param1Label.Size = new System.Drawing.Size(138, 20);
			this.param1Label.TabIndex = 21;
			this.param1Label.Values.Text = "Zdolność wyłączeniowa";
			// 
			// kryptonHeaderGroup3
			// 
			this.kryptonHeaderGroup3.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
									this.widokButton,
									this.symbolButton,
									this.wtorneButton});
			this.kryptonHeaderGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup3.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
			// 
			// kryptonHeaderGroup3.Panel
			// 
			this.kryptonHeaderGroup3.Panel.Controls.Add(this.pictureBox1);
			this.kryptonHeaderGroup3.Size = new System.Drawing.Size(328, 239);
			this.kryptonHeaderGroup3.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup3.StateNormal.HeaderPrimary.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup3.StateNormal.HeaderSecondary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup3.StateNormal.HeaderSecondary.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup3.TabIndex = 2;
			this.kryptonHeaderGroup3.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup3.ValuesPrimary.Image = null;
			this.kryptonHeaderGroup3.ValuesSecondary.Heading = "";
			// 
			// widokButton
			// 
			this.widokButton.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.widokButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
			this.widokButton.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Command;
			this.widokButton.Text = "Widok";
			this.widokButton.UniqueName = "widokButton";
			this.widokButton.Click += new System.EventHandler(this.WidokButtonClick);
			// 
			// symbolButton
			// 
			this.symbolButton.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
			this.symbolButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
			this.symbolButton.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Command;
			this.symbolButton.Text = "Symbol";
			this.symbolButton.UniqueName = "symbolButton";
			this.symbolButton.Click += new System.EventHandler(this.SymbolButtonClick);
			// 
			// wtorneButton
			// 
			this.wtorneButton.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
			this.wtorneButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
			this.wtorneButton.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Command;
			this.wtorneButton.Text = "Wtórne";
			this.wtorneButton.UniqueName = "wtorneButton";
			this.wtorneButton.Click += new System.EventHandler(this.WtorneButtonClick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(326, 205);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.AutoSize = true;
			this.kryptonPanel2.Controls.Add(this.groupBox13);
			this.kryptonPanel2.Controls.Add(this.groupBox12);
			this.kryptonPanel2.Controls.Add(this.groupBox11);
			this.kryptonPanel2.Controls.Add(this.groupBox10);
			this.kryptonPanel2.Controls.Add(this.groupBox9);
			this.kryptonPanel2.Controls.Add(this.groupBox8);
			this.kryptonPanel2.Controls.Add(this.groupBox7);
			this.kryptonPanel2.Controls.Add(this.groupBox6);
			this.kryptonPanel2.Controls.Add(this.groupBox5);
			this.kryptonPanel2.Controls.Add(this.groupBox2);
			this.kryptonPanel2.Controls.Add(this.groupBox1);
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 22);
			this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.Size = new System.Drawing.Size(626, 543);
			this.kryptonPanel2.TabIndex = 4;
			// 
			// groupBox13
			// 
			this.groupBox13.BackColor = System.Drawing.Color.Transparent;
			this.groupBox13.Controls.Add(this.kryptonButton17);
			this.groupBox13.Controls.Add(this.kryptonButton16);
			this.groupBox13.Controls.Add(this.kryptonTextBox20);
			this.groupBox13.Controls.Add(this.kryptonTextBox19);
			this.groupBox13.Controls.Add(this.kryptonLabel2);
			this.groupBox13.Controls.Add(this.kryptonLabel1);
			this.groupBox13.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox13.Location = new System.Drawing.Point(221, 154);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(218, 88);
			this.groupBox13.TabIndex = 16;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Zmiana ceny";
			// 
			// kryptonButton17
			// 
			this.kryptonButton17.AutoSize = true;
			this.kryptonButton17.Location = new System.Drawing.Point(137, 22);
			this.kryptonButton17.Name = "kryptonButton17";
			this.kryptonButton17.Size = new System.Drawing.Size(70, 24);
			this.kryptonButton17.TabIndex = 18;
			this.kryptonButton17.Values.Text = "Wczytaj";
			this.kryptonButton17.Click += new System.EventHandler(this.KryptonButton17Click);
			// 
			// kryptonButton16
			// 
			this.kryptonButton16.AutoSize = true;
			this.kryptonButton16.Location = new System.Drawing.Point(137, 55);
			this.kryptonButton16.Name = "kryptonButton16";
			this.kryptonButton16.Size = new System.Drawing.Size(70, 24);
			this.kryptonButton16.TabIndex = 17;
			this.kryptonButton16.Values.Text = "Zmień";
			this.kryptonButton16.Click += new System.EventHandler(this.KryptonButton16Click);
			// 
			// kryptonTextBox20
			// 
			this.kryptonTextBox20.Location = new System.Drawing.Point(57, 55);
			this.kryptonTextBox20.Name = "kryptonTextBox20";
			this.kryptonTextBox20.Size = new System.Drawing.Size(74, 20);
			this.kryptonTextBox20.TabIndex = 16;
			// 
			// kryptonTextBox19
			// 
			this.kryptonTextBox19.Location = new System.Drawing.Point(57, 26);
			this.kryptonTextBox19.Name = "kryptonTextBox19";
			this.kryptonTextBox19.Size = new System.Drawing.Size(74, 20);
			this.kryptonTextBox19.TabIndex = 15;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(6, 56);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(38, 20);
			this.kryptonLabel2.TabIndex = 14;
			this.kryptonLabel2.Values.Text = "Cena";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(6, 26);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(45, 20);
			this.kryptonLabel1.TabIndex = 13;
			this.kryptonLabel1.Values.Text = "Nr ref.";
			// 
			// groupBox12
			// 
			this.groupBox12.BackColor = System.Drawing.Color.Transparent;
			this.groupBox12.Controls.Add(this.kryptonCheckBox4);
			this.groupBox12.Controls.Add(this.kryptonCheckBox3);
			this.groupBox12.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox12.Location = new System.Drawing.Point(221, 341);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(218, 83);
			this.groupBox12.TabIndex = 15;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Oznaczenia";
			// 
			// kryptonCheckBox4
			// 
			this.kryptonCheckBox4.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
			this.kryptonCheckBox4.Location = new System.Drawing.Point(19, 51);
			this.kryptonCheckBox4.Name = "kryptonCheckBox4";
			this.kryptonCheckBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.kryptonCheckBox4.Size = new System.Drawing.Size(121, 20);
			this.kryptonCheckBox4.TabIndex = 15;
			this.kryptonCheckBox4.Values.Text = "Odwróć kolejność";
			// 
			// kryptonCheckBox3
			// 
			this.kryptonCheckBox3.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
			this.kryptonCheckBox3.Location = new System.Drawing.Point(19, 19);
			this.kryptonCheckBox3.Name = "kryptonCheckBox3";
			this.kryptonCheckBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.kryptonCheckBox3.Size = new System.Drawing.Size(102, 20);
			this.kryptonCheckBox3.TabIndex = 14;
			this.kryptonCheckBox3.Values.Text = "Automatyczne";
			// 
			// groupBox11
			// 
			this.groupBox11.BackColor = System.Drawing.Color.Transparent;
			this.groupBox11.Controls.Add(this.kryptonButton22);
			this.groupBox11.Controls.Add(this.kryptonComboBox12);
			this.groupBox11.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox11.Location = new System.Drawing.Point(221, 248);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(218, 87);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Język";
			// 
			// kryptonButton22
			// 
			this.kryptonButton22.AutoSize = true;
			this.kryptonButton22.Location = new System.Drawing.Point(6, 48);
			this.kryptonButton22.Name = "kryptonButton22";
			this.kryptonButton22.Size = new System.Drawing.Size(201, 24);
			this.kryptonButton22.TabIndex = 18;
			this.kryptonButton22.Values.Text = "Edycja";
			this.kryptonButton22.Click += new System.EventHandler(this.KryptonButton22Click);
			// 
			// kryptonComboBox12
			// 
			this.kryptonComboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox12.DropDownWidth = 200;
			this.kryptonComboBox12.Location = new System.Drawing.Point(6, 19);
			this.kryptonComboBox12.Name = "kryptonComboBox12";
			this.kryptonComboBox12.Size = new System.Drawing.Size(201, 21);
			this.kryptonComboBox12.TabIndex = 0;
			// 
			// groupBox10
			// 
			this.groupBox10.BackColor = System.Drawing.Color.Transparent;
			this.groupBox10.Controls.Add(this.kryptonLabel36);
			this.groupBox10.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox10.Location = new System.Drawing.Point(13, 493);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(203, 47);
			this.groupBox10.TabIndex = 15;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Wersja programu";
			// 
			// kryptonLabel36
			// 
			this.kryptonLabel36.Location = new System.Drawing.Point(11, 19);
			this.kryptonLabel36.Name = "kryptonLabel36";
			this.kryptonLabel36.Size = new System.Drawing.Size(6, 2);
			this.kryptonLabel36.TabIndex = 10;
			this.kryptonLabel36.Values.Text = "";
			// 
			// groupBox9
			// 
			this.groupBox9.BackColor = System.Drawing.Color.Transparent;
			this.groupBox9.Controls.Add(this.kryptonCheckBox2);
			this.groupBox9.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox9.Location = new System.Drawing.Point(13, 433);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(203, 49);
			this.groupBox9.TabIndex = 13;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Potwierdzenia";
			// 
			// kryptonCheckBox2
			// 
			this.kryptonCheckBox2.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
			this.kryptonCheckBox2.Location = new System.Drawing.Point(19, 19);
			this.kryptonCheckBox2.Name = "kryptonCheckBox2";
			this.kryptonCheckBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.kryptonCheckBox2.Size = new System.Drawing.Size(163, 20);
			this.kryptonCheckBox2.TabIndex = 14;
			this.kryptonCheckBox2.Values.Text = "Nie pytaj o potwierdzenia";
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.Color.Transparent;
			this.groupBox8.Controls.Add(this.kryptonButton10);
			this.groupBox8.Controls.Add(this.kryptonLabel33);
			this.groupBox8.Controls.Add(this.kryptonLabel34);
			this.groupBox8.Controls.Add(this.kryptonLabel35);
			this.groupBox8.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox8.Location = new System.Drawing.Point(221, 11);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(218, 136);
			this.groupBox8.TabIndex = 13;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Cennik produktów";
			// 
			// kryptonButton10
			// 
			this.kryptonButton10.AutoSize = true;
			this.kryptonButton10.Location = new System.Drawing.Point(11, 100);
			this.kryptonButton10.Name = "kryptonButton10";
			this.kryptonButton10.Size = new System.Drawing.Size(196, 24);
			this.kryptonButton10.TabIndex = 5;
			this.kryptonButton10.Values.Text = "Aktualizacja";
			this.kryptonButton10.Click += new System.EventHandler(this.KryptonButton10Click);
			// 
			// kryptonLabel33
			// 
			this.kryptonLabel33.Location = new System.Drawing.Point(11, 73);
			this.kryptonLabel33.Name = "kryptonLabel33";
			this.kryptonLabel33.Size = new System.Drawing.Size(78, 20);
			this.kryptonLabel33.TabIndex = 9;
			this.kryptonLabel33.Values.ExtraText = "PLN";
			this.kryptonLabel33.Values.Text = "Waluta: ";
			// 
			// kryptonLabel34
			// 
			this.kryptonLabel34.Location = new System.Drawing.Point(11, 45);
			this.kryptonLabel34.Name = "kryptonLabel34";
			this.kryptonLabel34.Size = new System.Drawing.Size(115, 20);
			this.kryptonLabel34.TabIndex = 8;
			this.kryptonLabel34.Values.ExtraText = "01/08/2006";
			this.kryptonLabel34.Values.Text = "Z dnia: ";
			// 
			// kryptonLabel35
			// 
			this.kryptonLabel35.Location = new System.Drawing.Point(11, 19);
			this.kryptonLabel35.Name = "kryptonLabel35";
			this.kryptonLabel35.Size = new System.Drawing.Size(186, 20);
			this.kryptonLabel35.TabIndex = 7;
			this.kryptonLabel35.Values.ExtraText = "Cennik Zallanex 08/2006";
			this.kryptonLabel35.Values.Text = "Opis: ";
			// 
			// groupBox7
			// 
			this.groupBox7.BackColor = System.Drawing.Color.Transparent;
			this.groupBox7.Controls.Add(this.kryptonNumericUpDown7);
			this.groupBox7.Controls.Add(this.kryptonNumericUpDown6);
			this.groupBox7.Controls.Add(this.kryptonNumericUpDown5);
			this.groupBox7.Controls.Add(this.kryptonLabel32);
			this.groupBox7.Controls.Add(this.kryptonLabel31);
			this.groupBox7.Controls.Add(this.kryptonLabel30);
			this.groupBox7.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox7.Location = new System.Drawing.Point(12, 307);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(203, 117);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Opcje domyślne rozdzielnic";
			// 
			// kryptonNumericUpDown7
			// 
			this.kryptonNumericUpDown7.Location = new System.Drawing.Point(128, 81);
			this.kryptonNumericUpDown7.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.kryptonNumericUpDown7.Name = "kryptonNumericUpDown7";
			this.kryptonNumericUpDown7.Size = new System.Drawing.Size(59, 22);
			this.kryptonNumericUpDown7.TabIndex = 12;
			this.kryptonNumericUpDown7.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.kryptonNumericUpDown7.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown7ValueChanged);
			// 
			// kryptonNumericUpDown6
			// 
			this.kryptonNumericUpDown6.Location = new System.Drawing.Point(128, 49);
			this.kryptonNumericUpDown6.Name = "kryptonNumericUpDown6";
			this.kryptonNumericUpDown6.Size = new System.Drawing.Size(58, 22);
			this.kryptonNumericUpDown6.TabIndex = 11;
			this.kryptonNumericUpDown6.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown6ValueChanged);
			// 
			// kryptonNumericUpDown5
			// 
			this.kryptonNumericUpDown5.Location = new System.Drawing.Point(128, 17);
			this.kryptonNumericUpDown5.Name = "kryptonNumericUpDown5";
			this.kryptonNumericUpDown5.Size = new System.Drawing.Size(59, 22);
			this.kryptonNumericUpDown5.TabIndex = 10;
			this.kryptonNumericUpDown5.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown5ValueChanged);
			// 
			// kryptonLabel32
			// 
			this.kryptonLabel32.Location = new System.Drawing.Point(11, 83);
			this.kryptonLabel32.Name = "kryptonLabel32";
			this.kryptonLabel32.Size = new System.Drawing.Size(106, 20);
			this.kryptonLabel32.TabIndex = 9;
			this.kryptonLabel32.Values.Text = "Liczba rozdzielnic";
			// 
			// kryptonLabel31
			// 
			this.kryptonLabel31.Location = new System.Drawing.Point(11, 51);
			this.kryptonLabel31.Name = "kryptonLabel31";
			this.kryptonLabel31.Size = new System.Drawing.Size(82, 20);
			this.kryptonLabel31.TabIndex = 8;
			this.kryptonLabel31.Values.Text = "Materiały [%]";
			// 
			// kryptonLabel30
			// 
			this.kryptonLabel30.Location = new System.Drawing.Point(11, 19);
			this.kryptonLabel30.Name = "kryptonLabel30";
			this.kryptonLabel30.Size = new System.Drawing.Size(88, 20);
			this.kryptonLabel30.TabIndex = 7;
			this.kryptonLabel30.Values.Text = "Robocizna [%]";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.Add(this.kryptonButton8);
			this.groupBox6.Controls.Add(this.kryptonComboBox11);
			this.groupBox6.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox6.Location = new System.Drawing.Point(12, 218);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(203, 83);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Skala symboli";
			// 
			// kryptonButton8
			// 
			this.kryptonButton8.AutoSize = true;
			this.kryptonButton8.Location = new System.Drawing.Point(11, 50);
			this.kryptonButton8.Name = "kryptonButton8";
			this.kryptonButton8.Size = new System.Drawing.Size(183, 24);
			this.kryptonButton8.TabIndex = 4;
			this.kryptonButton8.Values.Text = "Ustawienia";
			this.kryptonButton8.Click += new System.EventHandler(this.KryptonButton8Click);
			// 
			// kryptonComboBox11
			// 
			this.kryptonComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox11.DropDownWidth = 183;
			this.kryptonComboBox11.Location = new System.Drawing.Point(11, 19);
			this.kryptonComboBox11.Name = "kryptonComboBox11";
			this.kryptonComboBox11.Size = new System.Drawing.Size(183, 21);
			this.kryptonComboBox11.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.kryptonButton7);
			this.groupBox5.Controls.Add(this.kryptonComboBox10);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox5.Location = new System.Drawing.Point(12, 129);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(203, 83);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Skala widoków";
			// 
			// kryptonButton7
			// 
			this.kryptonButton7.AutoSize = true;
			this.kryptonButton7.Location = new System.Drawing.Point(11, 50);
			this.kryptonButton7.Name = "kryptonButton7";
			this.kryptonButton7.Size = new System.Drawing.Size(183, 24);
			this.kryptonButton7.TabIndex = 4;
			this.kryptonButton7.Values.Text = "Ustawienia";
			this.kryptonButton7.Click += new System.EventHandler(this.KryptonButton7Click);
			// 
			// kryptonComboBox10
			// 
			this.kryptonComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox10.DropDownWidth = 183;
			this.kryptonComboBox10.Location = new System.Drawing.Point(11, 19);
			this.kryptonComboBox10.Name = "kryptonComboBox10";
			this.kryptonComboBox10.Size = new System.Drawing.Size(183, 21);
			this.kryptonComboBox10.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.kryptonComboBox9);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox2.Location = new System.Drawing.Point(12, 70);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(203, 53);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tryb pracy";
			// 
			// kryptonComboBox9
			// 
			this.kryptonComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox9.DropDownWidth = 200;
			this.kryptonComboBox9.Items.AddRange(new object[] {
									"Cennikowy",
									"Nakładkowy"});
			this.kryptonComboBox9.Location = new System.Drawing.Point(6, 19);
			this.kryptonComboBox9.Name = "kryptonComboBox9";
			this.kryptonComboBox9.Size = new System.Drawing.Size(188, 21);
			this.kryptonComboBox9.TabIndex = 0;
			this.kryptonComboBox9.SelectedIndexChanged += new System.EventHandler(this.KryptonComboBox9SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.kryptonComboBox8);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.MenuText;
			this.groupBox1.Location = new System.Drawing.Point(12, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(203, 53);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Wygląd okna";
			// 
			// kryptonComboBox8
			// 
			this.kryptonComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox8.DropDownWidth = 200;
			this.kryptonComboBox8.Location = new System.Drawing.Point(6, 19);
			this.kryptonComboBox8.Name = "kryptonComboBox8";
			this.kryptonComboBox8.Size = new System.Drawing.Size(188, 21);
			this.kryptonComboBox8.TabIndex = 0;
			this.kryptonComboBox8.SelectedIndexChanged += new System.EventHandler(this.KryptonComboBox8SelectedIndexChanged);
			// 
			// kryptonPanel3
			// 
			this.kryptonPanel3.Controls.Add(this.kryptonSplitContainer1);
			this.kryptonPanel3.Location = new System.Drawing.Point(0, 22);
			this.kryptonPanel3.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonPanel3.Name = "kryptonPanel3";
			this.kryptonPanel3.Size = new System.Drawing.Size(784, 517);
			this.kryptonPanel3.TabIndex = 5;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup5);
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeader2);
			this.kryptonSplitContainer1.Panel1MinSize = 50;
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonSplitContainer2);
			this.kryptonSplitContainer1.Panel2MinSize = 50;
			this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(784, 517);
			this.kryptonSplitContainer1.SplitterDistance = 165;
			this.kryptonSplitContainer1.TabIndex = 0;
			// 
			// kryptonHeaderGroup5
			// 
			this.kryptonHeaderGroup5.AllowButtonSpecToolTips = true;
			this.kryptonHeaderGroup5.AutoCollapseArrow = false;
			this.kryptonHeaderGroup5.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
									this.buttonSpecHeaderGroup1,
									this.buttonSpecHeaderGroup2});
			this.kryptonHeaderGroup5.CollapseTarget = ComponentFactory.Krypton.Toolkit.HeaderGroupCollapsedTarget.CollapsedToBoth;
			this.kryptonHeaderGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup5.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup5.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup5.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
			// 
			// kryptonHeaderGroup5.Panel
			// 
			this.kryptonHeaderGroup5.Panel.Controls.Add(this.kryptonListBox2);
			this.kryptonHeaderGroup5.Size = new System.Drawing.Size(165, 494);
			this.kryptonHeaderGroup5.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.kryptonHeaderGroup5.TabIndex = 0;
			this.kryptonHeaderGroup5.ValuesPrimary.Description = "Rozdzielnice";
			this.kryptonHeaderGroup5.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup5.ValuesPrimary.Image = null;
			// 
			// buttonSpecHeaderGroup1
			// 
			this.buttonSpecHeaderGroup1.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup1.Image")));
			this.buttonSpecHeaderGroup1.ToolTipBody = "Dodaje rozdzielnicę do zestawienia";
			this.buttonSpecHeaderGroup1.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup1.ToolTipTitle = "Dodaj";
			this.buttonSpecHeaderGroup1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
			this.buttonSpecHeaderGroup1.UniqueName = "4FD093B081284BC94FD093B081284BC9";
			this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.ButtonSpecHeaderGroup1Click);
			// 
			// buttonSpecHeaderGroup2
			// 
			this.buttonSpecHeaderGroup2.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup2.Image")));
			this.buttonSpecHeaderGroup2.ToolTipBody = "Usuwa rozdzielnicę z zestawienia";
			this.buttonSpecHeaderGroup2.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup2.ToolTipTitle = "Usuń";
			this.buttonSpecHeaderGroup2.UniqueName = "0D406928884945FC0D406928884945FC";
			this.buttonSpecHeaderGroup2.Click += new System.EventHandler(this.ButtonSpecHeaderGroup2Click);
			// 
			// kryptonListBox2
			// 
			this.kryptonListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonListBox2.Location = new System.Drawing.Point(0, 0);
			this.kryptonListBox2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonListBox2.Name = "kryptonListBox2";
			this.kryptonListBox2.Size = new System.Drawing.Size(163, 467);
			this.kryptonListBox2.TabIndex = 0;
			this.kryptonListBox2.SelectedIndexChanged += new System.EventHandler(this.KryptonListBox2SelectedIndexChanged);
			// 
			// kryptonHeader2
			// 
			this.kryptonHeader2.AllowButtonSpecToolTips = true;
			this.kryptonHeader2.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.buttonSpecAny1,
									this.buttonSpecAny2,
									this.buttonSpecAny3,
									this.buttonSpecAny4});
			this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonHeader2.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeader2.Location = new System.Drawing.Point(0, 494);
			this.kryptonHeader2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonHeader2.Name = "kryptonHeader2";
			this.kryptonHeader2.Size = new System.Drawing.Size(165, 23);
			this.kryptonHeader2.TabIndex = 1;
			this.kryptonHeader2.Values.Description = "";
			this.kryptonHeader2.Values.Heading = "";
			this.kryptonHeader2.Values.Image = null;
			// 
			// buttonSpecAny1
			// 
			this.buttonSpecAny1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecAny1.ToolTipBody = "Przesuwa zaznaczoną rozdzielnicę w dół listy";
			this.buttonSpecAny1.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecAny1.ToolTipTitle = "W dół";
			this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
			this.buttonSpecAny1.UniqueName = "8D14D409790245398D14D40979024539";
			this.buttonSpecAny1.Click += new System.EventHandler(this.ButtonSpecAny1Click);
			// 
			// buttonSpecAny2
			// 
			this.buttonSpecAny2.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecAny2.ToolTipBody = "Przesuwa zaznaczoną rozdzielnicę w górę listy";
			this.buttonSpecAny2.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecAny2.ToolTipTitle = "W górę";
			this.buttonSpecAny2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
			this.buttonSpecAny2.UniqueName = "728663B198DE4C87728663B198DE4C87";
			this.buttonSpecAny2.Click += new System.EventHandler(this.ButtonSpecAny2Click);
			// 
			// buttonSpecAny3
			// 
			this.buttonSpecAny3.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.buttonSpecAny3.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecAny3.ToolTipBody = "Zwiększa liczbę rozdzielnic";
			this.buttonSpecAny3.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecAny3.ToolTipTitle = "Zwiększ";
			this.buttonSpecAny3.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowRight;
			this.buttonSpecAny3.UniqueName = "DFA32E959BC44C89DFA32E959BC44C89";
			this.buttonSpecAny3.Click += new System.EventHandler(this.ButtonSpecAny3Click);
			// 
			// buttonSpecAny4
			// 
			this.buttonSpecAny4.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.buttonSpecAny4.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecAny4.ToolTipBody = "Zmniejsza liczbę rozdzielnic";
			this.buttonSpecAny4.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecAny4.ToolTipTitle = "Zmniejsz";
			this.buttonSpecAny4.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowLeft;
			this.buttonSpecAny4.UniqueName = "156F33DDAE804719156F33DDAE804719";
			this.buttonSpecAny4.Click += new System.EventHandler(this.ButtonSpecAny4Click);
			// 
			// kryptonSplitContainer2
			// 
			this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.kryptonSplitContainer2.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonHeaderGroup6);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
			// 
			// kryptonSplitContainer2.Panel2
			// 
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton15);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton12);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton13);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonDropButton1);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton3);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton14);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton11);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton9);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton4);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton5);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton2);
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton6);
			this.kryptonSplitContainer2.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(614, 517);
			this.kryptonSplitContainer2.SplitterDistance = 522;
			this.kryptonSplitContainer2.TabIndex = 0;
			// 
			// kryptonHeaderGroup6
			// 
			this.kryptonHeaderGroup6.AllowButtonSpecToolTips = true;
			this.kryptonHeaderGroup6.AutoCollapseArrow = false;
			this.kryptonHeaderGroup6.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
									this.buttonSpecHeaderGroup8,
									this.buttonSpecHeaderGroup7,
									this.buttonSpecHeaderGroup3,
									this.buttonSpecHeaderGroup4,
									this.buttonSpecHeaderGroup5});
			this.kryptonHeaderGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup6.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup6.Name = "kryptonHeaderGroup6";
			// 
			// kryptonHeaderGroup6.Panel
			// 
			this.kryptonHeaderGroup6.Panel.Controls.Add(this.listView1);
			this.kryptonHeaderGroup6.Panel.Controls.Add(this.kryptonDataGridView3);
			this.kryptonHeaderGroup6.Size = new System.Drawing.Size(522, 430);
			this.kryptonHeaderGroup6.StateNormal.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonHeaderGroup6.TabIndex = 3;
			this.kryptonHeaderGroup6.ValuesPrimary.Description = "Brak rozdzielnic";
			this.kryptonHeaderGroup6.ValuesPrimary.Heading = "";
			this.kryptonHeaderGroup6.ValuesPrimary.Image = null;
			this.kryptonHeaderGroup6.ValuesSecondary.Heading = "";
			// 
			// buttonSpecHeaderGroup8
			// 
			this.buttonSpecHeaderGroup8.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup8.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup8.Image")));
			this.buttonSpecHeaderGroup8.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup8.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup8.ToolTipTitle = "Rozwiń";
			this.buttonSpecHeaderGroup8.UniqueName = "9CE96FE2AE714A1828BE020CB55F6D3E";
			this.buttonSpecHeaderGroup8.Click += new System.EventHandler(this.ButtonSpecHeaderGroup8Click);
			// 
			// buttonSpecHeaderGroup7
			// 
			this.buttonSpecHeaderGroup7.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup7.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup7.Image")));
			this.buttonSpecHeaderGroup7.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup7.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup7.ToolTipTitle = "Zwiń";
			this.buttonSpecHeaderGroup7.UniqueName = "C0EA83538FAA47CA1C8F199959EE2CCA";
			this.buttonSpecHeaderGroup7.Click += new System.EventHandler(this.ButtonSpecHeaderGroup7Click);
			// 
			// buttonSpecHeaderGroup3
			// 
			this.buttonSpecHeaderGroup3.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup3.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup3.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup3.ToolTipTitle = "Przesuń w dół";
			this.buttonSpecHeaderGroup3.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
			this.buttonSpecHeaderGroup3.UniqueName = "D07E47286A114D03D07E47286A114D03";
			this.buttonSpecHeaderGroup3.Click += new System.EventHandler(this.ButtonSpecHeaderGroup3Click);
			// 
			// buttonSpecHeaderGroup4
			// 
			this.buttonSpecHeaderGroup4.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup4.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup4.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup4.ToolTipTitle = "Przesuń w górę";
			this.buttonSpecHeaderGroup4.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
			this.buttonSpecHeaderGroup4.UniqueName = "EAF312C44D434767EAF312C44D434767";
			this.buttonSpecHeaderGroup4.Click += new System.EventHandler(this.ButtonSpecHeaderGroup4Click);
			// 
			// buttonSpecHeaderGroup5
			// 
			this.buttonSpecHeaderGroup5.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup5.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup5.Image")));
			this.buttonSpecHeaderGroup5.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
			this.buttonSpecHeaderGroup5.ToolTipTitle = "Pokaż/ukryj panel  narzutów";
			this.buttonSpecHeaderGroup5.UniqueName = "ADD8EFB9D02E4DABADD8EFB9D02E4DAB";
			this.buttonSpecHeaderGroup5.Click += new System.EventHandler(this.ButtonSpecHeaderGroup5Click);
			// 
			// listView1
			// 
			this.listView1.AllowColumnReorder = true;
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3,
									this.columnHeader4,
									this.columnHeader5,
									this.columnHeader6,
									this.columnHeader7});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(520, 377);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListView1MouseUp);
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView1ColumnClick);
			this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListView1MouseDown);
			this.listView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListView1KeyUp);
			// 
			// columnHeader2
			// 
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader3
			// 
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader4
			// 
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader5
			// 
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader6
			// 
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader7
			// 
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			this.imageList1.Images.SetKeyName(0, "Dodaj.bmp");
			this.imageList1.Images.SetKeyName(1, "usun.bmp");
			this.imageList1.Images.SetKeyName(2, "opcje.bmp");
			this.imageList1.Images.SetKeyName(3, "strzalka w dol.bmp");
			this.imageList1.Images.SetKeyName(4, "strzalka w gore.bmp");
			// 
			// kryptonDataGridView3
			// 
			this.kryptonDataGridView3.AllowUserToAddRows = false;
			this.kryptonDataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Column4,
									this.Column5,
									this.Column6});
			this.kryptonDataGridView3.Location = new System.Drawing.Point(61, 138);
			this.kryptonDataGridView3.Name = "kryptonDataGridView3";
			this.kryptonDataGridView3.Size = new System.Drawing.Size(404, 217);
			this.kryptonDataGridView3.TabIndex = 3;
			this.kryptonDataGridView3.Visible = false;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "RefNb";
			this.Column4.Name = "Column4";
			// 
			// Column5
			// 
			this.Column5.HeaderText = "Description";
			this.Column5.Name = "Column5";
			// 
			// Column6
			// 
			this.Column6.HeaderText = "Price";
			this.Column6.Name = "Column6";
			// 
			// kryptonGroup1
			// 
			this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TreeViewNavigatorMini;
			this.kryptonGroup1.Location = new System.Drawing.Point(0, 430);
			this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonGroup1.Name = "kryptonGroup1";
			// 
			// kryptonGroup1.Panel
			// 
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel13);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonNumericUpDown2);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel11);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonNumericUpDown3);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonNumericUpDown1);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel12);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonNumericUpDown4);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel10);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel9);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel8);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel7);
			this.kryptonGroup1.Size = new System.Drawing.Size(522, 87);
			this.kryptonGroup1.TabIndex = 4;
			// 
			// kryptonLabel13
			// 
			this.kryptonLabel13.AutoSize = false;
			this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.Heading;
			this.kryptonLabel13.Location = new System.Drawing.Point(240, 3);
			this.kryptonLabel13.Name = "kryptonLabel13";
			this.kryptonLabel13.Size = new System.Drawing.Size(323, 20);
			this.kryptonLabel13.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonLabel13.TabIndex = 14;
			this.kryptonLabel13.Values.Text = "Podsumowanie (dla 1 szt)";
			// 
			// kryptonNumericUpDown2
			// 
			this.kryptonNumericUpDown2.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.buttonSpecAny7});
			this.kryptonNumericUpDown2.Location = new System.Drawing.Point(121, 56);
			this.kryptonNumericUpDown2.Maximum = new decimal(new int[] {
									-1981284352,
									-1966660860,
									0,
									0});
			this.kryptonNumericUpDown2.Name = "kryptonNumericUpDown2";
			this.kryptonNumericUpDown2.Size = new System.Drawing.Size(113, 24);
			this.kryptonNumericUpDown2.TabIndex = 13;
			this.kryptonNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.kryptonNumericUpDown2.ThousandsSeparator = true;
			this.kryptonNumericUpDown2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.kryptonNumericUpDown2.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown2ValueChanged);
			// 
			// buttonSpecAny7
			// 
			this.buttonSpecAny7.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.buttonSpecAny7.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny7.Image")));
			this.buttonSpecAny7.UniqueName = "143F6A52EF2C4871143F6A52EF2C4871";
			this.buttonSpecAny7.Click += new System.EventHandler(this.ButtonSpecAny7Click);
			// 
			// kryptonLabel11
			// 
			this.kryptonLabel11.AutoSize = false;
			this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.Heading;
			this.kryptonLabel11.Location = new System.Drawing.Point(121, 3);
			this.kryptonLabel11.Name = "kryptonLabel11";
			this.kryptonLabel11.Size = new System.Drawing.Size(113, 20);
			this.kryptonLabel11.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonLabel11.TabIndex = 12;
			this.kryptonLabel11.Values.Text = "Materiały";
			// 
			// kryptonNumericUpDown3
			// 
			this.kryptonNumericUpDown3.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.buttonSpecAny8});
			this.kryptonNumericUpDown3.Location = new System.Drawing.Point(121, 26);
			this.kryptonNumericUpDown3.Name = "kryptonNumericUpDown3";
			this.kryptonNumericUpDown3.Size = new System.Drawing.Size(113, 24);
			this.kryptonNumericUpDown3.TabIndex = 11;
			this.kryptonNumericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.kryptonNumericUpDown3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.kryptonNumericUpDown3.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown3ValueChanged);
			// 
			// buttonSpecAny8
			// 
			this.buttonSpecAny8.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.buttonSpecAny8.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny8.Image")));
			this.buttonSpecAny8.UniqueName = "143F6A52EF2C4871143F6A52EF2C4871";
			this.buttonSpecAny8.Click += new System.EventHandler(this.ButtonSpecAny8Click);
			// 
			// kryptonNumericUpDown1
			// 
			this.kryptonNumericUpDown1.AllowButtonSpecToolTips = true;
			this.kryptonNumericUpDown1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.buttonSpecAny6});
			this.kryptonNumericUpDown1.Location = new System.Drawing.Point(2, 56);
			this.kryptonNumericUpDown1.Maximum = new decimal(new int[] {
									-1981284352,
									-1966660860,
									0,
									0});
			this.kryptonNumericUpDown1.Name = "kryptonNumericUpDown1";
			this.kryptonNumericUpDown1.Size = new System.Drawing.Size(113, 24);
			this.kryptonNumericUpDown1.TabIndex = 10;
			this.kryptonNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.kryptonNumericUpDown1.ThousandsSeparator = true;
			this.kryptonNumericUpDown1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.kryptonNumericUpDown1.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown1ValueChanged);
			// 
			// buttonSpecAny6
			// 
			this.buttonSpecAny6.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
			this.buttonSpecAny6.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny6.Image")));
			this.buttonSpecAny6.UniqueName = "143F6A52EF2C4871143F6A52EF2C4871";
			this.buttonSpecAny6.Click += new System.EventHandler(this.ButtonSpecAny6Click);
			// 
			// kryptonLabel12
			// 
			this.kryptonLabel12.AutoSize = false;
			this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.Heading;
			this.kryptonLabel12.Location = new System.Drawing.Point(2, 3);
			this.kryptonLabel12.Name = "kryptonLabel12";
			this.kryptonLabel12.Size = new System.Drawing.Size(113, 20);
			this.kryptonLabel12.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.kryptonLabel12.TabIndex = 9;
			this.kryptonLabel12.Values.Text = "Robocizna";
			// 
			// kryptonNumericUpDown4
			// 
			this.kryptonNumericUpDown4.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
									this.buttonSpecAny5});
			this.kryptonNumericUpDown4.Location = new System.Drawing.Point(2, 26);
			this.kryptonNumericUpDown4.Name = "kryptonNumericUpDown4";
			this.kryptonNumericUpDown4.Size = new System.Drawing.Size(113, 24);
			this.kryptonNumericUpDown4.TabIndex = 6;
			this.kryptonNumericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.kryptonNumericUpDown4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.kryptonNumericUpDown4.ValueChanged += new System.EventHandler(this.KryptonNumericUpDown4ValueChanged);
			// 
			// buttonSpecAny5
			// 
			this.buttonSpecAny5.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.buttonSpecAny5.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny5.Image")));
			this.buttonSpecAny5.UniqueName = "143F6A52EF2C4871143F6A52EF2C4871";
			this.buttonSpecAny5.Click += new System.EventHandler(this.ButtonSpecAny5Click);
			// 
			// kryptonLabel10
			// 
			this.kryptonLabel10.AutoSize = false;
			this.kryptonLabel10.Location = new System.Drawing.Point(404, 56);
			this.kryptonLabel10.Name = "kryptonLabel10";
			this.kryptonLabel10.Size = new System.Drawing.Size(159, 25);
			this.kryptonLabel10.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.kryptonLabel10.TabIndex = 3;
			this.kryptonLabel10.Values.ExtraText = "0,00 zł";
			this.kryptonLabel10.Values.Text = "Razem:";
			// 
			// kryptonLabel9
			// 
			this.kryptonLabel9.AutoSize = false;
			this.kryptonLabel9.Location = new System.Drawing.Point(240, 56);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new System.Drawing.Size(159, 25);
			this.kryptonLabel9.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.kryptonLabel9.TabIndex = 2;
			this.kryptonLabel9.Values.ExtraText = "0,00 zł";
			this.kryptonLabel9.Values.Text = "Robocizna:";
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.AutoSize = false;
			this.kryptonLabel8.Location = new System.Drawing.Point(404, 26);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new System.Drawing.Size(159, 25);
			this.kryptonLabel8.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.kryptonLabel8.TabIndex = 1;
			this.kryptonLabel8.Values.ExtraText = "0,00 zł";
			this.kryptonLabel8.Values.Text = "Materiały:";
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.AutoSize = false;
			this.kryptonLabel7.Location = new System.Drawing.Point(240, 26);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(159, 25);
			this.kryptonLabel7.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.kryptonLabel7.TabIndex = 0;
			this.kryptonLabel7.Values.ExtraText = "0,00 zł";
			this.kryptonLabel7.Values.Text = "Aparatura:";
			// 
			// kryptonButton15
			// 
			this.kryptonButton15.AutoSize = true;
			this.kryptonButton15.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton15.Location = new System.Drawing.Point(0, 168);
			this.kryptonButton15.Name = "kryptonButton15";
			this.kryptonButton15.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton15.TabIndex = 11;
			this.kryptonButton15.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton15.Values.Image")));
			this.kryptonButton15.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton15.Values.Text = "Dodaj";
			this.kryptonButton15.Click += new System.EventHandler(this.KryptonButton15Click);
			// 
			// kryptonButton12
			// 
			this.kryptonButton12.AutoSize = true;
			this.kryptonButton12.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton12.Location = new System.Drawing.Point(0, 144);
			this.kryptonButton12.Name = "kryptonButton12";
			this.kryptonButton12.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton12.TabIndex = 8;
			this.kryptonButton12.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton12.Values.Image")));
			this.kryptonButton12.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton12.Values.Text = "Edycja";
			this.kryptonButton12.Click += new System.EventHandler(this.KryptonButton12Click);
			// 
			// kryptonButton13
			// 
			this.kryptonButton13.AutoSize = true;
			this.kryptonButton13.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton13.Location = new System.Drawing.Point(0, 120);
			this.kryptonButton13.Name = "kryptonButton13";
			this.kryptonButton13.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton13.TabIndex = 9;
			this.kryptonButton13.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton13.Values.Image")));
			this.kryptonButton13.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonButton13.Values.Text = "Szukaj";
			this.kryptonButton13.Click += new System.EventHandler(this.KryptonButton13Click);
			// 
			// kryptonDropButton1
			// 
			this.kryptonDropButton1.AutoSize = true;
			this.kryptonDropButton1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonDropButton1.KryptonContextMenu = this.kryptonContextMenu3;
			this.kryptonDropButton1.Location = new System.Drawing.Point(0, 96);
			this.kryptonDropButton1.Name = "kryptonDropButton1";
			this.kryptonDropButton1.Size = new System.Drawing.Size(87, 24);
			this.kryptonDropButton1.Splitter = false;
			this.kryptonDropButton1.TabIndex = 1;
			this.kryptonDropButton1.Values.Text = "Eksport";
			// 
			// kryptonContextMenu3
			// 
			this.kryptonContextMenu3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItems2});
			// 
			// kryptonContextMenuItems2
			// 
			this.kryptonContextMenuItems2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem2,
									this.kryptonContextMenuItem3});
			// 
			// kryptonContextMenuItem2
			// 
			this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
			this.kryptonContextMenuItem2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItems5});
			this.kryptonContextMenuItem2.Text = "TXT";
			// 
			// kryptonContextMenuItems5
			// 
			this.kryptonContextMenuItems5.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem13,
									this.kryptonContextMenuItem14,
									this.kryptonContextMenuItem15});
			// 
			// kryptonContextMenuItem13
			// 
			this.kryptonContextMenuItem13.Text = "Zestawienie";
			// 
			// kryptonContextMenuItem14
			// 
			this.kryptonContextMenuItem14.Text = "Kosztorys";
			// 
			// kryptonContextMenuItem15
			// 
			this.kryptonContextMenuItem15.Text = "Zamówienie";
			// 
			// kryptonContextMenuItem3
			// 
			this.kryptonContextMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem3.Image")));
			this.kryptonContextMenuItem3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItems3});
			this.kryptonContextMenuItem3.Text = "Excel";
			// 
			// kryptonContextMenuItems3
			// 
			this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem4,
									this.kryptonContextMenuItem5,
									this.kryptonContextMenuItem7});
			// 
			// kryptonContextMenuItem4
			// 
			this.kryptonContextMenuItem4.Text = "Zestawienie";
			// 
			// kryptonContextMenuItem5
			// 
			this.kryptonContextMenuItem5.Text = "Kosztorys";
			// 
			// kryptonContextMenuItem7
			// 
			this.kryptonContextMenuItem7.Text = "Zamówienie";
			// 
			// kryptonButton3
			// 
			this.kryptonButton3.AutoSize = true;
			this.kryptonButton3.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton3.Location = new System.Drawing.Point(0, 72);
			this.kryptonButton3.Name = "kryptonButton3";
			this.kryptonButton3.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton3.TabIndex = 2;
			this.kryptonButton3.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton3.Values.Image")));
			this.kryptonButton3.Values.Text = "Zapisz jako";
			this.kryptonButton3.Click += new System.EventHandler(this.KryptonButton3Click);
			// 
			// kryptonButton14
			// 
			this.kryptonButton14.AutoSize = true;
			this.kryptonButton14.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton14.Location = new System.Drawing.Point(0, 48);
			this.kryptonButton14.Name = "kryptonButton14";
			this.kryptonButton14.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton14.TabIndex = 10;
			this.kryptonButton14.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton14.Values.Image")));
			this.kryptonButton14.Values.Text = "Zapisz";
			this.kryptonButton14.Click += new System.EventHandler(this.KryptonButton14Click);
			// 
			// kryptonButton11
			// 
			this.kryptonButton11.AutoSize = true;
			this.kryptonButton11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton11.Location = new System.Drawing.Point(0, 389);
			this.kryptonButton11.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonButton11.Name = "kryptonButton11";
			this.kryptonButton11.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton11.TabIndex = 7;
			this.kryptonButton11.Values.Text = "Dodaj";
			this.kryptonButton11.Click += new System.EventHandler(this.KryptonButton11Click);
			// 
			// kryptonButton9
			// 
			this.kryptonButton9.AutoSize = true;
			this.kryptonButton9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton9.Location = new System.Drawing.Point(0, 413);
			this.kryptonButton9.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonButton9.Name = "kryptonButton9";
			this.kryptonButton9.Size = new System.Drawing.Size(87, 40);
			this.kryptonButton9.TabIndex = 6;
			this.kryptonButton9.Values.Text = "   Dodaj\r\nwskazane";
			this.kryptonButton9.Click += new System.EventHandler(this.KryptonButton9Click);
			// 
			// kryptonButton4
			// 
			this.kryptonButton4.AutoSize = true;
			this.kryptonButton4.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton4.Location = new System.Drawing.Point(0, 24);
			this.kryptonButton4.Name = "kryptonButton4";
			this.kryptonButton4.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton4.TabIndex = 3;
			this.kryptonButton4.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton4.Values.Image")));
			this.kryptonButton4.Values.Text = "Otwórz";
			this.kryptonButton4.Click += new System.EventHandler(this.KryptonButton4Click);
			// 
			// kryptonButton5
			// 
			this.kryptonButton5.AutoSize = true;
			this.kryptonButton5.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonButton5.Location = new System.Drawing.Point(0, 0);
			this.kryptonButton5.Name = "kryptonButton5";
			this.kryptonButton5.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton5.TabIndex = 4;
			this.kryptonButton5.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton5.Values.Image")));
			this.kryptonButton5.Values.Text = "Nowy";
			this.kryptonButton5.Click += new System.EventHandler(this.KryptonButton5Click);
			// 
			// kryptonButton2
			// 
			this.kryptonButton2.AutoSize = true;
			this.kryptonButton2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton2.Location = new System.Drawing.Point(0, 453);
			this.kryptonButton2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonButton2.Name = "kryptonButton2";
			this.kryptonButton2.Size = new System.Drawing.Size(87, 24);
			this.kryptonButton2.TabIndex = 0;
			this.kryptonButton2.Values.Text = "Pobierz";
			this.kryptonButton2.Click += new System.EventHandler(this.KryptonButton2Click);
			// 
			// kryptonButton6
			// 
			this.kryptonButton6.AutoSize = true;
			this.kryptonButton6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonButton6.Location = new System.Drawing.Point(0, 477);
			this.kryptonButton6.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonButton6.Name = "kryptonButton6";
			this.kryptonButton6.Size = new System.Drawing.Size(87, 40);
			this.kryptonButton6.TabIndex = 5;
			this.kryptonButton6.Values.Text = "  Pobierz\r\nwskazane";
			this.kryptonButton6.Click += new System.EventHandler(this.KryptonButton6Click);
			// 
			// kryptonContextMenu4
			// 
			this.kryptonContextMenu4.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItems6});
			// 
			// kryptonContextMenuItems6
			// 
			this.kryptonContextMenuItems6.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem26});
			// 
			// kryptonContextMenuItem26
			// 
			this.kryptonContextMenuItem26.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem26.Image")));
			this.kryptonContextMenuItem26.Text = "Menu Item";
			// 
			// kryptonContextMenuItem21
			// 
			this.kryptonContextMenuItem21.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
						| System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem21.Text = "Kopiuj do schowka";
			// 
			// kryptonContextMenuItem22
			// 
			this.kryptonContextMenuItem22.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonContextMenuItem22.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem22.Text = "Sortuj kolorami";
			// 
			// kryptonContextMenu1
			// 
			this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuHeading1,
									this.kryptonContextMenuItems4});
			// 
			// kryptonContextMenuHeading1
			// 
			this.kryptonContextMenuHeading1.ExtraText = "";
			this.kryptonContextMenuHeading1.Text = "Opcje rozdzielnic";
			// 
			// kryptonContextMenuItems4
			// 
			this.kryptonContextMenuItems4.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem8,
									this.kryptonContextMenuSeparator2,
									this.kryptonContextMenuItem9,
									this.kryptonContextMenuItem10,
									this.kryptonContextMenuSeparator3,
									this.kryptonContextMenuItem11,
									this.kryptonContextMenuSeparator4,
									this.kryptonContextMenuItem12});
			// 
			// kryptonContextMenuItem8
			// 
			this.kryptonContextMenuItem8.Text = "Zmień nazwę";
			// 
			// kryptonContextMenuItem9
			// 
			this.kryptonContextMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem9.Image")));
			this.kryptonContextMenuItem9.Text = "Dodaj rozdzielnicę";
			// 
			// kryptonContextMenuItem10
			// 
			this.kryptonContextMenuItem10.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem10.Image")));
			this.kryptonContextMenuItem10.Text = "Usuń rozdzielnicę";
			// 
			// kryptonContextMenuItem11
			// 
			this.kryptonContextMenuItem11.Text = "Usuń wszystkie";
			// 
			// kryptonContextMenuItem12
			// 
			this.kryptonContextMenuItem12.Text = "Liczba rozdzielnic";
			// 
			// kryptonContextMenu2
			// 
			this.kryptonContextMenu2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuHeading2,
									this.kryptonContextMenuItems1});
			// 
			// kryptonContextMenuHeading2
			// 
			this.kryptonContextMenuHeading2.ExtraText = "";
			this.kryptonContextMenuHeading2.Text = "Opcje zestawienia";
			// 
			// kryptonContextMenuItems1
			// 
			this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem20,
									this.kryptonContextMenuItem19,
									this.kryptonContextMenuItem22,
									this.kryptonContextMenuSeparator5,
									this.kryptonContextMenuItem16,
									this.kryptonContextMenuItem17,
									this.kryptonContextMenuItem21,
									this.kryptonContextMenuItem18,
									this.kryptonContextMenuSeparator1,
									this.kryptonContextMenuItem1,
									this.kryptonContextMenuItem6});
			// 
			// kryptonContextMenuItem20
			// 
			this.kryptonContextMenuItem20.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem20.Image")));
			this.kryptonContextMenuItem20.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonContextMenuItem20.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem20.Text = "Dodaj";
			// 
			// kryptonContextMenuItem19
			// 
			this.kryptonContextMenuItem19.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem19.Image")));
			this.kryptonContextMenuItem19.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonContextMenuItem19.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem19.Text = "Edycja";
			// 
			// kryptonContextMenuItem16
			// 
			this.kryptonContextMenuItem16.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem16.Image")));
			this.kryptonContextMenuItem16.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem16.Text = "Wytnij";
			// 
			// kryptonContextMenuItem17
			// 
			this.kryptonContextMenuItem17.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem17.Image")));
			this.kryptonContextMenuItem17.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem17.Text = "Kopiuj";
			// 
			// kryptonContextMenuItem18
			// 
			this.kryptonContextMenuItem18.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem18.Image")));
			this.kryptonContextMenuItem18.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem18.Text = "Wklej";
			// 
			// kryptonContextMenuItem1
			// 
			this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
			this.kryptonContextMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonContextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.kryptonContextMenuItem1.Text = "Usuń";
			// 
			// kryptonContextMenuItem6
			// 
			this.kryptonContextMenuItem6.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
						| System.Windows.Forms.Keys.Back) 
						| System.Windows.Forms.Keys.Space) 
						| System.Windows.Forms.Keys.Control)));
			this.kryptonContextMenuItem6.Text = "Usuń wszystkie";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "*.xml";
			this.openFileDialog1.Filter = "Pliki projektów|*.xml|Pliki tekstowe|*.txt|Wszyskie pliki|*.*";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "*.xml";
			this.saveFileDialog1.Filter = "Pliki projektów|*.xml|Pliki tekstowe|*.txt|Wszyskie pliki|*.*";
			// 
			// kryptonPanel4
			// 
			this.kryptonPanel4.Controls.Add(this.groupBox4);
			this.kryptonPanel4.Controls.Add(this.groupBox3);
			this.kryptonPanel4.Location = new System.Drawing.Point(0, 22);
			this.kryptonPanel4.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonPanel4.Name = "kryptonPanel4";
			this.kryptonPanel4.Size = new System.Drawing.Size(784, 517);
			this.kryptonPanel4.TabIndex = 5;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.kryptonLabel29);
			this.groupBox4.Controls.Add(this.kryptonTextBox17);
			this.groupBox4.Controls.Add(this.kryptonLabel28);
			this.groupBox4.Controls.Add(this.kryptonTextBox16);
			this.groupBox4.Controls.Add(this.kryptonLabel27);
			this.groupBox4.Controls.Add(this.kryptonTextBox15);
			this.groupBox4.Controls.Add(this.kryptonLabel26);
			this.groupBox4.Controls.Add(this.kryptonTextBox14);
			this.groupBox4.Controls.Add(this.kryptonLabel25);
			this.groupBox4.Controls.Add(this.kryptonTextBox13);
			this.groupBox4.Controls.Add(this.kryptonLabel24);
			this.groupBox4.Controls.Add(this.kryptonTextBox12);
			this.groupBox4.Controls.Add(this.kryptonLabel23);
			this.groupBox4.Controls.Add(this.kryptonTextBox11);
			this.groupBox4.Controls.Add(this.kryptonLabel22);
			this.groupBox4.Controls.Add(this.kryptonTextBox10);
			this.groupBox4.Controls.Add(this.kryptonLabel21);
			this.groupBox4.Controls.Add(this.kryptonTextBox9);
			this.groupBox4.Location = new System.Drawing.Point(13, 134);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox4.Size = new System.Drawing.Size(760, 103);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Klient";
			// 
			// kryptonLabel29
			// 
			this.kryptonLabel29.Location = new System.Drawing.Point(9, 69);
			this.kryptonLabel29.Name = "kryptonLabel29";
			this.kryptonLabel29.Size = new System.Drawing.Size(45, 20);
			this.kryptonLabel29.TabIndex = 48;
			this.kryptonLabel29.Values.Text = "e-mail";
			// 
			// kryptonTextBox17
			// 
			this.kryptonTextBox17.Location = new System.Drawing.Point(82, 71);
			this.kryptonTextBox17.Name = "kryptonTextBox17";
			this.kryptonTextBox17.Size = new System.Drawing.Size(139, 20);
			this.kryptonTextBox17.TabIndex = 47;
			this.kryptonTextBox17.TextChanged += new System.EventHandler(this.KryptonTextBox17TextChanged);
			// 
			// kryptonLabel28
			// 
			this.kryptonLabel28.Location = new System.Drawing.Point(591, 45);
			this.kryptonLabel28.Name = "kryptonLabel28";
			this.kryptonLabel28.Size = new System.Drawing.Size(22, 18);
			this.kryptonLabel28.TabIndex = 46;
			this.kryptonLabel28.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel28.Values.Image")));
			this.kryptonLabel28.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonLabel28.Values.Text = "";
			// 
			// kryptonTextBox16
			// 
			this.kryptonTextBox16.Location = new System.Drawing.Point(624, 45);
			this.kryptonTextBox16.Name = "kryptonTextBox16";
			this.kryptonTextBox16.Size = new System.Drawing.Size(125, 20);
			this.kryptonTextBox16.TabIndex = 45;
			this.kryptonTextBox16.TextChanged += new System.EventHandler(this.KryptonTextBox16TextChanged);
			// 
			// kryptonLabel27
			// 
			this.kryptonLabel27.Location = new System.Drawing.Point(421, 45);
			this.kryptonLabel27.Name = "kryptonLabel27";
			this.kryptonLabel27.Size = new System.Drawing.Size(22, 18);
			this.kryptonLabel27.TabIndex = 44;
			this.kryptonLabel27.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel27.Values.Image")));
			this.kryptonLabel27.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonLabel27.Values.Text = "";
			// 
			// kryptonTextBox15
			// 
			this.kryptonTextBox15.Location = new System.Drawing.Point(449, 45);
			this.kryptonTextBox15.Name = "kryptonTextBox15";
			this.kryptonTextBox15.Size = new System.Drawing.Size(130, 20);
			this.kryptonTextBox15.TabIndex = 43;
			this.kryptonTextBox15.TextChanged += new System.EventHandler(this.KryptonTextBox15TextChanged);
			// 
			// kryptonLabel26
			// 
			this.kryptonLabel26.Location = new System.Drawing.Point(247, 45);
			this.kryptonLabel26.Name = "kryptonLabel26";
			this.kryptonLabel26.Size = new System.Drawing.Size(22, 18);
			this.kryptonLabel26.TabIndex = 42;
			this.kryptonLabel26.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel26.Values.Image")));
			this.kryptonLabel26.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonLabel26.Values.Text = "";
			// 
			// kryptonTextBox14
			// 
			this.kryptonTextBox14.Location = new System.Drawing.Point(275, 45);
			this.kryptonTextBox14.Name = "kryptonTextBox14";
			this.kryptonTextBox14.Size = new System.Drawing.Size(130, 20);
			this.kryptonTextBox14.TabIndex = 41;
			this.kryptonTextBox14.TextChanged += new System.EventHandler(this.KryptonTextBox14TextChanged);
			// 
			// kryptonLabel25
			// 
			this.kryptonLabel25.Location = new System.Drawing.Point(33, 45);
			this.kryptonLabel25.Name = "kryptonLabel25";
			this.kryptonLabel25.Size = new System.Drawing.Size(22, 18);
			this.kryptonLabel25.TabIndex = 40;
			this.kryptonLabel25.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel25.Values.Image")));
			this.kryptonLabel25.Values.ImageTransparentColor = System.Drawing.Color.White;
			this.kryptonLabel25.Values.Text = "";
			// 
			// kryptonTextBox13
			// 
			this.kryptonTextBox13.Location = new System.Drawing.Point(82, 45);
			this.kryptonTextBox13.Name = "kryptonTextBox13";
			this.kryptonTextBox13.Size = new System.Drawing.Size(139, 20);
			this.kryptonTextBox13.TabIndex = 39;
			this.kryptonTextBox13.TextChanged += new System.EventHandler(this.KryptonTextBox13TextChanged);
			// 
			// kryptonLabel24
			// 
			this.kryptonLabel24.Location = new System.Drawing.Point(539, 19);
			this.kryptonLabel24.Name = "kryptonLabel24";
			this.kryptonLabel24.Size = new System.Drawing.Size(79, 20);
			this.kryptonLabel24.TabIndex = 38;
			this.kryptonLabel24.Values.Text = "Miejscowość";
			// 
			// kryptonTextBox12
			// 
			this.kryptonTextBox12.Location = new System.Drawing.Point(624, 19);
			this.kryptonTextBox12.Name = "kryptonTextBox12";
			this.kryptonTextBox12.Size = new System.Drawing.Size(125, 20);
			this.kryptonTextBox12.TabIndex = 37;
			this.kryptonTextBox12.TextChanged += new System.EventHandler(this.KryptonTextBox12TextChanged);
			// 
			// kryptonLabel23
			// 
			this.kryptonLabel23.Location = new System.Drawing.Point(432, 19);
			this.kryptonLabel23.Name = "kryptonLabel23";
			this.kryptonLabel23.Size = new System.Drawing.Size(32, 20);
			this.kryptonLabel23.TabIndex = 36;
			this.kryptonLabel23.Values.Text = "Kod";
			// 
			// kryptonTextBox11
			// 
			this.kryptonTextBox11.Location = new System.Drawing.Point(495, 19);
			this.kryptonTextBox11.Name = "kryptonTextBox11";
			this.kryptonTextBox11.Size = new System.Drawing.Size(40, 20);
			this.kryptonTextBox11.TabIndex = 35;
			this.kryptonTextBox11.TextChanged += new System.EventHandler(this.KryptonTextBox11TextChanged);
			// 
			// kryptonLabel22
			// 
			this.kryptonLabel22.Location = new System.Drawing.Point(227, 19);
			this.kryptonLabel22.Name = "kryptonLabel22";
			this.kryptonLabel22.Size = new System.Drawing.Size(42, 20);
			this.kryptonLabel22.TabIndex = 34;
			this.kryptonLabel22.Values.Text = "Adres";
			// 
			// kryptonTextBox10
			// 
			this.kryptonTextBox10.Location = new System.Drawing.Point(275, 19);
			this.kryptonTextBox10.Name = "kryptonTextBox10";
			this.kryptonTextBox10.Size = new System.Drawing.Size(151, 20);
			this.kryptonTextBox10.TabIndex = 33;
			this.kryptonTextBox10.TextChanged += new System.EventHandler(this.KryptonTextBox10TextChanged);
			// 
			// kryptonLabel21
			// 
			this.kryptonLabel21.Location = new System.Drawing.Point(9, 19);
			this.kryptonLabel21.Name = "kryptonLabel21";
			this.kryptonLabel21.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel21.TabIndex = 32;
			this.kryptonLabel21.Values.Text = "Nazwa";
			// 
			// kryptonTextBox9
			// 
			this.kryptonTextBox9.Location = new System.Drawing.Point(82, 19);
			this.kryptonTextBox9.Name = "kryptonTextBox9";
			this.kryptonTextBox9.Size = new System.Drawing.Size(139, 20);
			this.kryptonTextBox9.TabIndex = 31;
			this.kryptonTextBox9.TextChanged += new System.EventHandler(this.KryptonTextBox9TextChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.dateTimePicker1);
			this.groupBox3.Controls.Add(this.kryptonLabel20);
			this.groupBox3.Controls.Add(this.kryptonLabel19);
			this.groupBox3.Controls.Add(this.kryptonTextBox8);
			this.groupBox3.Controls.Add(this.kryptonLabel18);
			this.groupBox3.Controls.Add(this.kryptonTextBox7);
			this.groupBox3.Controls.Add(this.kryptonLabel17);
			this.groupBox3.Controls.Add(this.kryptonTextBox6);
			this.groupBox3.Controls.Add(this.kryptonLabel16);
			this.groupBox3.Controls.Add(this.kryptonTextBox5);
			this.groupBox3.Controls.Add(this.kryptonLabel15);
			this.groupBox3.Controls.Add(this.kryptonTextBox4);
			this.groupBox3.Controls.Add(this.kryptonLabel14);
			this.groupBox3.Controls.Add(this.kryptonTextBox3);
			this.groupBox3.Location = new System.Drawing.Point(12, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(760, 110);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Projekt";
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(640, 75);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(86, 23);
			this.dateTimePicker1.TabIndex = 30;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.DateTimePicker1ValueChanged);
			// 
			// kryptonLabel20
			// 
			this.kryptonLabel20.Location = new System.Drawing.Point(591, 75);
			this.kryptonLabel20.Name = "kryptonLabel20";
			this.kryptonLabel20.Size = new System.Drawing.Size(36, 20);
			this.kryptonLabel20.TabIndex = 29;
			this.kryptonLabel20.Values.Text = "Data";
			// 
			// kryptonLabel19
			// 
			this.kryptonLabel19.Location = new System.Drawing.Point(290, 75);
			this.kryptonLabel19.Name = "kryptonLabel19";
			this.kryptonLabel19.Size = new System.Drawing.Size(109, 20);
			this.kryptonLabel19.TabIndex = 28;
			this.kryptonLabel19.Values.Text = "Projekt opracował";
			// 
			// kryptonTextBox8
			// 
			this.kryptonTextBox8.Location = new System.Drawing.Point(411, 75);
			this.kryptonTextBox8.Name = "kryptonTextBox8";
			this.kryptonTextBox8.Size = new System.Drawing.Size(144, 20);
			this.kryptonTextBox8.TabIndex = 27;
			// 
			// kryptonLabel18
			// 
			this.kryptonLabel18.Location = new System.Drawing.Point(9, 75);
			this.kryptonLabel18.Name = "kryptonLabel18";
			this.kryptonLabel18.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel18.TabIndex = 26;
			this.kryptonLabel18.Values.Text = "Obiekt";
			// 
			// kryptonTextBox7
			// 
			this.kryptonTextBox7.Location = new System.Drawing.Point(83, 75);
			this.kryptonTextBox7.Name = "kryptonTextBox7";
			this.kryptonTextBox7.Size = new System.Drawing.Size(201, 20);
			this.kryptonTextBox7.TabIndex = 25;
			this.kryptonTextBox7.TextChanged += new System.EventHandler(this.KryptonTextBox7TextChanged);
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.Location = new System.Drawing.Point(9, 47);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(35, 20);
			this.kryptonLabel17.TabIndex = 24;
			this.kryptonLabel17.Values.Text = "Opis";
			// 
			// kryptonTextBox6
			// 
			this.kryptonTextBox6.Location = new System.Drawing.Point(83, 47);
			this.kryptonTextBox6.Name = "kryptonTextBox6";
			this.kryptonTextBox6.Size = new System.Drawing.Size(664, 20);
			this.kryptonTextBox6.TabIndex = 23;
			this.kryptonTextBox6.TextChanged += new System.EventHandler(this.KryptonTextBox6TextChanged);
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.Location = new System.Drawing.Point(559, 19);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel16.TabIndex = 22;
			this.kryptonLabel16.Values.Text = "Wersja";
			// 
			// kryptonTextBox5
			// 
			this.kryptonTextBox5.Location = new System.Drawing.Point(612, 19);
			this.kryptonTextBox5.Name = "kryptonTextBox5";
			this.kryptonTextBox5.Size = new System.Drawing.Size(135, 20);
			this.kryptonTextBox5.TabIndex = 21;
			this.kryptonTextBox5.TextChanged += new System.EventHandler(this.KryptonTextBox5TextChanged);
			// 
			// kryptonLabel15
			// 
			this.kryptonLabel15.Location = new System.Drawing.Point(358, 19);
			this.kryptonLabel15.Name = "kryptonLabel15";
			this.kryptonLabel15.Size = new System.Drawing.Size(48, 20);
			this.kryptonLabel15.TabIndex = 20;
			this.kryptonLabel15.Values.Text = "Numer";
			// 
			// kryptonTextBox4
			// 
			this.kryptonTextBox4.Location = new System.Drawing.Point(411, 19);
			this.kryptonTextBox4.Name = "kryptonTextBox4";
			this.kryptonTextBox4.Size = new System.Drawing.Size(142, 20);
			this.kryptonTextBox4.TabIndex = 19;
			this.kryptonTextBox4.TextChanged += new System.EventHandler(this.KryptonTextBox4TextChanged);
			// 
			// kryptonLabel14
			// 
			this.kryptonLabel14.Location = new System.Drawing.Point(9, 19);
			this.kryptonLabel14.Name = "kryptonLabel14";
			this.kryptonLabel14.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel14.TabIndex = 18;
			this.kryptonLabel14.Values.Text = "Nazwa";
			// 
			// kryptonTextBox3
			// 
			this.kryptonTextBox3.Location = new System.Drawing.Point(83, 19);
			this.kryptonTextBox3.Name = "kryptonTextBox3";
			this.kryptonTextBox3.Size = new System.Drawing.Size(269, 20);
			this.kryptonTextBox3.TabIndex = 0;
			this.kryptonTextBox3.TextChanged += new System.EventHandler(this.KryptonTextBox3TextChanged);
			// 
			// buttonSpecHeaderGroup6
			// 
			this.buttonSpecHeaderGroup6.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
			this.buttonSpecHeaderGroup6.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
			this.buttonSpecHeaderGroup6.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Command;
			this.buttonSpecHeaderGroup6.Text = "Widok";
			this.buttonSpecHeaderGroup6.UniqueName = "widokButton";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(974, 648);
			this.Controls.Add(this.kryptonPanel1);
			this.Controls.Add(this.kryptonPanel3);
			this.Controls.Add(this.kryptonPanel4);
			this.Controls.Add(this.kryptonPanel2);
			this.Controls.Add(this.kryptonHeader1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Zallanex";
			this.TextExtra = "";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainFormKeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
			this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup1.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
			this.kryptonHeaderGroup1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.subcatCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.catCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
			this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
			this.kryptonHeaderGroup2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
			this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
			this.kryptonSplitContainer3.ResumeLayout(false);
			this.kryptonSplitContainer4.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).EndInit();
			this.kryptonSplitContainer4.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).EndInit();
			this.kryptonSplitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).EndInit();
			this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
			this.kryptonHeaderGroup4.ResumeLayout(false);
			this.kryptonSplitContainer5.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer5.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5.Panel1)).EndInit();
			this.kryptonSplitContainer5.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer5)).EndInit();
			this.kryptonSplitContainer5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param7Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param6Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param5Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param4Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param3Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param2Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.param1Combo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).EndInit();
			this.kryptonHeaderGroup3.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
			this.kryptonHeaderGroup3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox12)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox11)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox10)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox9)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
			this.kryptonPanel3.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).EndInit();
			this.kryptonHeaderGroup5.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).EndInit();
			this.kryptonHeaderGroup5.ResumeLayout(false);
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
			this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6.Panel)).EndInit();
			this.kryptonHeaderGroup6.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6)).EndInit();
			this.kryptonHeaderGroup6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
			this.kryptonGroup1.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
			this.kryptonGroup1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
			this.kryptonPanel4.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
			private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox kryptonListBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton19;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton18;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox subcatCombo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox catCombo;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn nrref;
		private System.Windows.Forms.DataGridViewTextBoxColumn opis;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn cena;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton6;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton5;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton4;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton2;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton8;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny mainButton7;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer4;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer5;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton21;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton20;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param7Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param6Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param6Label;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param5Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param5Label;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param4Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param3Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param2Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox param1Combo;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox18;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param7Label;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param4Label;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param3Label;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param2Label;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel param1Label;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup widokButton;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup symbolButton;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup wtorneButton;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private System.Windows.Forms.GroupBox groupBox13;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton17;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton16;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox20;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox19;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private System.Windows.Forms.GroupBox groupBox12;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox4;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox3;
		private System.Windows.Forms.GroupBox groupBox11;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton22;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox12;
		private System.Windows.Forms.GroupBox groupBox10;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel36;
		private System.Windows.Forms.GroupBox groupBox9;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox2;
		private System.Windows.Forms.GroupBox groupBox8;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton10;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel34;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel35;
		private System.Windows.Forms.GroupBox groupBox7;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown7;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown6;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel31;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel30;
		private System.Windows.Forms.GroupBox groupBox6;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton8;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox11;
		private System.Windows.Forms.GroupBox groupBox5;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton7;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox10;
		private System.Windows.Forms.GroupBox groupBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox9;
		private System.Windows.Forms.GroupBox groupBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox8;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup5;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox kryptonListBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny4;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup6;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup8;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup7;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup4;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup5;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ImageList imageList1;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown2;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny7;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny8;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny6;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown4;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton15;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton12;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton13;
		private ComponentFactory.Krypton.Toolkit.KryptonDropButton kryptonDropButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems5;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem13;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem14;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem15;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem7;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton14;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton11;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton9;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu4;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems6;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem26;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem21;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem22;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem10;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem11;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator4;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem12;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem20;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem19;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator5;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem16;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem17;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem18;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
		private System.Windows.Forms.GroupBox groupBox4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel29;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox17;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel28;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox16;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox15;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox14;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox13;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox12;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox11;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox10;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox9;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox8;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox7;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox6;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup6;
	}
}
