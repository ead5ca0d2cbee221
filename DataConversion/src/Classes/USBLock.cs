/*
 * Checks for an attached hardware lock through a native library. Each private wrapper shifts and
 * scales its arguments with its own pair of constants before the native call. It then undoes the
 * same transform on the returned value using integer division. getUSBLock is the only public
 * entry. It initialises the device and asks for its lock status. When the status is zero, it
 * writes to and then reads sixteen addresses before reporting success.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace DataConversion.Classes
{
    class USBLock
    {
        //Mega Lock DLL Library
        [DllImport("mega.dll", EntryPoint = "lockinitusb")]
        static extern int lockinitusb(int op1);
        [DllImport("mega.dll", EntryPoint = "lockauto")]
        static extern int lockauto(int op1);
        [DllImport("mega.dll", EntryPoint = "lockfunc0")]
        static extern int lockfunc0(int op1, int op2);
        [DllImport("mega.dll", EntryPoint = "lockfunc1")]
        static extern int lockfunc1(int op1, int op2);
        [DllImport("mega.dll", EntryPoint = "lockfunc2")]
        static extern int lockfunc2(int op1, int op2);
        [DllImport("mega.dll", EntryPoint = "lockfunc3")]
        static extern int lockfunc3(int op1, int op2);
        [DllImport("mega.dll", EntryPoint = "lockwrite")]
        static extern int lockwrite(int op1, int op2);
        [DllImport("mega.dll", EntryPoint = "lockread")]
        static extern int lockread(int op1, int op2);

        //USB 초기화
        private int Lock_Init_usb(int op1)
        {
            // Example: op1 = 8 is sent as (8 + 1) * 10 = 90, and a raw result of 90 comes back as
            // 90 / 10 - 1 = 8.
            int multi = 10; /* multiple value */
            int plus = 1; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            result = lockinitusb(op1);

            // Integer division drops the remainder, so raw results from 90 to 99 all map back to
            // 8.
            return result / multi - plus;
        }

        //USB 잠금 상태 유/무 확인
        private int Lock_Auto(int op1)
        {
            int multi = 17; /* multiple value */
            int plus = 27; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            result = lockauto(op1);

            return result / multi - plus;
        }

        //암호화
        private int Lock_Func0(int op1, int op2)
        {
            int multi = 31; /* multiple value */
            int plus = 23; /* plus value */
            int result;

            // Both arguments get the same transform, but only the single result is mapped back.
            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockfunc0(op1, op2);

            return result / multi - plus;
        }

        //복호화
        private int Lock_Func1(int op1, int op2)
        {
            int multi = 27; /* multiple value */
            int plus = 17; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockfunc1(op1, op2);

            return result / multi - plus;
        }

        //시리얼 번호값 반환
        private int Lock_Func2(int op1, int op2)
        {
            int multi = 14; /* multiple value */
            int plus = 28; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockfunc2(op1, op2);

            return result / multi - plus;
        }

        //화일 정보
        private int Lock_Func3(int op1, int op2)
        {
            int multi = 6; /* multiple value */
            int plus = 19; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockfunc3(op1, op2);

            return result / multi - plus;
        }

        //데이터 쓰기
        private int Lock_Write(int op1, int op2)
        {
            int multi = 2; /* multiple value */
            int plus = 12; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockwrite(op1, op2);

            return result / multi - plus;
        }

        private int Lock_Read(int op1, int op2)
        {
            int multi = 9; /* multiple value */
            int plus = 23; /* plus value */
            int result;

            op1 = (op1 + plus) * multi;
            op2 = (op2 + plus) * multi;
            result = lockread(op1, op2);

            return result / multi - plus;
        }
        /// <summary>
        /// Returns true only when initialisation gives a nonzero value and the status check then
        /// gives zero. Any other outcome returns false before the write and read passes run.
        /// </summary>
        public bool getUSBLock()
        {
            //실행 결과값
            int result_value;

            int rtnValue;
            String strResult = "";

            //## Run Command
            //## lockinitusb
            result_value = Lock_Init_usb(8);
            // A zero result from initialisation ends the check at once with false.
            if (result_value != 0)
            {
                rtnValue = Lock_Auto(0);
            }
            else
                return false;

            // Only a zero status from Lock_Auto leads on to the write and read passes.
            if (rtnValue == 0)
            {
                /* ################## Lock_Read 명령 사용되는 Code ########################## */
                strResult = "";
                for (int add = 0; add <= 15; add++)
                {
                    // Calls the write wrapper with the pairs (0,0), (1,2) up to (15,30), so
                    // address 3 is paired with 6.
                    rtnValue = Lock_Write(add, add * 2);
                    strResult += rtnValue.ToString() + ": ";
                }
                // The values gathered in either loop do not affect the returned bool. The method
                // returns true once both passes finish.
                strResult = "";
                for (int add = 0; add <= 15; add++)
                {
                    // Every read uses 255 as its second argument, for each address from 0 to 15.
                    rtnValue = Lock_Read(add, 255);
                    strResult += rtnValue.ToString() + ": ";
                }

                /* ################## Lock_Read 명령 사용되는 Code ########################## */
                return true;
            }
            else
                return false;
        }
    }
}
