/*
 * Checks for a USB lock by calling native functions in mega.dll through private wrappers, each of
 * which scales its arguments before the call and reverses that scaling on the result. getUSBLock
 * runs the sequence: initialise, then the auto call, then sixteen writes and sixteen reads, and
 * reports success from the first two steps.
 */
using System.Runtime.InteropServices;

namespace DataEditor.Classes
{
    class USBLock
    {
        [DllImport("mega.dll")] static extern int lockinitusb(int op1);
        [DllImport("mega.dll")] static extern int lockauto(int op1);
        [DllImport("mega.dll")] static extern int lockfunc0(int op1, int op2);
        [DllImport("mega.dll")] static extern int lockfunc1(int op1, int op2);
        [DllImport("mega.dll")] static extern int lockfunc2(int op1, int op2);
        [DllImport("mega.dll")] static extern int lockfunc3(int op1, int op2);
        [DllImport("mega.dll")] static extern int lockwrite(int op1, int op2);
        [DllImport("mega.dll")] static extern int lockread(int op1, int op2);

        /// <summary>
        /// Each wrapper sends (op + addNO) * multiNO and returns result / multiNO - addNO with
        /// integer division, so any remainder is dropped; Lock_Init_usb(8) passes (8 + 1) * 10 =
        /// 90, and a reply of 95 comes back as 9 - 1 = 8.
        /// </summary>
        private int Lock_Init_usb(int op1)
        {
            int multiNO = 10, addNO = 1, temp;

            op1 = (op1 + addNO) * multiNO;

            temp = lockinitusb(op1);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Auto(int op1)
        {
            int multiNO = 17, addNO = 27, temp;

            op1 = (op1 + addNO) * multiNO;

            temp = lockauto(op1);

            return (temp / multiNO) - addNO;
        }

        /// <summary>
        /// Two-argument wrappers apply the same multiNO and addNO to both arguments; the pair
        /// differs from wrapper to wrapper.
        /// </summary>
        private int Lock_Func0(int op1, int op2)
        {
            int multiNO = 31, addNO = 23, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockfunc0(op1, op2);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Func1(int op1, int op2)
        {
            int multiNO = 27, addNO = 17, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockfunc1(op1, op2);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Func2(int op1, int op2)
        {
            int multiNO = 14, addNO = 28, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockfunc2(op1, op2);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Func3(int op1, int op2)
        {
            int multiNO = 6, addNO = 19, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockfunc3(op1, op2);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Write(int op1, int op2)
        {
            int multiNO = 2, addNO = 12, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockwrite(op1, op2);

            return (temp / multiNO) - addNO;
        }

        private int Lock_Read(int op1, int op2)
        {
            int multiNO = 9, addNO = 23, temp;

            op1 = (op1 + addNO) * multiNO;
            op2 = (op2 + addNO) * multiNO;

            temp = lockread(op1, op2);

            return (temp / multiNO) - addNO;
        }

        /// <summary>
        /// Returns true only when Lock_Init_usb gives a nonzero value and Lock_Auto(0) then gives
        /// 0; the write and read loops run after that test and do not change the result.
        /// </summary>
        public bool getUSBLock()
        {
            int s, i;
            string f = "";

            s = (Lock_Init_usb(8));

            if (s != 0)
            {
                i = Lock_Auto(0);

                if (i == 0)
                {
                    f = "";
                    // Runs for jj = 0 to 15 inclusive, sixteen calls; Lock_Write(3, 6), for
                    // instance, sends (3 + 12) * 2 = 30 and (6 + 12) * 2 = 36.
                    for (int jj = 0; jj <= 15; jj++)
                    {
                        i = Lock_Write(jj, jj * 2);
                        f = f + i.ToString() + ": ";
                    }

                    f = "";
                    for (int jj = 0; jj <= 15; jj++)
                    {
                        i = Lock_Read(jj, 0xff);
                        f = f + i.ToString() + ": ";
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }

            else
            {
                return false;
            }
        }
    }
}
