/*
 * Finds exactly one running AutoCAD or AutoCAD LT process and drives it over DDE. getCad counts
 * the matching processes, keeps the main window handle in HWND, and returns an ICad whose
 * constructor connects to the first DDE service that answers. Each operation sends command strings
 * and script or template paths from the startup folder. The interactive operations start a global
 * input hook and pump the message loop until a click, Enter or Escape arrives. Every operation
 * ends by disconnecting and disposing the DDE client and unhooking, so each ICad instance serves
 * one call. wstawBlok reads the shared BlockBuffer.mode flag.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using NDde.Client;
using AutocadTest;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace Zallanex
{
    /// <summary>
    /// Description of Automation.
    /// </summary>
    public class Automation
    {
        /// <summary>
        /// Set by getCad to the MainWindowHandle of each matched CAD process. It stays zero until
        /// then and keeps the last match even when getCad returns null.
        /// </summary>
        public static IntPtr HWND = new IntPtr(0);
        /// <summary>
        /// Implements ICad without contacting any CAD program. wstawBlok only shows a message and
        /// returns true, pobierzBlok returns true, pobierzZaznaczoneBloki returns false, and the
        /// remaining methods do nothing.
        /// </summary>
        private class AutoCad : ICad
        {
            public bool wstawBlok(MainForm main)
            {
                KryptonMessageBox.Show("wstaw blok full");
                return true;
            }
            public void pobierzBloki(){}
            public bool pobierzBlok()
            {
                return true;
            }
            public bool pobierzZaznaczoneBloki()
            {
                return false;
            }
            public void cutBlock(){}
            public void sortujWarstwy(){}
            public void LayersOn(){}
            public void LayersOff(){}
        }
        private class AutoCadLT : ICad
        {
            DdeClient ddc;
            UserActivityHook actHook;
            /// <summary>
            /// Set by the hook handlers and read by the busy-wait loops. Each flag means that this
            /// input was seen since it was last cleared.
            /// </summary>
            bool mslbclk, msrbclk, escdown, enterdown;
            public AutoCadLT()
            {
                actHook = new UserActivityHook();
                actHook.OnMouseActivity += new MouseEventHandler(MouseMoved);
                actHook.KeyDown += new KeyEventHandler(KeyDown);
                // The handlers are attached once, but the hook is stopped at once so it only
                // captures input during the explicit waits.
                actHook.Stop();
                // Services are tried in this order. The first one that connects is kept and the
                // rest are skipped; if none connects, getCad reports it and returns null.
                string[] services = { "AutoCAD.R18.DDE", "AutoCAD.R17.DDE", "AutoCAD.R16.DDE", "AutoCAD.R15.DDE", "AutoCAD LT.DDE" };
                foreach (string service in services)
                {
                    // Each attempt opens the System topic of one service name. A client that fails
                    // to connect is disposed before the next name is tried.
                    ddc = new DdeClient(service, "System");
                    try {
                        ddc.Connect();
                        // Commands are encoded in the system default code page rather than as
                        // Unicode.
                        ddc.Context.Encoding = Encoding.Default;
                        return;
                    } catch { ddc.Dispose(); }
                }
                // Thrown when no service accepted the conversation; getCad catches it and returns
                // null.
                throw new InvalidOperationException();
			}
            /// <summary>
            /// Sends the escape character first to cancel any pending CAD command, then sets
            /// FILEDIA to 0 and OSNAPCOORD to 1 before issuing commands. FILEDIA is set back to 1
            /// in the finally block. Returns false only if Escape was pressed while waiting for the
            /// point. Errors are shown in message boxes and still lead to true.
            /// </summary>
            public bool wstawBlok(MainForm main)
            {
                int result;
                try {
                    try {
                        // Every TryExecute waits up to 1000 ms. The result is not checked, and
                        // DoEvents keeps the UI responsive between commands.
                        result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                        result = ddc.TryExecute("_filedia 0 ", 1000); Application.DoEvents();
                        result = ddc.TryExecute("_osnapcoord 1 ", 1000); Application.DoEvents();
                    } catch(Exception ex) {KryptonMessageBox.Show(ex.Message);}
                    // get input point
                    if(!BlockBuffer.mode)
                    {
                        // Runs only when BlockBuffer.mode is false: it starts the ID command so
                        // the user picks the insertion point in the drawing.
                        try {
                            result = ddc.TryExecute("id ", 1000);
                        } catch(Exception ex) {KryptonMessageBox.Show(ex.Message);}
                        Application.DoEvents();
                        // wait for input point
                        mslbclk = false;
                        // The flags are cleared before the hook starts so input from an earlier
                        // wait cannot end this one.
                        escdown = false;
                        enterdown = false;
                        actHook.Start();
                        // This loop has no timeout and ends only on a left click or Escape.
                        // DoEvents must run inside it, or the hook events that set the flags would
                        // never be delivered.
                        while ((!mslbclk && !escdown)) {Application.DoEvents();}
                        actHook.Stop();
                        Application.DoEvents();
                        // Gives the CAD program time to take the picked point before the script is
                        // sent.
                        System.Threading.Thread.Sleep(300);
                    }
                    try {
                        // load inserting command
                        if(!escdown) {
                            // The path is quoted so a startup folder containing spaces still
                            // parses. The trailing space ends the input as Enter would on the CAD
                            // command line.
                            result = ddc.TryExecute("_script \"" + Application.StartupPath + "\\put.scr\" ", 1000);}
                    } catch(Exception ex) {KryptonMessageBox.Show(ex.Message);}
                    // run macro
                    if(!escdown) {
                        System.Threading.Thread.Sleep(300);
                        Application.DoEvents();
                        // Called only after the put.scr script was sent and Escape was not
                        // pressed.
                        main.WstawDoListy();
                        }
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message +"\n" + ex.Source);}
                finally {
                    // Runs even after an exception. Once it runs, the DDE client is disposed, so
                    // this instance cannot serve another call.
                    result = ddc.TryExecute("_filedia 1 ", 1000); Application.DoEvents();
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
                if(escdown) return false;
                return true;
            }
            /// <summary>
            /// Fires for every hooked mouse event. Only left- and right-button events raise a flag,
            /// and nothing here clears a flag.
            /// </summary>
            public void MouseMoved(object sender, MouseEventArgs e)
            {
            	if (e.Button == MouseButtons.Left) { 
            		mslbclk = true;
            	}
            	if(e.Button == MouseButtons.Right) { 
            		msrbclk = true;
            	}
            }
            /// <summary>
            /// Compares KeyData, which includes modifier keys, so Shift+Escape or Ctrl+Enter does
            /// not set the flags.
            /// </summary>
            public void KeyDown(object sender, KeyEventArgs e)
            {
            	if (e.KeyData == Keys.Escape) { 
            		escdown = true;
            	}
            	if (e.KeyData == Keys.Return) { 
            		enterdown = true;
            	}
            }
            /// <summary>
            /// Runs get.scr from the startup folder without waiting for user input, then restores
            /// FILEDIA and closes the connection.
            /// </summary>
            public void pobierzBloki()
            {
                int result;
                try {
                    result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    result = ddc.TryExecute("_filedia 0 ", 1000); Application.DoEvents();
                    result = ddc.TryExecute("_script \"" + Application.StartupPath + "\\get.scr\" ", 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    result = ddc.TryExecute("_filedia 1 ", 1000); Application.DoEvents();
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
            }
            /// <summary>
            /// Starts -ATTEXT and lets the user select objects in the drawing until a right click,
            /// Enter or Escape. Unless Escape was pressed, it then answers the remaining prompts
            /// with c, the szablon.txt template path and the get.txt output path. Returns false
            /// only when Escape ended the selection.
            /// </summary>
            public bool pobierzZaznaczoneBloki()
            {
                int result;
                try {
                	result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    result = ddc.TryExecute("_filedia 0 ", 1000); Application.DoEvents();
                    result = ddc.TryExecute("_-attext o ", 1000); Application.DoEvents();
                    // wait for select objects
                    mslbclk = false;
                    escdown = false;
                    enterdown = false;
                    actHook.Start();
                    // msrbclk is not cleared before this wait, unlike the other flags.
                    while ((!msrbclk && !enterdown && !escdown)) {Application.DoEvents();}
                    // The 500 ms pause, taken while the hook is still running, lets the CAD
                    // program finish the selection before the next command is sent.
                    System.Threading.Thread.Sleep(500);
                    actHook.Stop();
                    Application.DoEvents();
                    if(!escdown) {
                        result = ddc.TryExecute("c ", 1000); Application.DoEvents();
                        result = ddc.TryExecute("\"" + Application.StartupPath + "\\szablon.txt\" ", 1000); Application.DoEvents();
                        result = ddc.TryExecute("\"" + Application.StartupPath + "\\get.txt\" ", 1000);} Application.DoEvents();
                    result = ddc.TryExecute("_filedia 1 ", 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    Application.DoEvents();
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
                if(escdown) return false;
                return true;
            }
            /// <summary>
            /// Works like pobierzZaznaczoneBloki but passes szablonsel.txt and getsel.txt. It
            /// returns false only on Escape.
            /// </summary>
            public bool pobierzBlok()
            {
                int result;
                try {
                    result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    result = ddc.TryExecute("_filedia 0 ", 1000); Application.DoEvents();
                    result = ddc.TryExecute("_-attext o ", 1000); Application.DoEvents();
                    // wait for select objects
                    mslbclk = false;
                    escdown = false;
                    enterdown = false;
                    actHook.Start();
                    while ((!msrbclk && !enterdown && !escdown)) {Application.DoEvents();}
                    System.Threading.Thread.Sleep(500);
                    actHook.Stop();
                    Application.DoEvents();
                    if(!escdown) {
	                    result = ddc.TryExecute("c ", 1000); Application.DoEvents();
	                    result = ddc.TryExecute("\"" + Application.StartupPath + "\\szablonsel.txt\" ", 1000); Application.DoEvents();
	                    result = ddc.TryExecute("\"" + Application.StartupPath + "\\getsel.txt\" ", 1000); Application.DoEvents();
                    }
                    result = ddc.TryExecute("_filedia 1 ", 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    Application.DoEvents();
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
                if(escdown) return false;
                return true;
            }
            /// <summary>
            /// Sends no escape first. It cuts the current selection to the clipboard, answers with
            /// Previous, and sends a lone space to end the selection prompt.
            /// </summary>
            public void cutBlock()
            {
                int result;
                try {
                    result = ddc.TryExecute("_cutclip ", 1000); Application.DoEvents();
                    result = ddc.TryExecute("_previous ", 1000); Application.DoEvents();
                    result = ddc.TryExecute(" ", 1000);
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
            }
            /// <summary>
            /// Runs sort.scr from the startup folder with file dialogs off, then restores FILEDIA.
            /// </summary>
            public void sortujWarstwy()
            {
                int result;
                try {
                    result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    result = ddc.TryExecute("_filedia 0 ", 1000); Application.DoEvents();
                    result = ddc.TryExecute("_script \"" + Application.StartupPath + "\\sort.scr\" ", 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    result = ddc.TryExecute("_filedia 1 ", 1000); Application.DoEvents();
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
            }
            public void LayersOn()
            {
                int result;
                try {
                    result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    // Turns on every layer whose name matches *solid*. The two carriage returns
                    // end the layer-name prompt and then the LAYER command.
                    result = ddc.TryExecute("_-layer _on *solid*" + '\r' + '\r', 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
            }
            public void LayersOff()
            {
                int result;
                try {
                    result = ddc.TryExecute(((char)27).ToString(), 1000); Application.DoEvents();
                    // The same as LayersOn, but turns off the matching layers.
                    result = ddc.TryExecute("_-layer _off *solid*" + '\r' + '\r', 1000); Application.DoEvents();
                } catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally {
                    ddc.Disconnect();
                    ddc.Dispose();
                    actHook.OnMouseActivity -= new MouseEventHandler(MouseMoved);
                    actHook.KeyDown -= new KeyEventHandler(KeyDown);
                    actHook.Stop();
                }
            }
        }
        
        internal class CadList
        {
        	public static ICad getCad()
        	{
        		int instances = 0;
        		string cadversion = "";
        		// Only the CAD names are read: under Mono the ProcessName of any other process that
        		// exits meanwhile would throw, and GetProcessesByName skips such a process.
        		Process[] processlist = Process.GetProcessesByName("acad").Concat(Process.GetProcessesByName("acadlt")).Concat(Process.GetProcessesByName("aclt")).ToArray();
                // The three loops run in the fixed order acad, acadlt, aclt. Each match overwrites
                // HWND and cadversion and adds to the count. With one acadlt and one aclt running,
                // the count is 2 and the method returns null.
                foreach(Process theprocess in processlist)
                {
                	if(theprocess.ProcessName.Equals("acad"))
		            {
                		HWND = theprocess.MainWindowHandle;
		            	cadversion = "full";
		            	instances++;
		            }
                }    
                foreach(Process theprocess in processlist)
                {
                	if(theprocess.ProcessName.Equals("acadlt"))
		            {
                		HWND = theprocess.MainWindowHandle;
		            	cadversion = "lt";
		            	instances++;
		            }
                }    
                foreach(Process theprocess in processlist)
                {
                	if(theprocess.ProcessName.Equals("aclt"))
		            {
                		HWND = theprocess.MainWindowHandle;
		            	cadversion = "lt";
		            	instances++;
		            }
                }    
                // With no match, the user is asked to start the CAD program. With more than one,
                // the user is asked to close the extra ones. Both cases return null.
                if(instances==0) {
                    KryptonMessageBox.Show(GUI.Parse("Nie wykryto aktywnych aplikacji CAD") + " \n" +
                                 GUI.Parse("Proszę uruchomić AutoCad/AutoCad LT"));
                    return null;
                }
                else if(instances>1) {
                    KryptonMessageBox.Show(GUI.Parse("Wykryto więcej niż jedną aktywną aplikację CAD") + "\n" +
                                 GUI.Parse("Proszę pozamykać zbędne programy CAD"));
                    return null;
                }
                else {
		            // The AutoCadLT constructor opens the DDE connection, so a CAD program that
		            // answers on no listed service surfaces here as InvalidOperationException.
		            try {
		            switch (cadversion)
		            {
		                case "lt": return new AutoCadLT();
		                case "full": return new AutoCadLT();
		            }
		            } catch (InvalidOperationException) {
		                KryptonMessageBox.Show(GUI.Parse("Nie wykryto aktywnych aplikacji CAD") + " \n" +
		                             GUI.Parse("Proszę uruchomić AutoCad/AutoCad LT"));
		            }
                	// Reached when the CAD program accepts no conversation, or if cadversion is
                	// neither value, which the loops above never leave when exactly one instance is
                	// found.
                	return null;	
                }
        	}
        }
        /// <summary>
        /// Every operation of an AutoCadLT instance consumes its DDE connection, so callers obtain
        /// a fresh instance from getCad for each call.
        /// </summary>
        internal interface ICad
        {
        	bool wstawBlok(MainForm main);
        	void pobierzBloki();
        	bool pobierzBlok();
        	bool pobierzZaznaczoneBloki();
        	void cutBlock();
        	void sortujWarstwy();
            void LayersOn();
            void LayersOff();
        }  
    }
}
