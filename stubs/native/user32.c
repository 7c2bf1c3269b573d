/* Stand-in for the two Windows user32.dll functions that Zallanex's Win32 class imports
 * ([DllImport("user32")]): Mono looks for libuser32.so beside the exe. There is no CAD window
 * to bring forward here, so both only report success (a nonzero BOOL).
 */
int SetForegroundWindow(void *hwnd)
{
    (void)hwnd;
    return 1;
}

int ShowWindow(void *hwnd, int cmd)
{
    (void)hwnd;
    (void)cmd;
    return 1;
}
