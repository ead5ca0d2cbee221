/*
 * Wraps eight functions of a native library imported through P/Invoke. Each private wrapper
 * encodes its arguments as (op + N2) * N1 with its own pair of constants and decodes the native
 * result as ret / N1 - N2 using integer division. getUSBLock is the public entry: it initialises,
 * runs the auto call, then writes and reads sixteen slots. It returns true only when
 * initialisation returns nonzero and the auto call returns zero.
 */
using System.Runtime.InteropServices;

namespace StowagePlanner.Classes
{
    class USBLock
    {
        /// <summary>
        /// The library is loaded on the first call of any of these functions; if it cannot be
        /// found, that call throws DllNotFoundException.
        /// </summary>
        [DllImport("mega.dll")]
        static extern int lockinitusb(int op1);

        [DllImport("mega.dll")]
        static extern int lockauto(int op1);

        [DllImport("mega.dll")]
        static extern int lockfunc0(int op1, int op2);

        [DllImport("mega.dll")]
        static extern int lockfunc1(int op1, int op2);

        [DllImport("mega.dll")]
        static extern int lockfunc2(int op1, int op2);

        [DllImport("mega.dll")]
        static extern int lockfunc3(int op1, int op2);

        [DllImport("mega.dll")]
        static extern int lockwrite(int op1, int op2);

        [DllImport("mega.dll")]
        static extern int lockread(int op1, int op2);

        private int Lock_Init_usb(int op1)
        {
            int N1 = 10;
            int N2 = 1;
            // Example: op1 8 is sent as (8 + 1) * 10 = 90, and a native result of 90 decodes back
            // to 8.
            op1 = ((op1 + N2) * N1);

            int ret = lockinitusb(op1);
            return ret / N1 - N2;
        }

        private int Lock_Auto(int op1)
        {
            int N1 = 17;
            int N2 = 27;

            op1 = op1 + N2;
            op1 = op1 * N1;
            int ret = lockauto(op1);
            // Integer division truncates, so any native result from 459 to 475 decodes to zero
            // here.
            return (ret / N1 - N2);
        }

        private int Lock_Func0(int op1, int op2)
        {
            int N1 = 31;
            int N2 = 23;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockfunc0(op1, op2);

            return ret / N1 - N2;
        }

        private int Lock_Func1(int op1, int op2)
        {
            int N1 = 27;
            int N2 = 17;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockfunc1(op1, op2);

            return ret / N1 - N2;
        }

        private int Lock_Func2(int op1, int op2)
        {
            int N1 = 14;
            int N2 = 28;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockfunc2(op1, op2);

            return ret / N1 - N2;
        }

        private int Lock_Func3(int op1, int op2)
        {
            int N1 = 6;
            int N2 = 19;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockfunc3(op1, op2);

            return ret / N1 - N2;
        }

        private int Lock_Write(int op1, int op2)
        {
            int N1 = 2;
            int N2 = 12;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockwrite(op1, op2);

            return ret / N1 - N2;
        }

        private int Lock_Read(int op1, int op2)
        {
            int N1 = 9;
            int N2 = 23;

            op1 = op1 + N2;
            op1 = op1 * N1;

            op2 = op2 + N2;
            op2 = op2 * N1;

            int ret = lockread(op1, op2);

            return ret / N1 - N2;
        }

        public bool getUSBLock()
        {
            int ret, rcv;
            string buff = "";

            // An initialisation result of zero ends the check with false without further calls.
            ret = Lock_Init_usb(8);

            if (ret != 0)
            {
                rcv = Lock_Auto(0);

                // Only a decoded auto result of zero continues to the write and read loops.
                if (rcv == 0)
                {
                    buff = "";
                    // Slots 0 to 15 are written with twice their index, e.g. slot 3 gets 6, then
                    // read back with 0xff as the second argument; the returned flag does not
                    // depend on these results.
                    for (int i = 0; i <= 15; i++)
                    {
                        rcv = Lock_Write(i, i * 2);

                        buff = buff + rcv.ToString() + ": ";
                    }

                    buff = "";
                    for (int i = 0; i <= 15; i++)
                    {
                        rcv = Lock_Read(i, 0xff);

                        buff = buff + rcv.ToString() + ": ";
                    }
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
    }
}
