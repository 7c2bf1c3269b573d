using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SQLCETest;

namespace Tests.Editor
{
	/// <summary>
	/// The editor's MainForm, shown on its own UI thread, working on a temp copy of the shipped
	/// OBREBEX_LIBRARY.sdf. Message boxes and the InputBox are answered from a queue by a timer
	/// that runs inside their modal loops; every text shown is kept in <see cref="Shown"/>.
	/// Under `dotnet test` on Mono, Application.StartupPath is the SDK's TestHostNetFramework
	/// folder, so the load that the constructor makes from there may fail (its message box is
	/// answered); the form is then pointed at the database and its start load runs again.
	/// </summary>
	sealed class Editor : IDisposable
	{
		public static readonly string ShippedDb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OBREBEX_LIBRARY.sdf");

		public readonly MainForm Form;
		public readonly string Db;
		public readonly List<string> Shown = new List<string>();
		readonly Queue<object> answers = new Queue<object>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };

		/// <param name="copy">false keeps the form on the shipped database, read only.</param>
		public Editor(bool copy = true)
		{
			timer.Tick += Answer;
			timer.Start();
			Form = new MainForm();
			Form.Show();
			Application.DoEvents();
			if (copy)
			{
				Db = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N") + ".sdf");
				File.Copy(ShippedDb, Db);
			}
			Form.connectionstring = "Datasource=" + (Db ?? ShippedDb);
			Call("KryptonButton1Click", null, EventArgs.Empty); // the start load (Refresh), from this database
			Shown.Clear();
		}

		/// <summary>Queues the answer to the next dialog: a DialogResult, or the text typed into the InputBox.</summary>
		public Editor Then(object answer) { answers.Enqueue(answer); return this; }

		void Answer(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (f is InputBox box)
				{
					Shown.Add("InputBox:" + box.inputTextBox1.Text);
					object a = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
					if (a is string text) { box.inputTextBox1.Text = text; a = DialogResult.OK; }
					box.DialogResult = (DialogResult)a;
				}
				else if (f.GetType().Name == "MessageBoxForm")
				{
					Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
					f.DialogResult = answers.Count > 0 ? (DialogResult)answers.Dequeue() : DialogResult.OK;
				}
			}
		}

		public object Call(string handler, params object[] args) =>
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

		/// <summary>
		/// A key press on the grid as the message loop hands it on (PreProcessMessage, WndProc):
		/// WM_KEYDOWN with Ctrl held, then Ctrl let go, then WM_KEYUP. Mono reads Ctrl from its
		/// X11 key table, so the test holds it down there.
		/// </summary>
		public void Press(Keys keys)
		{
			var kb = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var state = (byte[])kb.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kb);
			state[(int)Keys.ControlKey] = (byte)((keys & Keys.Control) != 0 ? 0x80 : 0);
			try
			{
				foreach (int msg in new[] { 0x100, 0x101 }) // WM_KEYDOWN, WM_KEYUP
				{
					Message m = Message.Create(Grid.Handle, msg, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero);
					if (!Grid.PreProcessMessage(ref m))
						typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { m });
					state[(int)Keys.ControlKey] = 0;
				}
				Application.DoEvents();
			}
			finally { state[(int)Keys.ControlKey] = 0; }
		}

		public T Get<T>(string field) =>
			(T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);

		public TreeView Tree => Get<TreeView>("treeView1");
		public DataGridView Grid => Get<DataGridView>("kryptonDataGridView1");
		public ComboBox Tables => Get<ComboBox>("kryptonComboBox3");
		public string Header => Get<ComponentFactory.Krypton.Toolkit.KryptonHeader>("kryptonHeader1").Values.Description;
		public DataTable Shows => Form.ds.Tables[0];

		/// <summary>Runs a query on this editor's database (the copy, or the shipped one); values bind to @p0, @p1 ...</summary>
		public DataTable Query(string sql, params object[] values)
		{
			using (var con = new SqlCeConnection(Form.connectionstring))
			using (var da = new SqlCeDataAdapter(sql, con))
			{
				for (int i = 0; i < values.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
				var set = new DataSet();
				da.Fill(set);
				return set.Tables[0];
			}
		}

		public void Dispose()
		{
			timer.Dispose();
			Form.Dispose();
			if (Db != null) File.Delete(Db);
		}

		/// <summary>Runs a test body on a new STA thread (the UI thread of the forms it makes).</summary>
		public static void Run(Action<Editor> body, bool copy = true)
		{
			Exception error = null;
			var t = new Thread(() =>
			{
				try { using (var ed = new Editor(copy)) body(ed); }
				catch (Exception x) { error = x is TargetInvocationException ? x.InnerException : x; }
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			if (!t.Join(TimeSpan.FromSeconds(60))) throw new TimeoutException("the editor did not finish");
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
		}
	}
}
