// Stand-in for AutocadTest.UserActivityHook, a global (system-wide) mouse and keyboard hook that
// Zallanex's Automation.AutoCadLT uses to see the user's pick in the CAD window. There is no CAD
// window to watch here: the CAD stand-in (stubs/NDde) takes the pick itself as soon as a command
// waits for it, so Start() reports at once what ends the user's pick there: a left click (the
// point for "id", which ends wstawBlok's wait) and then the key that ends object selection
// (pobierzBlok's wait). That key is Enter, or the Keys name in the env var CAD_USER_KEY
// (e.g. Escape, to act out a user who cancels).
using System;
using System.Windows.Forms;

namespace AutocadTest
{
    public class UserActivityHook
    {
        bool running;

        public event MouseEventHandler OnMouseActivity;
        public event KeyEventHandler KeyDown;

        public UserActivityHook() { }

        public void Start()
        {
            if (running) return;
            running = true;
            OnMouseActivity?.Invoke(this, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Keys key = Keys.Return;
            string name = Environment.GetEnvironmentVariable("CAD_USER_KEY");
            if (!string.IsNullOrEmpty(name)) key = (Keys)Enum.Parse(typeof(Keys), name, true);
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }

        public void Stop() { running = false; }
    }
}
