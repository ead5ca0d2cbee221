/*
 * Checks for a USB hardware key through native functions exported by mega.dll. Each private
 * wrapper encodes its integer arguments as (value + offset) * factor, calls the native function,
 * and decodes the result as result / factor - offset using integer division. The factor and offset
 * differ from wrapper to wrapper. getUSBLock is the only public entry point; it calls init, then
 * auto, then sixteen writes and sixteen reads, in that order.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ImdgEditor.Class
{
    class USBLock
    {
          /// <summary>
          /// Resolved on first call. If mega.dll cannot be loaded, the call throws
          /// DllNotFoundException, and getUSBLock does not catch it.
          /// </summary>
          [DllImport("mega.dll")]
        private static extern int lockinitusb(int op1);
          [DllImport("mega.dll")]
        private static extern int lockauto(int op1);
        [DllImport("mega.dll")]
        private static extern int lockfunc0(int op1, int op2);
        [DllImport("mega.dll")]
        private static extern int lockfunc1(int op1, int op2);
        [DllImport("mega.dll")]
        private static extern int lockfunc2(int op1, int op2);
        [DllImport("mega.dll")]
        private static extern int lockfunc3(int op1, int op2);
        [DllImport("mega.dll")]
        private static extern int lockwrite(int op1, int op2);
        [DllImport("mega.dll")]
        private static extern int lockread(int op1, int op2);

        /// <summary>
        /// For example, op1 = 8 is sent as (8 + 1) * 10 = 90. A raw result of 90 decodes back to 8,
        /// and any raw result from 10 to 19 decodes to 0.
        /// </summary>
        private int Lock_Init_usb(int op1) {
            int temp = 10;
            int minus = 1;
            op1 = (op1 + minus) * temp;
            int result = lockinitusb(op1);
            return result / temp - minus;
        }

        /// <summary>
        /// Lock_Auto(0) sends (0 + 27) * 17 = 459. Any raw result from 459 to 475 decodes to 0, the
        /// value getUSBLock requires.
        /// </summary>
        private int Lock_Auto(int op1) {
            int temp = 17;
            int minus = 27;
            op1 = (op1 + minus) * temp;
            int result = lockauto(op1);
            return result / temp - minus;
        }

        /// <summary>
        /// Both arguments get the same encoding, and only the single result is decoded.
        /// </summary>
        private int Lock_Func0(int op1, int op2) {
            int temp = 31;
            int minus = 23;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockfunc0(op1, op2);
            return result / temp - minus;
        }

        private int Lock_Func1(int op1, int op2) {
            int temp = 27;
            int minus = 17;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockfunc1(op1, op2);
            return result / temp - minus;
        }

        private int Lock_Func2(int op1, int op2) {
            int temp = 14;
            int minus = 28;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockfunc2(op1, op2);
            return result / temp - minus;
        }

        private int Lock_Func3(int op1, int op2) {
            int temp = 6;
            int minus = 19;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockfunc3(op1, op2);
            return result / temp - minus;
        }

        /// <summary>
        /// For example, Lock_Write(15, 30) sends (15 + 12) * 2 = 54 and (30 + 12) * 2 = 84.
        /// </summary>
        private int Lock_Write(int op1, int op2) {
            int temp = 2;
            int minus = 12;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockwrite(op1, op2);
            return result / temp - minus;
        }
        
        /// <summary>
        /// The 0xFF that getUSBLock passes as the second argument is sent as (255 + 23) * 9 = 2502.
        /// </summary>
        private int Lock_Read(int op1, int op2) {
            int temp = 9;
            int minus = 23;
            op1 = (op1 + minus) * temp;
            op2 = (op2 + minus) * temp;
            int result = lockread(op1, op2);
            return result / temp - minus;
        }

        public bool getUSBLock()
        {
            int reValue, reValue1;

            String msg = "";

            // The argument 8 goes out as 90. Only a decoded result of 0 counts as failure here.
            reValue = Lock_Init_usb(0x8);

            //초기화 확인

            if (reValue != 0)
            {
                reValue1 = Lock_Auto(0);

                if (reValue1 == 0)
                {
                    // Calls write with (i, 2i) for i from 0 to 15, then read with (i, 0xFF). The
                    // return value depends only on the init and auto results, not on these calls.
                    for (int i = 0x0; i <= 0xF; i++)
                    {
                        reValue1 = Lock_Write(i, i * (0x2));
                        msg = msg + reValue1.ToString() + ": ";
                    }

                    //所有を確認！
                    msg = "";
                    for (int i = 0x0; i <= 0xF; i++)
                    {
                        reValue1 = Lock_Read(i, 0xFF);
                        msg = msg + reValue1.ToString() + ": ";
                    }

                    return true;
                }
                else
                {
                    // Reached when the auto call decodes to anything other than 0.
                    return false;
                }
                
            }
            else {

                // Reached when the init call decodes to 0.
                return false;
            }
        }


    }
}
