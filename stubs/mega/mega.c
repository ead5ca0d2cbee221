/* Stand-in for mega.dll, the USB dongle library that USBLock.cs calls through P/Invoke.
   There is no dongle here: every call answers 0, so USBLock.getUSBLock() is false and each
   program shows "USB Lock not Found" and ends, as it does without the key. */
int lockinitusb(int op1) { return 0; }
int lockauto(int op1) { return 0; }
int lockfunc0(int op1, int op2) { return 0; }
int lockfunc1(int op1, int op2) { return 0; }
int lockfunc2(int op1, int op2) { return 0; }
int lockfunc3(int op1, int op2) { return 0; }
int lockwrite(int op1, int op2) { return 0; }
int lockread(int op1, int op2) { return 0; }
