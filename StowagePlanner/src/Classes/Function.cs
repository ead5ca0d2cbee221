/*
 * Helpers shared by the planner's forms. The colour, index and prefix lookups search the code
 * tables held on Program.gCode (operator, delivery and port entries) and return colours, brushes,
 * pens, positions or prefixes. The weight classes that GetWeightClass produces are resolved by the
 * same colour lookups. Other methods keep per-user UI state: form bounds and a hatch rate in the
 * current user's registry hive, and toolbar shortcuts in an XML file in the current working
 * directory, where each save writes the layout the matching load parses. The last pair copies a
 * user.config settings file into or out of the version-named folders under the local application
 * data path, and the stability toolbar manager loads or saves its settings around each copy.
 */
using System;
using System.Collections.Generic;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// The class declares no fields, so an instance carries no state. Instance and static methods
    /// alike work only on their arguments and the globals on Program.
    /// </summary>
    class Function
    {
        /// <summary>
        /// Returns true only when s has at least one character and every character passes
        /// Char.IsDigit. "123" is true, while "", "12a", "-5" and "1.5" are false, because a sign
        /// or a point is not a digit. A true result does not mean the value fits in an int:
        /// "99999999999" passes. A null s throws at ToCharArray.
        /// </summary>
        public Boolean IsNumber(String s)
        {
            Char[] ary = s.ToCharArray();
            // Without this check the loop below would never run for an empty string and the method
            // would return true.
            if (ary.Length == 0)
                return false;
            else
            {
                foreach (Char c in ary)
                    if (!Char.IsDigit(c)) return false;
                return true;
            }
        }

        /// <summary>
        /// Sorts a weight into a one-letter class by scaling it by ten and truncating. Below 50
        /// gives U, 50–99 gives L, 100–149 gives M, 150–199 gives H, and 200 or more gives X, so
        /// the class boundaries sit at 5, 10, 15 and 20 in wgt's own unit. When the weight class
        /// table on Program.gCode is null, the result is an empty string. GetBackColor and
        /// GetForeColor treat that as no code and return their default colour.
        /// </summary>
        public string GetWeightClass(string Size, float wgt)
        {
            if (Program.gCode.WeightClassCode != null)
            {
                // The cast truncates toward zero. 14.99 becomes 149 and is still "M", 15.0 becomes
                // 150 and is "H", and a negative weight gives a negative value that falls into
                // "U".
                int Tmp = (int)(wgt * 10);
                if (Tmp < 50)
                    return "U";
                else if (Tmp < 100)
                    return "L";
                else if (Tmp < 150)
                    return "M";
                else if (Tmp < 200)
                    return "H";
                else
                    return "X";
            }
            else return "";
        }

        /// <summary>
        /// Resolves a background colour for Code according to Mode. Operator and delivery codes are
        /// matched exactly against their tables, weight-class letters map to a fixed grey ramp, and
        /// any other mode is matched against the port table. The first matching entry wins. An
        /// empty code, a null Program.gCode, an unknown weight letter or no match all fall through
        /// to DefaultColor. GetForeColor follows the same branches with foreground colours, so both
        /// colours of one code come from the same table row.
        /// </summary>
        public System.Drawing.Color GetBackColor(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            // Only the empty string is screened out here. A null code goes on into the switch.
            if (Code != "")
            {
                switch (Mode)
                {
                    case GetColorMode.Operator:
                        if (Program.gCode != null)
                        {
                            if (Program.gCode.OperatorCode.Length > 0)
                            {
                                for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
                                {
                                    // String == is an ordinal, case-sensitive comparison, so "abc"
                                    // does not match an entry coded "ABC". The loop stops at the
                                    // first hit, so if a code appears twice only the first entry's
                                    // colour is used.
                                    if (Code == Program.gCode.OperatorCode[i].Code)
                                        return Program.gCode.OperatorCode[i].BackColor;
                                }
                            }
                        }
                        break;

                    case GetColorMode.DeliveryType:
                        if (Program.gCode != null)
                        {
                            if (Program.gCode.DeliveryCode.Length > 0)
                            {
                                for (int i = 0; i < Program.gCode.DeliveryCode.Length; i++)
                                {
                                    // Same first-match, case-sensitive search as the operator
                                    // branch, but over the delivery code table.
                                    if (Code == Program.gCode.DeliveryCode[i].Code)
                                        return Program.gCode.DeliveryCode[i].BackColor;
                                }
                            }
                        }
                        break;

                    // The letters are the ones GetWeightClass returns. The fill darkens as the
                    // class rises, from near-white for U to black for X. GetForeColor pairs white
                    // text with the three darker fills and black text with the two lighter ones.
                    case GetColorMode.WeightClass:
                        switch (Code)
                        {
                            case "X":
                                return System.Drawing.Color.Black;

                            case "H":
                                return System.Drawing.Color.FromArgb(64, 64, 64);

                            case "M":
                                return System.Drawing.Color.Gray;

                            case "L":
                                return System.Drawing.Color.Silver;

                            case "U":
                                return System.Drawing.Color.FromArgb(224, 224, 224);
                        }
                        // Any other string, including a lowercase letter, leaves the switch here
                        // and the method returns DefaultColor.
                        break;

                    // Every mode not handled above, Destination included, is looked up against the
                    // port table's CodeBody. Unlike the operator and delivery branches, this one
                    // does not test the table length first; an empty table simply gives no match.
                    default:
                        if (Program.gCode != null)
                        {
                            if (Mode == GetColorMode.Destination)
                            {
                                // Only in Destination mode is a code longer than three characters
                                // cut to its last three. "ABCDE" is compared as "CDE", while a
                                // three-character code or shorter is compared whole. Other port
                                // modes always compare the full code.
                                if (Code.Length > 3) Code = Code.Substring(Code.Length - 3);
                            }
                            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                            {
                                if (Code == Program.gCode.PortCode[i].CodeBody)
                                    return Program.gCode.PortCode[i].BackColor;
                            }
                        }
                        break;
                }
            }

            // Reached on an empty code, a missing table, an unknown weight letter or no match in
            // the searched table.
            return DefaultColor;
        }

        /// <summary>
        /// Mirrors GetBackColor branch for branch, including the three-character cut for
        /// Destination, but returns each entry's ForeColor. For weight classes it returns white for
        /// X, H and M and black for L and U.
        /// </summary>
        public System.Drawing.Color GetForeColor(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            if (Code != "")
            {
                switch (Mode)
                {
                    case GetColorMode.Operator:
                        if (Program.gCode != null)
                        {
                            if (Program.gCode.OperatorCode.Length > 0)
                            {
                                for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
                                {
                                    if (Code == Program.gCode.OperatorCode[i].Code)
                                        return Program.gCode.OperatorCode[i].ForeColor;
                                }
                            }
                        }
                        break;

                    case GetColorMode.DeliveryType:
                        if (Program.gCode != null)
                        {
                            if (Program.gCode.DeliveryCode.Length > 0)
                            {
                                for (int i = 0; i < Program.gCode.DeliveryCode.Length; i++)
                                {
                                    if (Code == Program.gCode.DeliveryCode[i].Code)
                                        return Program.gCode.DeliveryCode[i].ForeColor;
                                }
                            }
                        }
                        break;

                    case GetColorMode.WeightClass:
                        switch (Code)
                        {
                            case "X":
                                return System.Drawing.Color.White;

                            case "H":
                                return System.Drawing.Color.White;

                            case "M":
                                return System.Drawing.Color.White;

                            case "L":
                                return System.Drawing.Color.Black;

                            case "U":
                                return System.Drawing.Color.Black;
                        }
                        break;

                    default:
                        if (Program.gCode != null)
                        {
                            if (Mode == GetColorMode.Destination)
                            {
                                // Same suffix rule as the background lookup, so the two colours
                                // for one destination code always come from the same port entry.
                                if (Code.Length > 3) Code = Code.Substring(Code.Length - 3);
                            }
                            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                            {
                                if (Code == Program.gCode.PortCode[i].CodeBody)
                                    return Program.gCode.PortCode[i].ForeColor;
                            }
                        }
                        break;
                }
            }

            return DefaultColor;
        }

        /// <summary>
        /// Each call allocates a new SolidBrush from the colour GetBackColor resolves. The caller
        /// owns it and should dispose it after painting.
        /// </summary>
        public System.Drawing.Brush GetBackBrush(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            return new System.Drawing.SolidBrush(GetBackColor(Mode, Code, DefaultColor));
        }

        /// <summary>
        /// Same as GetBackBrush, but built from GetForeColor's result. A new brush is created on
        /// every call.
        /// </summary>
        public System.Drawing.Brush GetForeBrush(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            return new System.Drawing.SolidBrush(GetForeColor(Mode, Code, DefaultColor));
        }

        /// <summary>
        /// Wraps the resolved background colour in a new Pen of the default one-unit width. The
        /// caller is responsible for disposing it.
        /// </summary>
        public System.Drawing.Pen GetBackPen(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            return new System.Drawing.Pen(GetBackColor(Mode, Code, DefaultColor));
        }

        /// <summary>
        /// Foreground counterpart of GetBackPen. The pen is new on every call and owned by the
        /// caller.
        /// </summary>
        public System.Drawing.Pen GetForePen(GetColorMode Mode, string Code, System.Drawing.Color DefaultColor)
        {
            return new System.Drawing.Pen(GetForeColor(Mode, Code, DefaultColor));
        }

        public bool ExportStowagePlan(string Filename, int ListIndex)
        {
            return true;
        }

        /// <summary>
        /// Builds a new list of export format labels in a fixed order on every call. Callers can
        /// add, remove or reorder entries without affecting later calls.
        /// </summary>
        public List<string> GetList_ExportStowagePlan()
        {
            List<string> List = new List<string>();
            List.Add("ALDS");
            List.Add("CASP 3.2 for DOS");
            List.Add("CASP 3.2 for DOS (YML)");
            List.Add("CASP 3.3 for DOS");
            List.Add("CASP 3.3 for DOS (COS)");
            List.Add("CASP 4.1 for Win31");
            List.Add("CASP 5.0/5.1 for Win95");
            List.Add("CASP 5.2 for Win95 (HJS)");
            List.Add("CASP 6.0 Beta");
            List.Add("LASHING (AutoLash)");
            List.Add("LASHING (Lashmate Universal)");
            List.Add("SLPA BayPlan");
            List.Add("SLPA Stowage Cell Correction");
            return List;
        }

        /// <summary>
        /// Finds a port whose CodeBody equals key and returns its ForeColor when iColor is 1. Any
        /// other value, 0 included, returns its BackColor. A null, empty or all-blank key, or no
        /// match, returns DefColor. The key is tested trimmed but compared untrimmed, so " ABC"
        /// passes the blank check and still only matches a CodeBody that has the leading space.
        /// There is no Destination suffix cut and no null check on Program.gCode.
        /// </summary>
        public static System.Drawing.Color PortColor(string key, int iColor, System.Drawing.Color DefColor)
        {
            if (key != null && key.Trim() != "")
            {
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (Program.gCode.PortCode[i].CodeBody == key)
                    {
                        if (iColor == 1)
                            return Program.gCode.PortCode[i].ForeColor;
                        else
                            return Program.gCode.PortCode[i].BackColor;
                    }
                }
            }
            return DefColor;
        }

        /// <summary>
        /// Brush overload of the port lookup. Here iColor 0 selects ForeColor and every other value
        /// selects BackColor, the opposite test from the Color overload. On a match it returns a
        /// new SolidBrush the caller owns. On no match it returns the very DefColor instance that
        /// was passed in, so a caller that disposes every result would also dispose its shared
        /// default.
        /// </summary>
        public static System.Drawing.Brush PortColor(string key, int iColor, System.Drawing.Brush DefColor)
        {
            if (key != null && key.Trim() != "")
            {
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (Program.gCode.PortCode[i].CodeBody == key)
                    {
                        if (iColor == 0)
                            return new System.Drawing.SolidBrush(Program.gCode.PortCode[i].ForeColor);
                        else
                            return new System.Drawing.SolidBrush(Program.gCode.PortCode[i].BackColor);
                    }
                }
            }
            return DefColor;
        }

        /// <summary>
        /// Sets POD on every container in Program.gCntr to the profile's POD, replacing whatever
        /// each one held. An empty list leaves nothing to change.
        /// </summary>
        public static void setAllDischargingPort()
        {
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                Cntr oCntr = Program.gCntr[i];
                oCntr.POD = Program.gProfile.POD;
            }
        }

        /// <summary>
        /// Returns the index of the first match in sCode, or -1. A null Find searches for the first
        /// null or blank slot instead, which makes it a free-slot search. Otherwise, a Find longer
        /// than three characters must equal an entry exactly, and a shorter Find is compared with
        /// the entry minus its first two characters. With "XXABC" in the array, both "ABC" and
        /// "XXABC" return its index. A null sCode throws.
        /// </summary>
        public static int getIndex(string[] sCode, string Find)
        {
            int ret = -1;
            for (int i = 0; i < sCode.Length; i++)
            {
                if (Find == null)
                {
                    if (sCode[i] == null || sCode[i].Trim() == "")
                    {
                        ret = i;
                        break;
                    }
                }
                else
                {
                    // Entries of two characters or fewer are never matched. An empty Find
                    // therefore never matches, because Substring(2) of any longer entry is not
                    // empty.
                    if (sCode[i] != null && sCode[i].Length > 2)
                    {
                        if (Find.Length > 3)
                        {
                            if (sCode[i] == Find)
                            {
                                ret = i;
                                break;
                            }
                        }
                        else
                        {
                            // Only the first two characters are dropped. For a four-character
                            // entry "XXABCD", "ABC" does not match, because the remainder is
                            // "ABCD".
                            if(sCode[i].Substring(2) == Find)
                            {
                                ret = i;
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Linear search of the port table for an exact CodeBody match. The returned position
        /// indexes Program.gCode.PortCode directly. Duplicates resolve to the first one, and -1
        /// means not found.
        /// </summary>
        public static int getPortIndex(string Port)
        {
            int ret = -1;            
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
            {
                if (Program.gCode.PortCode[i].CodeBody == Port)
                {
                    return i;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the Prefix of the first port whose CodeBody equals Port, or "" when none
        /// matches. An unknown port and a port with an empty prefix therefore give the same result.
        /// </summary>
        public static string getPortPrefix(string Port)
        {
            string ret = "";
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
            {
                if (Program.gCode.PortCode[i].CodeBody == Port)
                {
                    ret = Program.gCode.PortCode[i].Prefix;
                    return ret;
                }
            }
            return ret;
        }

        /// <summary>
        /// Position of the first operator entry whose Code equals Opr, compared case-sensitively,
        /// or -1 when none matches.
        /// </summary>
        public static int getOperatorIndex(string Opr)
        {
            int ret = -1;
            for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
            {
                if (Program.gCode.OperatorCode[i].Code == Opr)
                {
                    return i;
                }
            }
            return ret;
        }
        /// <summary>
        /// Same first-match search as getOperatorIndex, over the delivery code table. The result is
        /// -1 when no entry has that code.
        /// </summary>
        public static int getDLVindex(string Code)
        {
            int ret = -1;
            for (int i = 0; i < Program.gCode.DeliveryCode.Length; i++)
            {
                if (Program.gCode.DeliveryCode[i].Code == Code)
                {
                    return i;
                }
            }
            return ret;
        }

        /// <summary>
        /// Prefix of the first operator whose Code equals Opr. The result is "" when no operator
        /// matches, just as getPortPrefix behaves for ports.
        /// </summary>
        public static string getOperatorPrefix(string Opr)
        {
            string ret = "";
            for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
            {
                if (Program.gCode.OperatorCode[i].Code == Opr)
                {
                    ret = Program.gCode.OperatorCode[i].Prefix;
                    return ret;
                }
            }
            return ret;
        }

        public static void getPrintInfo()
        {
        }

        
        /// <summary>
        /// 폼 위치좌표 읽기
        /// </summary>
        /// <param name="sKey">모듈키</param>
        public void getFormSizeLoc(string sKey, ref int iLeft, ref int iTop, ref int iWidth, ref int iHgt)
        {
            // Reads the saved bounds for sKey from the Form Position and Form Size subkeys under
            // the current user's hive. Each value is the string setFormSizeLoc writes: two
            // zero-padded five-digit numbers separated by one space, so characters 0–4 hold the
            // first number and 6–10 the second, and "00120 00080" yields 120 and 80. The ref
            // arguments keep their incoming values when nothing is stored. Any parse or registry
            // error is swallowed, possibly after the position has already been updated.
            try {
                    Microsoft.Win32.RegistryKey rkPosition, rkSize;

                    // CreateSubKey opens the key or creates it when absent, so even a read leaves
                    // the empty subkeys behind in the registry.
                    rkPosition = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Form Position");
                    rkSize = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Form Size");
                    if (rkPosition != null && (rkPosition.GetValue(sKey) != null))
                    {
                        // Values round-trip only while each number fits in five digits (0 to
                        // 99999). A stored string shorter than eleven characters makes Substring
                        // throw, and the catch below ends the read.
                        iLeft = int.Parse(rkPosition.GetValue(sKey).ToString().Substring(0, 5));
                        iTop = int.Parse(rkPosition.GetValue(sKey).ToString().Substring(6, 5));
                    }

                    if (rkSize != null && (rkPosition.GetValue(sKey) != null))
                    {
                        iWidth = int.Parse(rkSize.GetValue(sKey).ToString().Substring(0, 5));
                        iHgt = int.Parse(rkSize.GetValue(sKey).ToString().Substring(6, 5));
                    }
                }
                catch (Exception) { }
        }

        /// <summary>
        /// 폼 위치좌표 저장
        /// </summary>
        /// <param name="sKey">모듈키</param>
        public void setFormSizeLoc(string sKey, int iLeft, int iTop, int iWidth, int iHgt)
        {
            // Writes the bounds in the fixed layout that getFormSizeLoc parses. Any error is
            // swallowed, so a failed save leaves the previously stored values in place.
            try
            {
                Microsoft.Win32.RegistryKey rkPosition, rkSize;

                rkPosition = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Form Position");
                rkSize = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Form Size");

                // A negative number would pad to text such as "000-8", which int.Parse rejects on
                // reading. Left and top are therefore raised to zero first, so left -8 and top 30
                // are stored as "00000 00030". Width and height are written as given.
                if (iLeft < 0) iLeft = 0;
                if (iTop < 0) iTop = 0;
                String sTemp = iLeft.ToString().PadLeft(5, '0') + " " + iTop.ToString().PadLeft(5, '0');
                String sTemp2 = iWidth.ToString().PadLeft(5, '0') + " " + iHgt.ToString().PadLeft(5, '0');
                rkPosition.SetValue(sKey, sTemp); //Left, Top "13835 10335"
                rkSize.SetValue(sKey, sTemp2); //Width, Height "11835 8520"
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 가로로 길게 찍히는 비율 값 가져 오기
        /// </summary>
        /// <param name="sKey">모듈키</param>
        public void getLongHatchRate(string sKey, ref int iLongHatchRate)
        {
            // Reads the rate stored under sKey in the Configuration subkey as plain decimal text.
            // iLongHatchRate is left unchanged when the value is absent or not a whole number,
            // because the parse error is swallowed.
            try
            {
                Microsoft.Win32.RegistryKey rkConfig;

                rkConfig = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Configuration");
                
                if (rkConfig != null && (rkConfig.GetValue(sKey) != null))
                {
                    iLongHatchRate = int.Parse(rkConfig.GetValue(sKey).ToString());
                }
                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 가로로 길게 찍히는 비율 값 저장
        /// </summary>
        /// <param name="sKey">모듈키</param>
        public void setLongHatchRate(string sKey, ref int iLongHatchRate)
        {
            // Stores the rate as decimal text under sKey, the form getLongHatchRate parses back.
            // Registry failures are swallowed.
            try
            {
                Microsoft.Win32.RegistryKey rkConfig;

                rkConfig = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Configuration");

                String sTemp = iLongHatchRate.ToString();
                rkConfig.SetValue(sKey, sTemp);

            }
            catch (Exception) { }
        }
        /// <summary>
        /// System Default Printer Name Find.
        /// </summary>
        /// <returns>Session Printer Name</returns>
        public string GetDefaultPrinter()
        {
            // Reuses one PrinterSettings object, pointing it at each installed printer in turn
            // until IsDefaultPrinter reports true. It returns that printer's name, or an empty
            // string when no printer is installed or none is the default.
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();

            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {

                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)

                    return printer;

            }

            return string.Empty;

        }

        public void LoadShortcutXml(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain)
        {
            // The file is resolved against the current working directory, not the executable's
            // folder. When it is missing, the method returns and every tool keeps its current
            // shortcut.
            string sExeDir = System.IO.Path.GetFullPath(".");
            String sTempReg = sExeDir + "\\" + Program.gRegistryFile;
            
            if (!System.IO.File.Exists(sTempReg)) return;

            System.Xml.XmlDocument oRegistryXml = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities the file may
            // reference.
            oRegistryXml.XmlResolver = null;

            oRegistryXml.Load(sTempReg);

            System.Xml.XmlElement oReg = oRegistryXml.DocumentElement;

            // Keys and values are selected as two separate attribute lists and paired by position,
            // so the i-th key goes with the i-th value. The pairing holds only when every shortcut
            // element carries both attributes, which SaveShortcutXml ensures by always writing a
            // value, even an empty one.
            System.Xml.XmlNodeList KeyNodeList = oReg.SelectNodes("/histow/shortcut/@key");
            System.Xml.XmlNodeList ValueNodeList = oReg.SelectNodes("/histow/shortcut/@value");

            List<string> KeyList = new List<string>();
            // If a key appears twice, IndexOf below returns the first occurrence, so a later
            // duplicate entry is ignored.
            foreach (System.Xml.XmlNode item in KeyNodeList)
                KeyList.Add(item.Value); 

            // Tools whose key is absent from the file keep whatever shortcut they already had.
            foreach (Infragistics.Win.UltraWinToolbars.ToolBase objTool in utbmMain.Tools)
            {
                if (KeyList.Contains(objTool.Key))
                {
                    int iIndex = KeyList.IndexOf(objTool.Key);
                    // A blank value clears the tool's shortcut to None. A value that is not an
                    // integer makes int.Parse throw, and nothing here catches it.
                    if (ValueNodeList.Item(iIndex).Value.Trim() != "")
                    {
                        // SaveShortcutXml stores each shortcut as the integer value of its
                        // Shortcut member. This table turns those integers back into members. A
                        // stored integer not listed here, such as one for a key combination the
                        // table leaves out, comes back as None.
                        switch (int.Parse(ValueNodeList.Item(iIndex).Value))
                        {
                            case 45: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ins; break;
                            case 46: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Del; break;
                            case 112: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1; break;
                            case 113: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F2; break;
                            case 114: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3; break;
                            case 115: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F4; break;
                            case 116: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5; break;
                            case 117: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F6; break;
                            case 118: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F7; break;
                            case 119: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F8; break;
                            case 120: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F9; break;
                            case 121: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F10; break;
                            case 122: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F11; break;
                            case 123: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F12; break;

                            case 65581: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftIns; break;
                            case 65582: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftDel; break;


                            case 65648: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF1; break;
                            case 65649: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF2; break;
                            case 65650: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF3; break;
                            case 65651: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF4; break;
                            case 65652: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF5; break;
                            case 65653: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF6; break;
                            case 65654: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF7; break;
                            case 65655: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF8; break;
                            case 65656: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF9; break;
                            case 65657: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF10; break;
                            case 65658: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF11; break;
                            case 65659: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF12; break;


                            case 131117: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlIns; break;
                            case 131118: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlDel; break;
                            case 131120: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl0; break;
                            case 131121: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl1; break;
                            case 131122: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl2; break;
                            case 131123: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl3; break;
                            case 131124: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl4; break;
                            case 131125: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl5; break;
                            case 131126: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl6; break;
                            case 131127: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl7; break;
                            case 131128: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl8; break;
                            case 131129: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl9; break;


                            case 131137: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA; break;
                            case 131138: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlB; break;
                            case 131139: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC; break;
                            case 131140: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlD; break;
                            case 131141: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE; break;
                            case 131142: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF; break;
                            case 131143: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlG; break;
                            case 131144: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlH; break;
                            case 131145: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI; break;
                            case 131146: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlJ; break;
                            case 131147: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlK; break;
                            case 131148: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlL; break;
                            case 131149: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlM; break;
                            case 131150: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN; break;
                            case 131151: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO; break;
                            case 131152: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP; break;
                            case 131153: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlQ; break;
                            case 131154: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR; break;
                            case 131155: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS; break;
                            case 131156: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlT; break;
                            case 131157: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlU; break;
                            case 131158: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV; break;
                            case 131159: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlW; break;
                            case 131160: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX; break;
                            case 131161: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlY; break;
                            case 131162: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ; break;


                            case 131184: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF1; break;
                            case 131185: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF2; break;
                            case 131186: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF3; break;
                            case 131187: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF4; break;
                            case 131188: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF5; break;
                            case 131189: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF6; break;
                            case 131190: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF7; break;
                            case 131191: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF8; break;
                            case 131192: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF9; break;
                            case 131193: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF10; break;
                            case 131194: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF11; break;
                            case 131195: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF12; break;

                            case 196656: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift0; break;
                            case 196657: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift1; break;
                            case 196658: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift2; break;
                            case 196659: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift3; break;
                            case 196660: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift4; break;
                            case 196661: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift5; break;
                            case 196662: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift6; break;
                            case 196663: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift7; break;
                            case 196664: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift8; break;
                            case 196665: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShift9; break;

                            case 196673: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA; break;
                            case 196674: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftB; break;
                            case 196675: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC; break;
                            case 196676: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD; break;
                            case 196677: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftE; break;
                            case 196678: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF; break;
                            case 196679: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftG; break;
                            case 196680: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftH; break;
                            case 196681: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI; break;
                            case 196682: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftJ; break;
                            case 196683: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftK; break;
                            case 196684: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftL; break;
                            case 196685: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM; break;
                            case 196686: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN; break;
                            case 196687: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftO; break;
                            case 196688: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP; break;
                            case 196689: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftQ; break;
                            case 196690: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftR; break;
                            case 196691: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS; break;
                            case 196692: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftT; break;
                            case 196693: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftU; break;
                            case 196694: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftV; break;
                            case 196695: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW; break;
                            case 196696: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftX; break;
                            case 196697: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftY; break;
                            case 196698: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftZ; break;


                            case 196720: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF1; break;
                            case 196721: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF2; break;
                            case 196722: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF3; break;
                            case 196723: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF4; break;
                            case 196724: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF5; break;
                            case 196725: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF6; break;
                            case 196726: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF7; break;
                            case 196727: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF8; break;
                            case 196728: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF9; break;
                            case 196729: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF10; break;
                            case 196730: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF11; break;
                            case 196731: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF12; break;


                            case 262152: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltBksp; break;

                            case 262181: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltLeftArrow; break;
                            case 262182: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltUpArrow; break;
                            case 262183: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltRightArrow; break;
                            case 262184: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltDownArrow; break;

                            case 262192: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt0; break;
                            case 262193: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt1; break;
                            case 262194: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt2; break;
                            case 262195: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt3; break;
                            case 262196: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt4; break;
                            case 262197: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt5; break;
                            case 262198: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt6; break;
                            case 262199: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt7; break;
                            case 262200: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt8; break;
                            case 262201: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Alt9; break;

                            case 262256: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF1; break;
                            case 262257: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF2; break;
                            case 262258: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF3; break;
                            case 262259: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF4; break;
                            case 262260: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF5; break;
                            case 262261: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF6; break;
                            case 262262: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF7; break;
                            case 262263: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF8; break;
                            case 262264: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF9; break;
                            case 262265: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF10; break;
                            case 262266: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF11; break;
                            case 262267: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF12; break;

                            // Unlisted integers clear the shortcut rather than keeping the tool's
                            // previous one.
                            default: objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.None; break;
                        }
                    }
                    else
                    {
                        objTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.None;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the shortcut file from scratch with one shortcut element per tool. The document
        /// is assembled in Temp.xml, and only after it is fully written is the existing file
        /// deleted and replaced by a copy. An exception while building therefore leaves the
        /// previous shortcut file untouched.
        /// </summary>
        public void SaveShortcutXml(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain)
        {
            string sExeDir = System.IO.Path.GetFullPath(".");
            String sTempReg = sExeDir + "\\Temp.xml";

            // FileMode.CreateNew throws if the file already exists, so any leftover temp file is
            // removed first.
            if (System.IO.File.Exists(sTempReg))
                System.IO.File.Delete(sTempReg);

            System.IO.FileStream oFS = new System.IO.FileStream(sTempReg, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
            System.IO.StreamWriter oSW = new System.IO.StreamWriter(oFS);

		    // The skeleton gives the document a histow root element. Without it, Load would fail
		    // and DocumentElement would have nothing for the appended elements to hang from.
		    oSW.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
		    oSW.WriteLine("<histow>");
            oSW.WriteLine("");
		    oSW.WriteLine("</histow>");

            // Closing the writer flushes the text and closes the underlying stream, which releases
            // the file so Load can open it just below.
            oSW.Close();
            
            oFS.Close();

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            xmlDoc.Load(sTempReg);

            foreach (Infragistics.Win.UltraWinToolbars.ToolBase objTool in utbmMain.Tools)
            {
                System.Xml.XmlElement newKeyElement = xmlDoc.CreateElement("shortcut");
                newKeyElement.SetAttribute("key", objTool.Key);

                // A tool without a shortcut gets an empty value, which LoadShortcutXml reads back
                // as None. Any other shortcut is written as its enum's integer, the form the load
                // table expects.
                if (objTool.SharedProps.Shortcut != System.Windows.Forms.Shortcut.None)
                {
                    int iShortcut = (int)objTool.SharedProps.Shortcut;
                    newKeyElement.SetAttribute("value", iShortcut.ToString()); 
                }
                else
                    newKeyElement.SetAttribute("value", ""); 

                xmlDoc.DocumentElement.AppendChild(newKeyElement);  
            }

            // Overwrites the skeleton Temp.xml with the filled document, indented one element per
            // line.
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(sTempReg, null);
            xmlWriter.Formatting = System.Xml.Formatting.Indented;

            xmlDoc.WriteContentTo(xmlWriter);
            xmlWriter.Close();

            // FileInfo.CopyTo without an overwrite flag throws when the destination exists, so the
            // old file must be deleted first. Between the delete and the copy, no shortcut file
            // exists.
            String sTemp = sExeDir + "\\" + Program.gRegistryFile;
            if (System.IO.File.Exists(sTemp))
                System.IO.File.Delete(sTemp);

            System.IO.FileInfo fi = new System.IO.FileInfo(sTempReg);
            fi.CopyTo(sExeDir + "\\" + Program.gRegistryFile);
            fi.Delete();
        }


        /// <summary>
        /// Replaces the stored user.config with one the user picks. It searches the application
        /// folder under the local profile for every directory named exactly after the executing
        /// assembly's version, empties each of them, and copies the chosen file in. The stability
        /// toolbar settings are then reloaded so they take effect without a restart.
        /// </summary>
        public void SetUserConfigFile()
        {
            System.Reflection.Assembly oAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // The OS version string is split on spaces, and the first character of the fourth
            // token chooses the folder layout. A token such as "6.1.7601" selects the
            // AppData\Local path, "5.x" selects Local Settings\Application Data, and anything
            // else, such as "10.0…", falls back to the latter. A string with fewer than four
            // tokens throws here.
            string sTemp = Environment.OSVersion.ToString();

            string[] sTemp1;
            sTemp1 = sTemp.Split(new char[] { ' ' });

            string sUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            string[] sUser1;

            sUser1 = sUser.Split(new char[] { '\\' });


            string sTemp2 ="";

            if (sTemp1[3].Substring(0, 1) == "5")
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\Local Settings\\Application Data\\Zalvirio_U&I";
            }
            else if (sTemp1[3].Substring(0, 1) == "6")
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\AppData\\Local\\Zalvirio_U&I";
            }
            else
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\Local Settings\\Application Data\\Zalvirio_U&I";
            }
            
            // The search pattern is the whole version string and recurses through all subfolders,
            // so every folder with that exact name below the base counts. A base folder that does
            // not exist makes GetDirectories throw.
            string[] sTemp3 = System.IO.Directory.GetDirectories(sTemp2, oAssembly.GetName().Version.ToString(), System.IO.SearchOption.AllDirectories);
            if (sTemp3.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Fail to set file. Try again after HiStow restart", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                System.Windows.Forms.OpenFileDialog openFileDlg = new System.Windows.Forms.OpenFileDialog();

                openFileDlg.Filter = "All files (*.*)|*.*";
                System.Windows.Forms.DialogResult result = openFileDlg.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.FileInfo oFi = new System.IO.FileInfo(openFileDlg.FileName);
                    // Equals is case-sensitive, so a file named "User.config" is rejected.
                    if (!oFi.Name.Equals("user.config"))
                    {
                        System.Windows.Forms.MessageBox.Show("Wrong File. Please select this file 'user.config' ", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Every file in each matching folder is deleted before the copy. Each
                        // folder ends up holding only the chosen user.config, and CopyTo cannot
                        // collide with an existing file.
                        for (int i = 0; i < sTemp3.Length; i++)
                        {
                            System.IO.DirectoryInfo oDir = new System.IO.DirectoryInfo(sTemp3[i]);
                            System.IO.FileInfo[] x = oDir.GetFiles();
                            for (int j = 0; j < x.Length; j++)
                            {
                                x[j].Delete();
                            }
                            oFi.CopyTo(oDir.FullName + "\\" + oFi.Name);

                        }
                        // Reloads the toolbar manager's settings from the files just copied, so
                        // the new configuration takes effect in the running form.
                        Program.gFrmMain.utmStability.LoadComponentSettings();

                        System.Windows.Forms.MessageBox.Show("Has been successfully set up a user-defined files.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }

                }
            }      
        }


        /// <summary>
        /// Exports the newest user.config to the root of drive C. It first saves the stability
        /// toolbar settings so the files reflect the current state. It then finds the same
        /// version-named folders as SetUserConfigFile, takes each folder's user.config, keeps the
        /// one with the latest LastWriteTime, and copies it out, replacing any earlier export.
        /// </summary>
        public void GetUserConfigFile()
        {
            System.Reflection.Assembly oAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Same OS-version and user-name parsing as in SetUserConfigFile, with the same
            // three-way path choice and the same exceptions on unexpected formats.
            string sTemp = Environment.OSVersion.ToString();

            string[] sTemp1;
            sTemp1 = sTemp.Split(new char[] { ' ' });


            string sUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            string[] sUser1;

            sUser1 = sUser.Split(new char[] { '\\' });
            string sTemp2 = "";

            if (sTemp1[3].Substring(0, 1) == "5")
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\Local Settings\\Application Data\\Zalvirio_U&I";
            }
            else if (sTemp1[3].Substring(0, 1) == "6")
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\AppData\\Local\\Zalvirio_U&I";
            }
            else
            {
                sTemp2 = "C:\\Documents and Settings\\" + sUser1[1] + "\\Local Settings\\Application Data\\Zalvirio_U&I";
            }

            string[] sTemp3 = System.IO.Directory.GetDirectories(sTemp2, oAssembly.GetName().Version.ToString(), System.IO.SearchOption.AllDirectories);
            if (sTemp3.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Fail to search file. Try again after HiStow restart", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {

                // Saving happens before the search, so the newest file found below includes the
                // settings currently shown.
                Program.gFrmMain.utmStability.SaveComponentSettings();
                
                // oFiles runs parallel to sTemp3: slot i holds folder i's user.config, and stays
                // null when that folder has none.
                System.IO.FileInfo[] oFiles = new System.IO.FileInfo[sTemp3.Length];

                for (int i = 0; i < sTemp3.Length; i++)
                {
                    System.IO.DirectoryInfo oDir = new System.IO.DirectoryInfo(sTemp3[i]);
                    
                    System.IO.FileInfo[] x = oDir.GetFiles();
                    for (int j = 0; j < x.Length; j++)
                    {
                        if (x[j].Name.Equals("user.config"))
                        {
                            oFiles[i] = x[j];
                            break;
                        }                                   
                    }
                }
                
                // Tracks the newest file seen so far. With slots [null, T1, T2] and T2 later than
                // T1: at ii=1, slot 0 is null, so iIndex becomes 1. At ii=2, T2 is newer, so
                // iIndex becomes 2.
                int iIndex =0;
                
                for (int ii = 0; ii < oFiles.Length; ii++)
                {
                    if (oFiles[ii] == null) continue;
                    DateTime oFileTime = oFiles[ii].LastWriteTime;
                    if(oFiles[iIndex] == null || oFileTime > oFiles[iIndex].LastWriteTime)
                    {
                        iIndex = ii;
                    }
                }

                // CopyTo without overwrite throws when the destination exists, so any previous
                // export at this fixed path is deleted first.
                System.IO.FileInfo oFileDelete = new System.IO.FileInfo("C:\\user.config");

                if (oFileDelete.Exists)
                    oFileDelete.Delete();

                oFiles[iIndex].CopyTo("C:\\user.config");


                System.Windows.Forms.MessageBox.Show("User-defined file was successfully received.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                
            }

        }


    }
}
