/* Stand-in for CapShow.ocx's DllRegisterServer: the stand-in caption control (stubs/AxCapShow.cs)
   needs no registration, so it answers success (S_OK). */
int DllRegisterServer(void) { return 0; }
