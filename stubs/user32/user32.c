/* Stand-in for Windows' user32.dll under Mono: exports only SetProcessDPIAware, which Program.Main calls. */
int SetProcessDPIAware(void) { return 1; }
