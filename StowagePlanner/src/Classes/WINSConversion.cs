/*
 * Moves stowage data between the program's container and tank objects and fixed-width text lines,
 * and turns a tank text file into a binary tank file. WriteWINSFormat emits one line per
 * container, and ReadWINSFormat cuts the same lines apart at identical character offsets, so a
 * change to any width or column must be made in both. WriteTankWINSFormat writes one line per tank
 * and adds filler lines up to 100; ReadTankWINSFormat and ConversionDownTankToTKS read tank values
 * at that line's column offsets. The writers widen port codes through GetPortFullName against the
 * Codes table, while ReadWINSFormat keeps only the last three characters of each port column.
 * Reading and tank-writing methods catch failures, show a message box and return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// The class keeps no fields. Every public method takes its file name and data as parameters,
    /// opens its own streams and reports success as a bool, so the methods can be called in any
    /// order and on any instance.
    /// </summary>
    class WINSConversion
    {
      /// <summary>
      /// Compares the code by exact, case-sensitive match against each PortCode entry's CodeBody
      /// and stops at the first hit. On a hit it returns the trimmed CodeHead joined to the trimmed
      /// CodeBody; with no match, or with an empty input, the input comes back unchanged.
      /// </summary>
      private string GetPortFullName(string p_sPOL, StowagePlanner.Classes.Codes p_Code)
      {
        string sReturn = p_sPOL;
        if (p_sPOL != "")
        {
          for (int i = 0; i < p_Code.PortCode.Length; i++)
          {
            if (p_sPOL == p_Code.PortCode[i].CodeBody)
            {
              sReturn = p_Code.PortCode[i].CodeHead.Trim() + p_Code.PortCode[i].CodeBody.Trim();
              break;
            }
          }
        }
        return sReturn;
      }
      /// <summary>
      /// Writes one fixed-width line per container in list order, with no header line. Each field
      /// is padded to its column width so that the reader can cut at fixed offsets. PadLeft and
      /// PadRight never shorten a string, so a value longer than its width moves every later
      /// column. There is no try block, so I/O exceptions reach the caller; otherwise the method
      /// returns true.
      /// </summary>
      public bool WriteWINSFormat(string fileName, List<StowagePlanner.Classes.Cntr> cn, StowagePlanner.Classes.VoyageDescription vd, StowagePlanner.Classes.Codes tmpCode)
        {
            string sVoyage = "";
            string sPOL = "";
            string sDepDate = "";
            CaspFileReader readAnalyze = new CaspFileReader();

            // The voyage, departure port and date from vd are repeated at fixed columns on every
            // container line. ReadWINSFormat takes them back from each line, so its vd ends up
            // with the last line's values.
            if (vd.Voyage != "") sVoyage = vd.Voyage.Trim();
            if (vd.DeparturePort != "") sPOL = GetPortFullName(vd.DeparturePort, tmpCode);
            if (vd.DepartureDate != "") sDepDate = vd.DepartureDate;

            // The file is deleted first because FileMode.CreateNew throws when the file already
            // exists.
            if (File.Exists(fileName)) File.Delete(fileName);

            FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);

            for (int i = 0; i < cn.Count; i++)
            {
                StowagePlanner.Classes.Cntr c = cn[i];
                string sTemperature = "";
                string sRemark = "";
                string sBKInfo = "";
                // Columns 0-7 hold the voyage, 8-12 the departure port, 13-15 the literal REM and
                // 16-17 the bay, the same offsets ReadWINSFormat uses.
                sw.Write(sVoyage.PadLeft(8, ' '));
                sw.Write(sPOL.PadLeft(5, ' '));
                sw.Write("REM");
                sw.Write(c.Bay.PadLeft(2, ' '));
                // Column 18 is D when the tier is numeric and at least 80, H when it is numeric
                // and below 80, and a space otherwise; tier "82" gives D and "06" gives H. The
                // reader skips this column and reads the row from 19.
                if (Program.gFunction.IsNumber(c.Tier))
                {
                    if (Convert.ToInt16(c.Tier) >= 80) sw.Write("D");
                    else sw.Write("H");
                }
                else
                {
                    sw.Write("".PadLeft(1, ' '));
                }
                // Columns 19-20 hold the row, 21-22 the tier, 23-33 the container number and 34-36
                // the operator. The six port columns that follow are 5 wide each, at 37-66; they
                // are widened by GetPortFullName and, unlike most fields, padded on the right.
                sw.Write(c.Row.PadLeft(2,' '));
                sw.Write(c.Tier.PadLeft(2, ' '));
                sw.Write(c.Cno.PadLeft(11,' '));
                sw.Write(c.Opr.PadLeft(3,' '));
                sw.Write(GetPortFullName(c.POL, tmpCode).PadRight(5,' '));
                sw.Write(GetPortFullName(c.POD, tmpCode).PadRight(5, ' '));
                sw.Write(GetPortFullName(c.POD2, tmpCode).PadRight(5, ' '));
                sw.Write(GetPortFullName(c.FinalPOD, tmpCode).PadRight(5, ' '));
                sw.Write(GetPortFullName(c.FinalDestination, tmpCode).PadRight(5, ' '));
                sw.Write(GetPortFullName(c.POR, tmpCode).PadRight(5, ' '));
                // Type is at 67-68, size at 69-70 and weight at 71-76.
                sw.Write(c.Type.PadLeft(2,' '));
                sw.Write(c.Size.PadLeft(2,' '));
                // The weight text gets ".0" only when it contains no dot, so 20 becomes "20.0"
                // while 12.5 stays "12.5"; it is then right-aligned in six columns.
                string sWgt = c.Wgt.ToString();
                bool bExistDot = false;
                for (int j = 0; j < sWgt.Length; j++)
                {
                    if (sWgt.Substring(j, 1) == ".")
                    {
                        bExistDot = true;
                        break;
                    }
                }
                if (!bExistDot) sWgt += ".0";
                sw.Write(sWgt.PadLeft(6,' '));
                // Column 77 is V when the VGM flag is set and a space otherwise. Column 78 holds
                // full/empty, 79 the delivery type and 80-81 the special label.
                if (c.isVGM)
                {
                  sw.Write("V");
                }
                else sw.Write(" ");
                sw.Write(c.FullEmpty.PadLeft(1, ' '));
                sw.Write(c.DeliveryType.PadLeft(1, ' '));
                sw.Write(c.SpecialLable.PadLeft(2, ' '));



                // The temperature text is reduced to three parts: all its digits joined in order,
                // a minus sign if a dash appears anywhere, and the last C or F seen. Every other
                // character is dropped.
                string sMinus = "";
                string sNum = "";
                string sTemp = "";
                string sTemper = "";
                string sTemp1 = c.Temperature.Trim();

                for (int j = 0; j < sTemp1.Length; j++)
                {
                    if (Char.IsDigit(sTemp1, j)) sNum += sTemp1.Substring(j, 1);
                    else if (sTemp1.Substring(j, 1) == "-") sMinus = "-";
                    else if (sTemp1.Substring(j, 1) == "C" || sTemp1.Substring(j, 1) == "F") sTemp = sTemp1.Substring(j, 1);
                }



                // The digits are divided by 10 with integer division, so "-185C" becomes "-18C"
                // and "7" becomes "0". ReadWINSFormat multiplies by 10 on the way back, giving
                // "-180C". Convert.ToInt16 throws when the digits exceed 32767.
                if (sNum.Length > 0)
                {

                    sNum =  Convert.ToString(Convert.ToInt16(sNum) / 10);
                }
                sTemper = sMinus + sNum + sTemp;
                // This fills columns 82-86. With a unit, the number sits in 82-85 and the unit in
                // 86, which is where the reader looks for it.
                sw.Write(sTemper.PadLeft(5, ' '));
      
                
                // Columns 87-91 and 92-97 carry only the first IMDG entry, or "0" in both when
                // there is none. A one-character class gets ".0", and a longer one is cut to its
                // first two characters with a dot between them, so "3" is written "3.0" and "21"
                // is written "2.1". ReadWINSFormat ignores these columns and reads the entries
                // from the table at 264.
                if (c.lstIMDG != null && c.lstIMDG.Count > 0)
                {
                  string sNClass = "";
                  if (c.lstIMDG[0].DGClass.Length == 1) sNClass = c.lstIMDG[0].DGClass + ".0";
                  else sNClass = c.lstIMDG[0].DGClass.Substring(0, 1) + "." + c.lstIMDG[0].DGClass.Substring(1, 1);
                    sw.Write(sNClass.PadLeft(5, ' '));
                    sw.Write(c.lstIMDG[0].UNNo.PadLeft(6, ' '));
                }
                else
                {
                    sw.Write("0".PadLeft(5, ' '));
                    sw.Write("0".PadLeft(6, ' '));
                }
                

                // The five over-dimension fields (4 wide, at 98-117) and the three over-slot
                // fields (2 wide, at 118-123) write "0" when blank. This matters because the
                // reader runs int.Parse on each of them, and a blank column would make it throw.
                if (c.OverDimHeight.Trim() != "") sw.Write(c.OverDimHeight.PadLeft(4, ' '));
                else sw.Write("0".PadLeft(4, ' '));

                if (c.OverDimFore.Trim() != "") sw.Write(c.OverDimFore.PadLeft(4, ' '));
                else sw.Write("0".PadLeft(4, ' '));

                if (c.OverDimAfter.Trim() != "") sw.Write(c.OverDimAfter.PadLeft(4, ' '));
                else sw.Write("0".PadLeft(4, ' '));

                if (c.OverDimPort.Trim() != "") sw.Write(c.OverDimPort.PadLeft(4, ' '));
                else sw.Write("0".PadLeft(4, ' '));

                if (c.OverDimStarboard.Trim() != "") sw.Write(c.OverDimStarboard.PadLeft(4, ' '));
                else sw.Write("0".PadLeft(4, ' '));

                if (c.OverSlotHeight.Trim() != "") sw.Write(c.OverSlotHeight.PadLeft(2, ' '));
                else sw.Write("0".PadLeft(2, ' '));

                if (c.OverSlotPort.Trim() != "") sw.Write(c.OverSlotPort.PadLeft(2, ' '));
                else sw.Write("0".PadLeft(2, ' '));

                if (c.OverSlotStarboard.Trim() != "") sw.Write(c.OverSlotStarboard.PadLeft(2, ' '));
                else sw.Write("0".PadLeft(2, ' '));

                // The remark fills 124-193 right-aligned, and the reader trims it back. COD
                // follows at 194-198.
                sw.Write(c.Remark.PadLeft(70, ' '));

                sw.Write(c.COD.PadRight(5, ' '));

                // Pre-position takes columns 199-205: the first two characters, then D or H by the
                // tier rule applied to the last two, then characters 2-5 right-aligned in four
                // columns. For example, "120682" is written "12D0682". A value whose trimmed
                // length is not six gets seven spaces.
                if (c.PrePosition.Trim() != "" && c.PrePosition.Trim().Length == 6)
                {
                    if (Program.gFunction.IsNumber(c.PrePosition.Substring(4)))
                    {
                        sw.Write(c.PrePosition.Substring(0, 2).PadLeft(2, ' '));
                        if (Convert.ToInt16(c.PrePosition.Substring(4)) >= 80) sw.Write("D");
                        else sw.Write("H");
                        sw.Write(c.PrePosition.Substring(2).PadLeft(4, ' '));
                    }
                }
                else
                {
                    sw.Write("".PadLeft(7, ' '));
                }
                // POS is at 206-210, shift reason at 211-213, shift account at 214-219, B/L number
                // at 220-235 and departure date at 236-244.
                sw.Write(c.POS.PadLeft(5, ' '));
                sw.Write(c.ShiftReason.PadLeft(3, ' '));
                sw.Write(c.ShiftAccount.PadLeft(6, ' '));
                sw.Write(c.BLNo.PadLeft(16, ' '));
                sw.Write(sDepDate.PadLeft(9, ' '));
                // sBKInfo, sRemark and sTemperature stay empty, so columns 245-263 are always
                // blank and the IMDG table starts at 264.
                sw.Write(sBKInfo.PadLeft(5, ' '));
                sw.Write(sRemark.PadLeft(9, ' '));
                sw.Write(sTemperature.PadLeft(5, ' '));
              
                // The IMDG table has a fixed 100 slots of seven characters each. A slot holds a
                // three-character class such as "2.1" followed by the UN number right-aligned in
                // four; unused slots are blank, and the table ends at column 963.
                for (int j = 0; j < 100; j++)
                {
                    if (c.lstIMDG.Count > j)
                    {
                        if (c.lstIMDG[j].DGClass.Length == 1) sw.Write(c.lstIMDG[j].DGClass + ".0");
                        else sw.Write(c.lstIMDG[j].DGClass.Substring(0, 1) + "." + c.lstIMDG[j].DGClass.Substring(1,1));
                        sw.Write(c.lstIMDG[j].UNNo.PadLeft(4,' '));
                    }
                    else
                    {
                        sw.Write("".PadLeft(7, ' '));
                    }
                }
                // Up to four VGM remarks follow from column 964, each right-padded to 367
                // characters. The reader cuts the same 367-character chunks and stops at the first
                // empty one; fewer remarks simply make the line shorter.
                for (int j = 0; j < 4; j++)
                {
                    if (c.lstVgmRemark.Count > j)
                    {
                        sw.Write(c.lstVgmRemark[j].PadRight(367, ' '));
                    }
                }
                sw.WriteLine("");
            }

            sw.Close();
            fs.Close();

            return true;
        }
        /// <summary>
        /// Replaces the contents of cn and vd with what the file holds, adding one Cntr per line in
        /// file order. Columns are cut at the offsets WriteWINSFormat writes, so every line must be
        /// at least 267 characters long. A shorter line or an unparsable number throws; the catch
        /// then shows the message and returns false, and cn keeps the containers read before the
        /// failing line.
        /// </summary>
        public bool ReadWINSFormat(string fileName, ref List<StowagePlanner.Classes.Cntr> cn, ref StowagePlanner.Classes.VoyageDescription vd)
        {
            bool bOper = true;
            string sPOL = "";
            try
            {
              using (StreamReader sr = new StreamReader(fileName))
              {
                  cn.Clear();
                  // A new VoyageDescription replaces the caller's. Each line overwrites its
                  // voyage, port and date, so the values from the last line win.
                  vd = new VoyageDescription();
                  string sLine;
                  // Only containers with a non-empty remark are counted. The first such container
                  // gets RemarkRNo "0001" and the next "0002", numbered across the whole file.
                  int rmmkNo = 1;
                  while (!sr.EndOfStream)
                  {
                      sLine = sr.ReadLine();
                      Cntr item = new StowagePlanner.Classes.Cntr();
                      vd.Voyage = sLine.Substring(0, 8).Trim();
                      vd.DeparturePort = sLine.Substring(8, 5).Trim();
                      // A port column longer than three characters keeps only its last three, so a
                      // five-character "ABCDE" becomes "CDE". The same cut is applied to each of
                      // the six cargo port columns below.
                      if (vd.DeparturePort.Length > 3) vd.DeparturePort = vd.DeparturePort.Substring(vd.DeparturePort.Length - 3);

                      sPOL = sLine.Substring(13, 3).Trim();
                      // Column 18, the D/H letter, is skipped between the bay and the row.
                      item.Bay = sLine.Substring(16, 2).Trim();
                      item.Row = sLine.Substring(19, 2).Trim();
                      item.Tier = sLine.Substring(21, 2).Trim();
                      item.Cno = sLine.Substring(23, 11).Trim();

                      item.Opr = sLine.Substring(34, 3).Trim();
                      item.POL = sLine.Substring(37, 5).Trim();
                      if (item.POL.Length > 3) item.POL = item.POL.Substring(item.POL.Length - 3);
                      item.POD = sLine.Substring(42, 5).Trim();
                      if (item.POD.Length > 3) item.POD = item.POD.Substring(item.POD.Length - 3);
                      item.POD2 = sLine.Substring(47, 5).Trim();
                      if (item.POD2.Length > 3) item.POD2 = item.POD2.Substring(item.POD2.Length - 3);
                      item.FinalPOD = sLine.Substring(52, 5).Trim();
                      if (item.FinalPOD.Length > 3) item.FinalPOD = item.FinalPOD.Substring(item.FinalPOD.Length - 3);
                      item.FinalDestination = sLine.Substring(57, 5).Trim();
                      if (item.FinalDestination.Length > 3) item.FinalDestination = item.FinalDestination.Substring(item.FinalDestination.Length - 3);
                      item.POR = sLine.Substring(62, 5).Trim();
                      if (item.POR.Length > 3) item.POR = item.POR.Substring(item.POR.Length - 3);
                      item.Type = sLine.Substring(67, 2).Trim();
                      item.Size = sLine.Substring(69, 2).Trim();
                      string sWeight = sLine.Substring(71, 6).Trim();

                      string sVgmTemp = sLine.Substring(77, 1).Trim();
                      if (sVgmTemp == "V") item.isVGM = true;

                      // A weight column starting with X, H, M, L or U is stored as that letter in
                      // WGG, with Wgt set to 0. Anything else is parsed as a number and WGG is
                      // cleared. An empty weight column makes Substring throw, which fails the
                      // whole read.
                      switch (sWeight.Substring(0, 1))
                      {
                          case "X":
                          case "H":
                          case "M":
                          case "L":
                          case "U":
                              item.WGG = sWeight.Substring(0, 1);
                              item.Wgt = 0;
                              break;
                          default:
                              item.WGG = "";
                              item.Wgt = float.Parse(sWeight);
                              break;
                      }
                      item.FullEmpty = sLine.Substring(78, 1).Trim();
                      item.DeliveryType = sLine.Substring(79, 1).Trim();
                      item.SpecialLable = sLine.Substring(80, 2).Trim();
                      string sTemperature = sLine.Substring(82, 4).Trim();
                      // The temperature is read only when both the number in 82-85 and the unit in
                      // 86 are present. The number is multiplied by 10 and truncated toward zero,
                      // so "-18" with "C" becomes "-180C", the form WriteWINSFormat divides back.
                      if (sTemperature.Length > 0 && sLine.Substring(86, 1).Trim() != "")
                      {
                          int iTemp = (int)(float.Parse(sTemperature) * 10);
                          item.Temperature = iTemp.ToString() + sLine.Substring(86, 1).Trim();
                      }
                      else
                      {
                          item.Temperature = "";
                      }

                      // A zero over-dimension or over-slot column becomes an empty string,
                      // mirroring the writer's "0" for blank. A blank column makes int.Parse
                      // throw.
                      item.OverDimHeight = int.Parse(sLine.Substring(98, 4).Trim()) > 0 ? sLine.Substring(98, 4).Trim() : "";
                      item.OverDimFore = int.Parse(sLine.Substring(102, 4).Trim()) > 0 ? sLine.Substring(102, 4).Trim() : "";
                      item.OverDimAfter = int.Parse(sLine.Substring(106, 4).Trim()) > 0 ? sLine.Substring(106, 4).Trim() : "";
                      item.OverDimPort = int.Parse(sLine.Substring(110, 4).Trim()) > 0 ? sLine.Substring(110, 4).Trim() : "";
                      item.OverDimStarboard = int.Parse(sLine.Substring(114, 4).Trim()) > 0 ? sLine.Substring(114, 4).Trim() : "";
                      item.OverSlotHeight = int.Parse(sLine.Substring(118, 2).Trim()) > 0 ? sLine.Substring(118, 2).Trim() : "";
                      item.OverSlotPort = int.Parse(sLine.Substring(120, 2).Trim()) > 0 ? sLine.Substring(120, 2).Trim() : "";
                      item.OverSlotStarboard = int.Parse(sLine.Substring(122, 2).Trim()) > 0 ? sLine.Substring(122, 2).Trim() : "";

                      item.Remark = sLine.Substring(124, 70).Trim();
                      if (item.Remark.Length > 0)
                      {
                          item.RemarkRNo = rmmkNo.ToString().PadLeft(4, '0');
                          rmmkNo++;
                      }
                      item.COD = sLine.Substring(194, 5).Trim();
                      // Pre-position joins the two-character bay, row and tier at 199, 202 and
                      // 204, skipping the D/H letter at 201. "12D0682" is read back as "120682".
                      item.PrePosition = sLine.Substring(199, 2).Trim() + sLine.Substring(202, 2).Trim() + sLine.Substring(204, 2).Trim();
                      item.POS = sLine.Substring(206, 5).Trim();
                      item.ShiftReason = sLine.Substring(211, 3).Trim();
                      item.ShiftAccount = sLine.Substring(214, 6).Trim();
                      item.BLNo = sLine.Substring(220, 16).Trim();
                      vd.DepartureDate = sLine.Substring(236, 9).Trim();

                      // The IMDG list is created only when the first slot's class is non-empty and
                      // parses above zero. Slots are then read every seven columns, and the loop
                      // stops at the first empty or zero class, so a gap hides every later slot.
                      string sTemp = sLine.Substring(264, 3).Trim();
                      int idxTemp = 264;
                      if (sTemp != "" && float.Parse(sTemp) > 0)
                      {
                          item.lstIMDG = new List<StowagePlanner.Classes.AddIMDGInfo>();
                          for (int j = 0; j < 100; j++)
                          {
                              StowagePlanner.Classes.AddIMDGInfo dg = new StowagePlanner.Classes.AddIMDGInfo();
                              dg.NetWeight = 0;
                              dg.DGClass = "";
                              dg.UNNo = "";
                              dg.AcceptNo = "";
                              dg.Remark = "";
                              dg.SRisk1 = "";
                              dg.SRisk2 = "";
                              dg.SRisk3 = "";
                              dg.SRisk4 = "";
                              string sDgClass = sLine.Substring(idxTemp + 7 * j, 3).Trim();
                              if (sDgClass != "" && float.Parse(sDgClass) > 0)
                              {
                                  dg.UNNo = sLine.Substring(idxTemp + 7 * j + 3, 4).Trim();
                                  // Class "2.1" is stored as "21", and a class whose third
                                  // character is 0, such as "3.0", is stored as "3". This reverses
                                  // the writer's conversion.
                                  if (dg.DGClass == "") if ("0".Equals(sDgClass.Substring(2, 1))) dg.DGClass = sDgClass.Substring(0, 1); else dg.DGClass = sDgClass.Substring(0, 1) + sDgClass.Substring(2, 1);
                                  item.lstIMDG.Add(dg);
                              }
                              else
                              {
                                break;
                              }
                          }
                      }

                      // VGM remarks start right after the 100 seven-character IMDG slots (264 +
                      // 700 = 964).
                      idxTemp = 964;
                      int iMaxLen = 367;
                      if (sLine.Length > idxTemp)
                      {
                          for (int j = 0; j < 4; j++)
                          {
                              string vgm = "";
                              // A full 367-character chunk is taken when the line runs past it;
                              // otherwise whatever remains is taken. For an 1100-character line,
                              // the first remark is the 136 characters from 964, and the second
                              // pass finds nothing and ends the loop.
                              if (sLine.Length > idxTemp + iMaxLen * (j + 1))
                                  vgm = sLine.Substring(idxTemp + iMaxLen * j, iMaxLen).Trim();
                              else if (sLine.Length > idxTemp + iMaxLen * j)
                                  vgm = sLine.Substring(idxTemp + iMaxLen * j, sLine.Length - (idxTemp + iMaxLen * j)).Trim();

                              if (vgm.Length > 0)
                              {
                                  item.lstVgmRemark.Add(vgm);
                              }
                              else
                              {
                                break;
                              }
                          }
                      }
                      cn.Add(item);
                  }
              }
            }
            catch (Exception ex)
            {
                // Any exception ends the read. Its message is shown and false is returned, while
                // cn and vd keep what was filled before the failure.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                bOper = false;
            }
            return bOper;
        }

        /// <summary>
        /// Writes one text line per tank in array order, then filler lines until 100 lines exist;
        /// an array of 100 or more tanks gets no filler. The columns are: voyage 0-7, port 8-12,
        /// the literal OUT 13-15, TkType 16-18, tankNo 19-22, then Weigt, VolumeP, Sg, VcgC, LcgC
        /// and TcgC at seven columns each from 23, FsmC at 65-70, departure date 71-79 and seven
        /// trailing spaces.
        /// </summary>
        public bool WriteTankWINSFormat(string fileName, VoyageDescription vd, Tank[] tank, Codes tmpCode)
        {
            bool bOper = true;
            try
            {
                // The file is deleted first because CreateNew fails on an existing file. Any
                // exception in the method is caught, shown and turned into false.
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);

                FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                if (fs != null)
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        for (int i = 0; i < tank.Length; i++)
                        {
                            sw.Write(vd.Voyage.PadLeft(8, ' '));
                            sw.Write(GetPortFullName(vd.DeparturePort, tmpCode).PadRight(5, ' '));
                            sw.Write("OUT");
                            sw.Write(tank[i].TkType.PadLeft(3, ' '));
                            sw.Write(tank[i].tankNo.ToString().PadLeft(4, ' '));
                            // The format strings fix the number of decimals and use the current
                            // culture's decimal separator. For example, "{0:0.0}" turns 12.345
                            // into "12.3", and "{0:0.0000}" keeps four places.
                            sw.Write(String.Format("{0:0.0}", tank[i].Weigt).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0.0}", tank[i].VolumeP).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0.0000}", tank[i].Sg).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0.00}", tank[i].VcgC).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0.00}", tank[i].LcgC).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0.00}", tank[i].TcgC).PadLeft(7, ' '));
                            sw.Write(String.Format("{0:0}", tank[i].FsmC).PadLeft(6, ' '));
                            sw.Write(vd.DepartureDate.PadLeft(9, ' '));
                            sw.WriteLine("".PadLeft(7, ' '));
                        }
                        // Filler lines keep the same column layout with zero values. The port is
                        // written as given rather than widened, and the integer 8224 is written as
                        // its four decimal digits, filling the tank-number columns.
                        for (int i = tank.Length; i < 100; i++)
                        {
                            sw.Write(vd.Voyage.PadLeft(8, ' '));
                            sw.Write(vd.DeparturePort.PadRight(5, ' '));
                            sw.Write("OUT");
                            sw.Write("DOT");
                            sw.Write(8224);
                            sw.Write("0.0".PadLeft(7, ' '));//weigt
                            sw.Write("0.0".PadLeft(7, ' '));//volume cu.M
                            sw.Write("0.0000".PadLeft(7, ' ')); //Sg
                            sw.Write("0.00".PadLeft(7, ' '));//VCG
                            sw.Write("0.00".PadLeft(7, ' '));//LCG
                            sw.Write("0.00".PadLeft(7, ' '));//TCG
                            sw.Write("0".PadLeft(6, ' '));//FSM
                            sw.Write(vd.DepartureDate.PadLeft(9, ' '));
                            sw.WriteLine("".PadLeft(7, ' '));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                bOper = false;
            }
            return bOper;
        }
        /// <summary>
        /// Fills the existing tank array from the first tank.Length lines of the file. The lines
        /// are ordered by the tank number in columns 19-22, and the n-th smallest number goes to
        /// tank[n]; with numbers 12, 3 and 7, tank[0] gets 3, tank[1] gets 7 and tank[2] gets 12.
        /// The array must therefore already be in ascending tank-number order for values to land on
        /// the right tanks.
        /// </summary>
        public bool ReadTankWINSFormat(string fileName, ref Tank[] tank)
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string sLine;
                    string sShipCode = "";

                    //TankOrder
                    int[] nTankorder = new int[StowagePlanner.Program.gTank.Length];
                    // The Hashtable maps each integer tank number to its line, and the ArrayList
                    // holds the numbers for sorting. A repeated tank number makes Hashtable.Add
                    // throw, and a file with fewer lines than tanks makes Substring throw on a
                    // null line; both end in the generic message and false.
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    System.Collections.ArrayList arl = new System.Collections.ArrayList();


                    for (int i = 0; i < tank.Length; i++)
                    {
                        sLine = sr.ReadLine();
                        // The first four characters of every line name a .vif file in
                        // Program.gOption.DirectoryVessel. If any is missing, the method warns and
                        // returns false before any tank is changed.
                        sShipCode = sLine.Substring(0, 4).Trim();
                        FileInfo vifInfo = new System.IO.FileInfo(Program.gOption.DirectoryVessel + sShipCode + ".vif");
                        if (!vifInfo.Exists)
                        {
                            System.Windows.Forms.MessageBox.Show("Vessel Define File is not exist", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                       
                        nTankorder[i] = int.Parse(sLine.Substring(19, 4).Trim());
                        ht.Add(nTankorder[i], sLine);
                        arl.Add(nTankorder[i]);
                    }

                    //ArrayList로 정렬
                    arl.Sort();
                    int i2 = 0;
                    foreach (int o in arl)
                    {
                        string line = ht[o].ToString();
                        // Values are read at the columns WriteTankWINSFormat uses (weight 23,
                        // volume 30, Sg 37, VCG 44, LCG 51, TCG 58, FSM 65) into slot 0 of the
                        // Vcg, Lcg, Tcg and Fsm arrays. A positive number in columns 85-93 sets
                        // isMxFsm.
                        double fmx = double.Parse(line.Substring(85, 9).Trim());
                        tank[i2].Weigt = double.Parse(line.Substring(23, 7).Trim());
                        tank[i2].VolumeP = double.Parse(line.Substring(30, 7).Trim());
                        tank[i2].Sg = double.Parse(line.Substring(37, 7).Trim());
                        tank[i2].Vcg[0] = double.Parse(line.Substring(44, 7).Trim());
                        tank[i2].Lcg[0] = double.Parse(line.Substring(51, 7).Trim());
                        tank[i2].Tcg[0] = double.Parse(line.Substring(58, 7).Trim());
                        tank[i2].Fsm[0] = double.Parse(line.Substring(65, 6).Trim());
                        tank[i2].isMxFsm = fmx > 0 ? true : false;
                        i2++;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception shows one generic message and returns false. Tanks filled before
                // the failure keep their new values.
                System.Windows.Forms.MessageBox.Show("Tank data is not matched!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every line of a tank text file and loads the vessel's tank list through DataRead
        /// from the .vif file named by the first four characters of the last line. It then writes a
        /// binary file with one 30-byte record (seven floats and an Int16) per vessel tank, padded
        /// with zero records up to 100. Each vessel tank takes its values from the text line with
        /// the same tank number, or from the vessel data when no line matches.
        /// </summary>
        public bool ConversionDownTankToTKS(string fileName, string targetFile)
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string sLine;
                    string sShipCode = "";
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    System.Collections.ArrayList arl = new System.Collections.ArrayList();
                    while (!sr.EndOfStream)
                    {
                        sLine = sr.ReadLine();
                        // Only the last line's ship code survives the loop and is used for the
                        // file lookup.
                        sShipCode = sLine.Substring(0, 4).Trim();
                        // Keys are the trimmed tank-number text, not integers, so a column holding
                        // "07" does not match tank number 7. A repeated number makes Hashtable.Add
                        // throw, and the method returns false.
                        ht.Add(sLine.Substring(19, 4).Trim(), sLine);
                        arl.Add(sLine.Substring(19, 4).Trim());
                    }
                    FileInfo vifInfo = new System.IO.FileInfo(Program.gOption.DirectoryVessel + sShipCode + ".vif");
                    if (!vifInfo.Exists)
                    {
                        System.Windows.Forms.MessageBox.Show("Vessel Define File is not exist!", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    StowagePlanner.Classes.Tank[] stowTank = null;

                    // DataRead receives stowTank by reference. If stowTank is still null
                    // afterward, no target file is written and the method returns true.
                    DataRead dr = new DataRead(vifInfo.FullName, ref stowTank);

                    //Wrtie A TAK
                    if (stowTank != null)
                    {
                        int i = 0;
                        FileInfo aFile = new System.IO.FileInfo(targetFile);
                        if (aFile.Exists) aFile.Delete();
                        FileStream fs = new FileStream(targetFile, FileMode.CreateNew, FileAccess.Write);
                        BinaryWriter bw = new BinaryWriter(fs);

                        try
                        {
                            // The header is the 17-character padded title written as characters,
                            // followed by CR, LF and the character U+001A. With BinaryWriter's
                            // default UTF-8 encoding, these come to 20 bytes.
                            bw.Write("CASP TANK FILE".PadRight(17, ' ').ToCharArray());
                            bw.Write('\r'); bw.Write('\n'); //13, 10 new line
                            bw.Write('\u001A'); //정상임
                            foreach (Tank tk in stowTank)
                            {
                                bool isSame = false;
                                // Each vessel tank is matched by a linear search over the file's
                                // tank numbers. On a match, the record writes the columns at 23,
                                // 30, 44, 51, 58, 37 and 65, in that order, as floats, then an
                                // Int16 of 0.
                                foreach (string n in arl)
                                {
                                    if (n.Equals(tk.tankNo.ToString()))
                                    {
                                        string line = ht[tk.tankNo.ToString()].ToString();
                                        bw.Write(float.Parse(line.Substring(23, 7).Trim())); //weit
                                        bw.Write(float.Parse(line.Substring(30, 7).Trim())); //M3
                                        bw.Write(float.Parse(line.Substring(44, 7).Trim())); //LCG
                                        bw.Write(float.Parse(line.Substring(51, 7).Trim())); //TCG
                                        bw.Write(float.Parse(line.Substring(58, 7).Trim())); //VCG
                                        bw.Write(float.Parse(line.Substring(37, 7).Trim())); //SG
                                        bw.Write(float.Parse(line.Substring(65, 6).Trim())); //FSM
                                        bw.Write((Int16)0); //Cnt Max FSM
                                        isSame = true;
                                        break;
                                    }
                                }
                                // Without a matching line, the record uses the vessel data: Weigt,
                                // VolumeCuM, the last elements of Vcg, Lcg and Tcg in that order,
                                // Sg and FsmC, then an Int16 of 1 when MxFsm is positive and 0
                                // otherwise. Index i counts the foreach position, so stowTank[i]
                                // is the same tank as tk.
                                if (!isSame)
                                {
                                    bw.Write((float)stowTank[i].Weigt); //weit
                                    bw.Write((float)stowTank[i].VolumeCuM); //M3
                                    bw.Write((float)stowTank[i].Vcg[stowTank[i].Vcg.Length - 1]); //LCG
                                    bw.Write((float)stowTank[i].Lcg[stowTank[i].Lcg.Length - 1]); //TCG
                                    bw.Write((float)stowTank[i].Tcg[stowTank[i].Tcg.Length - 1]); //VCG
                                    bw.Write((float)stowTank[i].Sg); //SG
                                    bw.Write((float)stowTank[i].FsmC); //FSM
                                    bool isMxFsm = stowTank[i].MxFsm > 0 ? true : false;
                                    if (isMxFsm) bw.Write((Int16)1); //Cnt Max FSM
                                    else bw.Write((Int16)0); //Cnt Max FSM
                                }
                                i++;
                            }

                            // Zero records fill the slots from the vessel's tank count up to 100,
                            // each again seven floats and one Int16. A vessel with 100 or more
                            // tanks gets no zero records.
                            for (int j = i; j < 100; j++)
                            {
                                bw.Write((float)0);
                                bw.Write((float)0); //weit
                                bw.Write((float)0); //M3
                                bw.Write((float)0); //LCG
                                bw.Write((float)0); //TCG
                                bw.Write((float)0); //VCG
                                bw.Write((float)0); //FSM
                                bw.Write((Int16)0); //Cnt Max FSM
                            }
                            // The trailer is two floats, 45.0 and 1.025, followed by the string
                            // "ZZ", which BinaryWriter writes after a one-byte length prefix.
                            bw.Write((float)45.0); //보통 
                            bw.Write((float)1.025); //porr
                            bw.Write("ZZ");
                            bw.Close();
                        }
                        finally
                        {
                            if (bw != null) bw.Dispose();
                        }

                        fs.Close();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while reading, parsing or writing shows one generic message and
                // returns false.
                System.Windows.Forms.MessageBox.Show("Tank data is not matched!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
