/*
 * Looks up port colors, indexes and prefixes in the shared Program.gCode.PortCode table. Each
 * lookup scans the table linearly for the first entry whose CodeBody equals the given port, and
 * falls back to a default, -1 or an empty string when none does. ConvertToCSColor parses a decimal
 * or "&h" hex color string, and getIndex searches a plain string array.
 */
namespace CbfEditor
{
    using System;
    using Infragistics.Win.UltraWinGrid;
    using System.Drawing;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    class Function
    {
        /// <summary>
        /// iColor 1 selects ForeColor and any other value selects BackColor; a null, blank or
        /// unknown key gives DefColor.
        /// </summary>
        public static Color PortColor(string key, int iColor, Color DefColor)
        {
            if (key != null && key.Trim()!="")
            {
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (Program.gCode.PortCode[i].CodeBody == key)
                    {
                        if (iColor == 1) return Program.gCode.PortCode[i].ForeColor; else return Program.gCode.PortCode[i].BackColor;
                    }
                }
            }
            return DefColor;
        }
        /// <summary>
        /// In this overload iColor 0 selects ForeColor. Each match makes a new SolidBrush, while no
        /// match returns the caller's own DefColor brush.
        /// </summary>
        public static Brush PortColor(string key, int iColor, Brush DefColor)
        {
            if (key != null && key.Trim() != "")
            {
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (Program.gCode.PortCode[i].CodeBody == key)
                    {
                        if (iColor == 0) return new SolidBrush(Program.gCode.PortCode[i].ForeColor); else return new SolidBrush(Program.gCode.PortCode[i].BackColor);
                    }
                }
            }
            return DefColor;
        }

        public static Color ConvertToCSColor(String sColor)
        {
            sColor = sColor.ToLower();

            Int64 i64Color;
            if ((sColor.Length > 1) && (sColor.Substring(0, 2) == "&h"))
            {
                // Lowercasing lets "&H" match too, and swapping the prefix for "0x" gives a string
                // that Convert.ToInt32 accepts in base 16.
                i64Color = System.Convert.ToInt32((sColor.Replace("&h", "0x")), 16);
            }
            else
            {
                i64Color = (sColor.Length>0)? System.Convert.ToInt32(sColor):0;
            }
            int iR, iG, iB;
            // Values outside 0..0xFFFFFF give black, and so does an empty string, which is read as
            // 0.
            if (i64Color > 16777215 || i64Color < 0)
            {
                iB = 0;
                iG = 0;
                iR = 0;
            }
            else
            {
                // The low byte is red and the high byte is blue, so "&hFF0000" gives iB 255 and
                // pure blue.
                iB = System.Convert.ToInt32((i64Color & 0xFF0000) >> 16);
                iG = System.Convert.ToInt32((i64Color & 0xFF00) >> 8);
                iR = System.Convert.ToInt32(i64Color & 0xFF);
            }

            return Color.FromArgb(iR, iG, iB);
        }

        /// <summary>
        /// A null Find matches the first null or blank entry. A Find longer than three characters
        /// is compared with each entry minus its first two characters, so "ABCDEF" matches "CDEF".
        /// A shorter Find must match exactly, and no match gives -1.
        /// </summary>
        public static int getIndex(string[] sCode,string Find)
        {
            int vreturn = -1;
            for(int i=0;i<sCode.Length;i++)
            {
                if (Find == null)
                {
                    if (sCode[i] == null || sCode[i].Trim() =="")
                    {
                        vreturn = i;
                        break;
                    }
                }
                else
                {
                    if (Find.Length > 3?(sCode[i] != null && sCode[i].Length > 2 && sCode[i].Substring(2) == Find):sCode[i] == Find )
                    {
                        vreturn = i;
                        break;
                    }
                }
            }
            return vreturn;
        }
        public static int getPortIndex(string Port)
        {
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
            {
                if (Program.gCode.PortCode[i].CodeBody == Port)
                {
                    return i;
                }
            }
            return -1;
        }
        public static string getPortPrefix(string Port)
        {
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
            {
                if (Program.gCode.PortCode[i].CodeBody == Port)
                {
                    return Program.gCode.PortCode[i].Prefix;
                }
            }
            return "";
        }
    }
}
