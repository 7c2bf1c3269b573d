using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests start windows on one display with one clipboard: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zallanex.Tests
{
	/// <summary>
	/// Zallanex's MainForm, started as the program starts it, on its own UI thread, beside the data
	/// files of the test output. Under `dotnet test` the process is the test host, so its first
	/// argument is pointed at Zallanex.exe of the test output: Application.StartupPath is then that
	/// folder, as for `mono Zallanex.exe`. The databases, pos.ini and the CAD files there are put
	/// back as they were after each test. Dialogs (message boxes, file dialogs, the program's own
	/// forms) are answered from a queue by a timer that runs inside their modal loops; every
	/// message shown is kept in <see cref="Shown"/>.
	/// </summary>
	sealed class App : IDisposable
	{
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		public static readonly string Dir = Path.GetDirectoryName(typeof(App).Assembly.Location);
		static readonly string[] Kept = { "SCHN_SETTINGS.sdf", "SCHN_LIBRARY.sdf", "pos.ini", "drawing.txt", "get.txt", "getsel.txt", "put.scr", "get.scr" };

		static App()
		{
			mono_runtime_set_main_args(1, new[] { Path.Combine(Dir, "Zallanex.exe") });
		}

		public MainForm Form;
		public readonly List<string> Shown = new List<string>();
		readonly Queue<object> answers = new Queue<object>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
		readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

		App()
		{
			foreach (string f in Kept)
				if (File.Exists(Path.Combine(Dir, f))) saved[f] = File.ReadAllBytes(Path.Combine(Dir, f));
			File.Delete(Path.Combine(Dir, "pos.ini"));
			File.Delete(Path.Combine(Dir, "drawing.txt"));
			timer.Tick += Answer;
			timer.Start();
		}

		/// <summary>
		/// Queues the answer to the next dialog: a DialogResult (message box or any form), a
		/// string (the path typed into a file dialog), or an Action&lt;Form&gt; that fills in and
		/// closes one of the program's forms.
		/// </summary>
		public App Then(object answer) { answers.Enqueue(answer); return this; }

		public int Pending => answers.Count;

		void Answer(object sender, EventArgs e)
		{
			// Only the dialog on top is answered: one shown over another waits for it.
			Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o != Form && o.Visible && o.Modal);
			if (f != null)
			{
				object a = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
				string type = f.GetType().Name;
				if (type == "MessageBoxForm")
				{
					Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
					f.DialogResult = a is DialogResult r ? r : DialogResult.OK;
				}
				else if (type == "DialogForm" && a is string path)
				{
					object dialog = Field(f, "owner");
					((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
					((Button)Field(dialog, "openSaveButton")).PerformClick();
				}
				else if (a is Action<Form> fill)
					fill(f);
				else
					f.DialogResult = a is DialogResult r2 ? r2 : DialogResult.Cancel;
			}
		}

		public static object Field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (fi != null) return fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>A control or other field of MainForm.</summary>
		public T Get<T>(string field) => (T)Field(Form, field);

		/// <summary>Calls a handler (or other method) of MainForm as its control would.</summary>
		public object Call(string method, params object[] args)
		{
			object r = typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
			Application.DoEvents();
			return r;
		}

		public object Click(string method) => Call(method, null, EventArgs.Empty);

		public void Dispose()
		{
			if (Form != null)
			{
				Form.Dispose();
			}
			timer.Dispose();
			foreach (string f in Kept)
			{
				string p = Path.Combine(Dir, f);
				if (saved.ContainsKey(f)) File.WriteAllBytes(p, saved[f]);
				else File.Delete(p);
			}
		}

		/// <summary>
		/// Runs a test body on a new STA thread with the Polish culture (LANG=pl_PL.UTF-8), after
		/// the main window has loaded. before runs first, with the form not yet made (to queue
		/// the answers that the start itself needs, or to change the files it reads).
		/// </summary>
		public static void Run(Action<App> body, Action<App> before = null)
		{
			Exception error = null;
			var t = new Thread(() =>
			{
				try
				{
					Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
					// What the program leaves uncaught in a handler fails the test.
					Application.ThreadException += (s, e) => { if (error == null) error = e.Exception; };
					using (var app = new App())
					{
						before?.Invoke(app);
						app.Form = new MainForm();
						app.Form.Show();
						Application.DoEvents();
						if (error == null) body(app);
					}
				}
				catch (Exception x) { error = x is TargetInvocationException ? x.InnerException : x; }
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			if (!t.Join(TimeSpan.FromSeconds(60))) throw new TimeoutException("Zallanex did not finish");
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
		}
	}
}
