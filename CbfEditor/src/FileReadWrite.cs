/*
 * Loads and saves the fixed-width CBF text format through the shared Program.gGeneral and
 * Program.gCode objects, and loads the vessel and lane-code setup they rely on. DataRead resets
 * gGeneral and reads the vessel file's comma-separated first line. When a route is given, it then
 * has readCode fill gCode from a fixed-layout binary lane-code file. This must happen first,
 * because FileRead checks each 11 header against gGeneral.VCode and writes port codes into
 * gCode.PortRotationCode. FileRead turns 46 and 47 lines into Hashtables keyed by field name, each
 * tagged with the port of the latest 13 line. FileWrite emits the same layouts back, grouped by
 * rotation port and closed with 98 and 99 lines.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace CbfEditor
{
    class FileReadWrite
    {
        /// <summary>
        /// Widths of the 23 fields of a 46 line, in the order of the switch cases below; they add
        /// up to 69, so a 46 line must be at least 71 characters long including its two-character
        /// type.
        /// </summary>
        private int[] iGenLen = new int[] { 3,5,3,3,5,4,1,4,5,1,5,2,4,2,2,2,1,2,2,4,4,4,1 };
        /// <summary>
        /// Widths of the 15 fields of a 47 line, in switch-case order; they add up to 52, so a 47
        /// line needs at least 54 characters. FileWrite pads each field to these same widths.
        /// </summary>
        private int[] iSpcLen = new int[] { 2,3,5,3,3,5,4,3,4,4,4,4,4,2,2 };

        /// <summary>
        /// Returns false when an 11 header's vessel code differs from gGeneral.VCode, but the
        /// records are still loaded in that case. Exceptions from opening or cutting lines are not
        /// caught here.
        /// </summary>
        public bool FileRead(string strFilePath)
        {
            bool blnResult = true;
            string strData;
            int index = 0;
            // Port code from the most recent 13 line; 46 and 47 lines that come before any 13 line
            // get an empty port, which matches no rotation slot, so FileWrite never writes them.
            string sPort = "";

            // FileMode.Open throws if the file does not exist, and that exception leaves this
            // method.
            StreamReader tr = new StreamReader(
                new FileStream(strFilePath, FileMode.Open)
                );

            // All three lists are replaced on every read, so records from an earlier file are gone
            // before the first line is checked.
            Program.gGeneral.alGen = new ArrayList();
            Program.gGeneral.alSpc = new ArrayList();
            Program.gGeneral.alRemark = new ArrayList();
            // The wait cursor is set before parsing; the normal path restores it after the loop.
            Cursor.Current = Cursors.WaitCursor;
            while ((strData = tr.ReadLine()) != null)
            {
                Hashtable hashRecord = new Hashtable();
                if (strData.Length < 1)
                {
                    // A zero-length line ends the read, so everything after the first empty line
                    // is ignored; lines holding only spaces are skipped instead.
                    break;
                }
                else if (string.IsNullOrEmpty(strData.Trim()))
                {
                    //빈 줄은 에러가 발생하니 넘어간다.
                }
                else
                {
                    // The first two characters select the record type, so a one-character line
                    // makes Substring throw here. Other types, including the 98 and 99 lines that
                    // FileWrite produces, fall to default and are dropped; FileWrite rebuilds
                    // them.
                    switch (strData.Substring(0, 2))
                    {
                        case "11":
                            // The vessel code at characters 2-5 must equal the one loaded by
                            // readGeneral. On a mismatch the header fields are not copied, reading
                            // goes on, and the failure is reported after the loop.
                            if (strData.Substring(2, 4) != Program.gGeneral.VCode)
                            {
                                blnResult = false;
                                continue;
                            }
                            Program.gGeneral.VCode = strData.Substring(2, 4);
                            // Fixed positions: voyage 6-17, POL 18-20, route 21-23, message date
                            // 24-31, ETA 32-43, PreFinal 44, PriorDay 45-46, so the line needs at
                            // least 47 characters; the version FileWrite appends after these is
                            // not read back.
                            Program.gGeneral.VoyageNo = strData.Substring(6, 12);
                            Program.gGeneral.POL = strData.Substring(18, 3);
                            Program.gGeneral.RouteCode = strData.Substring(21, 3);
                            Program.gGeneral.DateMsg = strData.Substring(24, 8);
                            Program.gGeneral.ETA = strData.Substring(32, 12);
                            Program.gGeneral.PreFinal = strData.Substring(44, 1);
                            Program.gGeneral.PriorDay = strData.Substring(45, 2);
                            break;
                        case "12":
                            // Each port code is the next three characters after the type; e.g.
                            // "12AAABBBCCC" trims to 11 characters, and (11 - 2) / 3 = 3 codes.
                            // Slots past the last code keep their earlier values, more than 50
                            // codes overrun the array readCode made, and gCode must already be
                            // loaded.
                            for (int i = 0; i < (strData.Trim().Length - 2) / 3; i++)
                            {
                                Program.gCode.PortRotationCode[i] = strData.Substring(2 + i * 3, 3);
                            }
                            break;
                        case "13":
                            // Remembers this section's port for the 46 and 47 lines that follow
                            // it.
                            sPort = strData.Substring(2, 3);
                            break;
                        case "46":
                        case "47":
                            // Fields start right after the two-character type, and index moves on
                            // by each field's width.
                            index = 2;
                            hashRecord = new Hashtable();
                            hashRecord.Add("PORT", sPort);
                            if (strData.Substring(0, 2) == "46")
                            {
                                for (int i = 0, j = iGenLen.Length; i < j; i++)
                                {
                                    string sValue = strData.Substring(index, iGenLen[i]).Trim();
                                    
                                    // An empty field is stored as a single space so that no stored
                                    // value is empty; PadRight in FileWrite restores the full
                                    // width.
                                    if(sValue.Equals(""))
                                      sValue = " ";
                                    
                                    switch (i)
                                    {
                                        case 0:
                                            hashRecord.Add("OPR", sValue);
                                            break;
                                        case 1:
                                            hashRecord.Add("POR", sValue);
                                            break;
                                        case 2:
                                            hashRecord.Add("POD", sValue);
                                            break;
                                        case 3:
                                            hashRecord.Add("POD2", sValue);
                                            break;
                                        case 4:
                                            hashRecord.Add("DEST", sValue);
                                            break;
                                        case 5:
                                            hashRecord.Add("TPSZ", sValue);
                                            break;
                                        case 6:
                                            hashRecord.Add("WGG", sValue);
                                            break;
                                        case 7:
                                            hashRecord.Add("QTY", sValue);
                                            break;
                                        case 8:
                                            hashRecord.Add("WGT", sValue);
                                            break;
                                        case 9:
                                            hashRecord.Add("FOE", sValue);
                                            break;
                                        case 10:
                                            hashRecord.Add("TEMP", sValue);
                                            break;
                                        case 11:
                                            hashRecord.Add("DG", sValue);
                                            break;
                                        case 12:
                                            hashRecord.Add("UNNO", sValue);
                                            break;
                                        case 13:
                                            hashRecord.Add("DG1", sValue);
                                            break;
                                        case 14:
                                            hashRecord.Add("DG2", sValue);
                                            break;
                                        case 15:
                                            hashRecord.Add("DG3", sValue);
                                            break;
                                        case 16:
                                            hashRecord.Add("COM_GRP", sValue);
                                            break;
                                        case 17:
                                            hashRecord.Add("HANDLE", sValue);
                                            break;
                                        case 18:
                                            hashRecord.Add("ABS", sValue);
                                            break;
                                        case 19:
                                            hashRecord.Add("UNNO1", sValue);
                                            break;
                                        case 20:
                                            hashRecord.Add("UNNO2", sValue);
                                            break;
                                        case 21:
                                            hashRecord.Add("UNNO3", sValue);
                                            break;
                                        case 22:
                                            hashRecord.Add("DLV_MODE", sValue);
                                            break;
                                    }
                                    index += iGenLen[i];
                                }
                                // The record is added only after all 23 fields were cut, so a
                                // short line throws before anything partial is stored.
                                Program.gGeneral.alGen.Add(hashRecord);
                            }
                            else if (strData.Substring(0, 2) == "47")
                            {
                                for (int i = 0, j = iSpcLen.Length; i < j; i++)
                                {
                                    // Same cutting rule as the 46 loop, using the 47 widths; here
                                    // ID is the first field.
                                    string sValue = strData.Substring(index, iSpcLen[i]).Trim();

                                    if (sValue.Equals(""))
                                        sValue = " ";

                                    switch (i)
                                    {
                                        case 0:
                                            hashRecord.Add("ID", sValue);
                                            break;
                                        case 1:
                                            hashRecord.Add("OPR", sValue);
                                            break;
                                        case 2:
                                            hashRecord.Add("POR", sValue);
                                            break;
                                        case 3:
                                            hashRecord.Add("POD", sValue);
                                            break;
                                        case 4:
                                            hashRecord.Add("POD2", sValue);
                                            break;
                                        case 5:
                                            hashRecord.Add("DEST", sValue);
                                            break;
                                        case 6:
                                            hashRecord.Add("TPSZ", sValue);
                                            break;
                                        case 7:
                                            hashRecord.Add("WGT", sValue);
                                            break;
                                        case 8:
                                            hashRecord.Add("OVER_LF", sValue);
                                            break;
                                        case 9:
                                            hashRecord.Add("OVER_LA", sValue);
                                            break;
                                        case 10:
                                            hashRecord.Add("OVER_WP", sValue);
                                            break;
                                        case 11:
                                            hashRecord.Add("OVER_WS", sValue);
                                            break;
                                        case 12:
                                            hashRecord.Add("OVER_H", sValue);
                                            break;
                                        case 13:
                                            hashRecord.Add("HANDLE", sValue);
                                            break;
                                        case 14:
                                            hashRecord.Add("ABS", sValue);
                                            break;
                                    }
                                    index += iSpcLen[i];
                                }
                                Program.gGeneral.alSpc.Add(hashRecord);
                            }
                            break;
                        case "80":
                            // The remark is the rest of the line, untrimmed, and FileWrite
                            // prefixes "80" again, so it round-trips unchanged.
                            Program.gGeneral.alRemark.Add(strData.Substring(2));
                            break;
                        default:
                            break;
                    }
                }
                
            }

            tr.Close();

            // On a vessel mismatch the message is shown and false is returned, while the records
            // already loaded stay in gGeneral.
            if (!blnResult)
            {
                MessageBox.Show("This CBF file is not matched with selected vessel!", Program.gFrmMain.Text);
                return blnResult;
            }

            Cursor.Current = Cursors.Default;

            return blnResult;
        }

        /// <summary>
        /// Writes the in-memory data back in the layout FileRead parses, with FileName used as the
        /// full path. When FileName is blank, nothing is created and false is returned.
        /// </summary>
        public bool FileWrite(string FileName, string FilePath)
        {
            bool _Result = false;
            string sLine;

            if (!FileName.Trim().Equals(""))
            {
                sLine = "11";
                // VCode is appended without padding, so it has to be exactly four characters for
                // FileRead's Substring(2, 4) check and every later position to line up.
                sLine += Program.gGeneral.VCode;
                // PadRight only pads, so a value longer than its width shifts every later field to
                // the right; the same holds for the record fields below.
                sLine += Program.gGeneral.VoyageNo.PadRight(12, ' ');
                sLine += Program.gGeneral.POL.PadRight(3, ' ');
                sLine += Program.gGeneral.RouteCode.PadRight(3, ' ');
                sLine += Program.gGeneral.DateMsg.PadRight(8, ' ');
                sLine += Program.gGeneral.ETA.PadRight(12, ' ');
                sLine += Program.gGeneral.PreFinal.PadRight(1, ' ');
                sLine += Program.gGeneral.PriorDay.PadRight(2, ' ');
                // The version goes right-aligned in three characters after PriorDay, at positions
                // 47-49 when VCode is four characters.
                sLine += Program.gGeneral.Ver.PadLeft(3,' ');

                // FileMode.Create overwrites an existing file of the same name.
                StreamWriter sw = new StreamWriter(new FileStream(FileName, FileMode.Create));

                sw.WriteLine(sLine);

                sLine = "12";
                // Joins the non-blank rotation slots in order; null or blank slots are skipped, so
                // gaps close up and FileRead sees consecutive three-character codes.
                for (int i = 0; i < Program.gCode.PortRotationCode.Length; i++)
                {
                    if (Program.gCode.PortRotationCode[i] == null || Program.gCode.PortRotationCode[i].Trim() == "") continue;
                    else sLine = sLine + Program.gCode.PortRotationCode[i].ToString();
                }
                sw.WriteLine(sLine);


                sLine = "";
                // Counts only non-blank ports, so the numbers in the 13, 98 and 99 lines run 01,
                // 02, ... without gaps.
                int iPortNumber = 0;
                for (int i = 0; i < Program.gCode.PortRotationCode.Length; i++)
                {
                    if (Program.gCode.PortRotationCode[i] == null ||
                        Program.gCode.PortRotationCode[i].ToString().Trim() == "") continue;
                    else
                    {
                        iPortNumber++;

                        // E.g. the second non-blank port AAA gives "13AAA02".
                        sLine = "13";
                        sLine = sLine + Program.gCode.PortRotationCode[i].ToString()
                            + iPortNumber.ToString().PadLeft(2, '0');
                        sw.WriteLine(sLine);

                        // Records are grouped by their stored PORT. Records whose port matches no
                        // rotation slot are not written, and a port listed twice gets its records
                        // written twice.
                        foreach (Hashtable hash in Program.gGeneral.alGen)
                        {
                            if (hash["PORT"].ToString()
                                == Program.gCode.PortRotationCode[i].ToString())
                            {
                                // The widths repeat iGenLen in the same field order, so FileRead
                                // can cut the line back into the same keys.
                                sLine = "46";
                                sLine += hash["OPR"].ToString().PadRight(3, ' ');//3
                                sLine += hash["POR"].ToString().PadRight(5, ' ');//5
                                sLine += hash["POD"].ToString().PadRight(3, ' ');//3
                                sLine += hash["POD2"].ToString().PadRight(3, ' ');//3
                                sLine += hash["DEST"].ToString().PadRight(5, ' ');//5
                                sLine += hash["TPSZ"].ToString().PadRight(4, ' ');//4
                                sLine += hash["WGG"].ToString().PadRight(1, ' ');//1
                                sLine += hash["QTY"].ToString().PadRight(4, ' ');//4
                                sLine += hash["WGT"].ToString().PadRight(5, ' ');//5
                                sLine += hash["FOE"].ToString().PadRight(1, ' ');//1
                                sLine += hash["TEMP"].ToString().PadRight(5, ' ');//5
                                sLine += hash["DG"].ToString().PadRight(2, ' ');//2
                                sLine += hash["UNNO"].ToString().PadRight(4, ' ');//4
                                sLine += hash["DG1"].ToString().PadRight(2, ' ');//2
                                sLine += hash["DG2"].ToString().PadRight(2, ' ');//2
                                sLine += hash["DG3"].ToString().PadRight(2, ' ');//2
                                sLine += hash["COM_GRP"].ToString().PadRight(1, ' ');//1
                                sLine += hash["HANDLE"].ToString().PadRight(2, ' ');//2
                                sLine += hash["ABS"].ToString().PadRight(2, ' ');//2
                                sLine += hash["UNNO1"].ToString().PadRight(4, ' ');//4
                                sLine += hash["UNNO2"].ToString().PadRight(4, ' ');//4
                                sLine += hash["UNNO3"].ToString().PadRight(4, ' ');//4
                                sLine += hash["DLV_MODE"].ToString().PadRight(1, ' ');//1
                                sw.WriteLine(sLine);
                            }
                        }

                        // Special records follow all general records of the same port, whatever
                        // their order in the file that was read.
                        foreach (Hashtable hash in Program.gGeneral.alSpc)
                        {
                            if (hash["PORT"].ToString()
                                == Program.gCode.PortRotationCode[i].ToString())
                            {
                                // Widths match iSpcLen, with ID first.
                                sLine = "47";
                                sLine += hash["ID"].ToString().PadRight(2, ' ');//2
                                sLine += hash["OPR"].ToString().PadRight(3, ' ');//3
                                sLine += hash["POR"].ToString().PadRight(5, ' ');//5
                                sLine += hash["POD"].ToString().PadRight(3, ' ');//3
                                sLine += hash["POD2"].ToString().PadRight(3, ' ');//3
                                sLine += hash["DEST"].ToString().PadRight(5, ' ');//5
                                sLine += hash["TPSZ"].ToString().PadRight(4, ' ');//4
                                sLine += hash["WGT"].ToString().PadRight(3, ' ');//3
                                sLine += hash["OVER_LF"].ToString().PadRight(4, ' ');//4
                                sLine += hash["OVER_LA"].ToString().PadRight(4, ' ');//4
                                sLine += hash["OVER_WP"].ToString().PadRight(4, ' ');//4
                                sLine += hash["OVER_WS"].ToString().PadRight(4, ' ');//4
                                sLine += hash["OVER_H"].ToString().PadRight(4, ' ');//4
                                sLine += hash["HANDLE"].ToString().PadRight(2, ' ');//2
                                sLine += hash["ABS"].ToString().PadRight(2, ' ');//2
                                sw.WriteLine(sLine);
                            }
                        }
                        // The 98 line closes the port section with the same code and number as its
                        // opening 13 line.
                        sLine = "98";
                        sLine = sLine + Program.gCode.PortRotationCode[i].ToString()
                            + iPortNumber.ToString().PadLeft(2, '0');
                        sw.WriteLine(sLine);
                    }
                }
                // Remarks are written once, after all port sections, wherever they stood in the
                // file that was read.
                for (int i = 0; i < Program.gGeneral.alRemark.Count; i++)
                {
                    sLine = "80";
                    sLine += Program.gGeneral.alRemark[i].ToString();
                    sw.WriteLine(sLine);
                }
                // The trailer carries the count of port sections; three ports give "9903".
                sLine = "99";
                sLine += iPortNumber.ToString().PadLeft(2, '0');
                sw.WriteLine(sLine);

                _Result = true;

                // Closing the writer flushes the buffered lines to the file.
                sw.Close();
            }
            return _Result;
        }

        /// <summary>
        /// Replaces gGeneral with a fresh General whenever fileName is non-null, so any loaded CBF
        /// records are dropped before the vessel file is read. Returns readGeneral's result.
        /// </summary>
        public bool DataRead(string fileName, string sRoute)
        {
            if (fileName != null)
            {
                Program.gGeneral = new General();
            }
            if (readGeneral(fileName, sRoute))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true once the first line is parsed and the optional lane-code load has been
        /// tried. readCode reports its own errors, so a failed code load still returns true. A
        /// missing file, or a first line with fewer than four fields, is caught, shown, and gives
        /// false.
        /// </summary>
        public bool readGeneral(string fileName, string sRoute)
        {
            bool bOK = false;
            string strData;

            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    int index = 0;

                    if ((strData = sr.ReadLine()) != null)
                    {
                        // The first line is comma-separated with quotes stripped: version, vessel
                        // code, name, call sign. No later lines are read.
                        Program.gGeneral.Ver = strData.Split(',')[index++].Replace("\"", "");
                        Program.gGeneral.VCode = strData.Split(',')[index++].Replace("\"", "");
                        Program.gGeneral.VName = strData.Split(',')[index++].Replace("\"", "");
                        Program.gGeneral.CallSign = strData.Split(',')[index++].Replace("\"", "");
                    }

                    // The lane-code file is loaded only when both the vessel code and the route
                    // are non-blank; otherwise gCode is left as it was.
                    if (Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
                    {
                        if (sRoute.Trim() != "")
                        {
                            // E.g. route R1 gives Program.filePath + \Code\LANECODE.R1, and the
                            // ref lets readCode replace Program.gCode itself.
                            readCode(Program.filePath + "\\Code\\LANECODE." + sRoute,
                                 ref Program.gCode);
                        }
                    }
                    bOK = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return bOK;
        }

        /// <summary>
        /// Parses the binary lane-code file into a new Codes object and, through ref, replaces the
        /// caller's reference. Errors are shown in a message box and not rethrown.
        /// </summary>
        public void readCode(string fileName, ref Codes cd)
        {
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (fs != null)
                    {
                        // Text fields are read as bytes and decoded by Encoding.Default in
                        // getChar, so each field takes exactly its width in bytes.
                        BinaryReader reader = new BinaryReader(sr.BaseStream);
                        // The first 20 bytes are skipped; port records start at offset 20.
                        reader.BaseStream.Seek(20, SeekOrigin.Begin);

                        // cd is replaced before parsing, so if the file ends early the caller is
                        // left with a partly filled Codes whose other tables are still null.
                        cd = new Codes();

                        cd.PortCode = new PortCodeClass[60];
                        cd.OperatorCode = new OperatorCodeClass[32];

                        // Each port record is 2+3+2+3+15+1+1 = 27 text bytes plus two Int32
                        // colors, 35 bytes in all, so the 60 ports take 2100 bytes, offsets 20 to
                        // 2119.
                        for (int i = 0; i < 60; i++)
                        {
                            cd.PortCode[i] = new PortCodeClass();
                            cd.PortCode[i].UNLocCodeHead = getChar(reader, 2, 1).Trim();
                            cd.PortCode[i].UNLocCodeBody = getChar(reader, 3, 1).Trim();
                            cd.PortCode[i].CodeHead = getChar(reader, 2, 1).Trim();
                            cd.PortCode[i].CodeBody = getChar(reader, 3, 1).Trim();
                            cd.PortCode[i].Name = getChar(reader, 15, 1).Trim();
                            cd.PortCode[i].Prefix = getChar(reader, 1, 1).Trim();
                            cd.PortCode[i].Region = getChar(reader, 1, 1).Trim();
                            // Each color is read as an Int32, and its decimal text is passed to
                            // Function.ConvertToCSColor.
                            cd.PortCode[i].ForeColor = Function.ConvertToCSColor(getChar(reader, 0, 5));
                            cd.PortCode[i].BackColor = Function.ConvertToCSColor(getChar(reader, 0, 5));
                        }
                        // Each operator record is 3+12+1 = 16 text bytes, two Int32 colors and 3
                        // more bytes, 27 bytes in all; the 32 records end at offset 2984.
                        for (int i = 0; i < 32; i++)
                        {
                            cd.OperatorCode[i] = new OperatorCodeClass();
                            cd.OperatorCode[i].Code = getChar(reader, 3, 1).Trim();
                            cd.OperatorCode[i].Name = getChar(reader, 12, 1).Trim();
                            cd.OperatorCode[i].Prefix = getChar(reader, 1, 1).Trim();
                            cd.OperatorCode[i].ForeColor = Function.ConvertToCSColor(getChar(reader, 0, 5));
                            cd.OperatorCode[i].BackColor = Function.ConvertToCSColor(getChar(reader, 0, 5));
                            // These 3 bytes are read and discarded to reach the start of the next
                            // record.
                            getChar(reader, 3, 1);
                        }

                        // The remaining tables are only allocated and not read from the file.
                        // PortRotationCode's 50 slots are what FileRead's 12 line fills and what
                        // FileWrite walks.
                        cd.ContainerPrefixCode = new string[32];
                        cd.DeliveryCode = new DeliveryCodeClass[32];
                        cd.PortRotationCode = new string[50];
                        cd.SizeTypeCode = new string[10, 12];
                        cd.AverageWeightCode = new int[60, 60, 4];
                        cd.WeightClassCode = new int[2, 6, 3];
                    }
                    else
                        MessageBox.Show("Fail to Convert File. Please Check Again.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads one field: typ 1 = leng bytes of text, 2 = float, 3 = Int16, 4 = byte, 5 = Int32,
        /// all returned as text. leng is used only for typ 1. Any other typ reads nothing and
        /// returns "".
        /// </summary>
        private string getChar(BinaryReader br, int leng, int typ)
        {
            string str;
            byte[] bytes = new byte[3];

            str = "";
            if (typ == 1) // 문자 
            {
                // At end of stream, ReadBytes returns fewer than leng bytes without throwing,
                // which gives shorter text.
                str = Encoding.Default.GetString(br.ReadBytes(leng));
            }
            else if (typ == 2) // 실수
            {
                // The float is widened to double before formatting, so its binary error shows in
                // the text (0.1f prints as 0.10000000149...), and the formatting follows the
                // current culture.
                str = Convert.ToString(Convert.ToDouble(br.ReadSingle()));
            }
            else if (typ == 3) // 2바이트정수
            {
                // This read, and the Int32 and byte reads, throw EndOfStreamException when fewer
                // bytes remain than the type needs.
                str = Convert.ToString(br.ReadInt16());
            }
            else if (typ == 4) // 1바이트 정수
            {
                str = Convert.ToString(br.ReadByte());
            }
            else if (typ == 5) // 4바이트정수
            {
                str = Convert.ToString(br.ReadInt32());
            }

            return str;
        }
    }
}
