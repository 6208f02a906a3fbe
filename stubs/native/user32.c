/* Stand-in for the three user32.dll calls that MainForm, Preferences and HotKey import.
   There is no Windows here: no window is found, and global hotkeys are not delivered, so none is registered. */
void *FindWindow(const char *lpClassName, const char *lpWindowName) { return 0; }
int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk) { return 0; }
int UnregisterHotKey(void *hWnd, int id) { return 0; }
