using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace StowagePlanner.Classes
{
    class CaspFileWriter
    {
        #if !CODE_WRITER_ONLY // CodeEditor links this file for WriteCode only
        public bool writePlan(string fileName, List<Cntr> cn, VoyageDescription vd) 
        {
            try
            {
                List<int> iRmksArray = new List<int>();
                List<int> iDgsArray = new List<int>();
                List<int> iVgmArray = new List<int>();

                // Any existing file is removed first, because FileMode.CreateNew throws if the
                // file exists.
                if (File.Exists(fileName)) File.Delete(fileName);

                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                StreamWriter fileSW = new StreamWriter(fileFS);

                int iRemark = 1, iIMDGCargoDetail = 1, iVGMRemark = 1;

                fileSW.Write("$604");
                //HEAD
                //VESSEL CODE
                fileSW.Write(ChkNullString(vd.VesselCode, 4, ' ', true) + "/");

                //VESSEL NAME
                fileSW.Write(ChkNullString(vd.VesselName, 20, ' ', true) + "/");

                //VOYAGE
                fileSW.Write(ChkNullString(vd.Voyage, 12, ' ', true) + "/");

                //CREATED BY
                fileSW.Write(ChkNullString(vd.UserName, 12, ' ', true) + "/POL:");

                //DEPARTURE PORT
                if (vd.DeparturePort == null || vd.DeparturePort == "")
                    fileSW.Write("".PadLeft(3, ' ') + "/");
                else
                    if (vd.DeparturePort.Length > 3)
                        fileSW.Write(vd.DeparturePort.Substring(vd.DeparturePort.Length - 3) + "/");
                    else
                        fileSW.Write(vd.DeparturePort.PadRight(3, ' ') + "/");

                //DEPARTURE DATE
                fileSW.Write(ChkNullString(vd.DepartureDate, 8, ' ', true) + "/");

                //RECORD
                fileSW.Write("RECORD=");
                // The record count is the number of container lines that follow. Above 9999 the
                // field grows past four digits and shifts the rest of the header.
                fileSW.Write(cn.Count.ToString().PadLeft(4, '0') + "/");

                //COM_VOYAGE
                fileSW.Write(ChkNullString(vd.ComVoyage, 12, ' ', true) + "/");

                //PORT_VOYAGE
                fileSW.Write(ChkNullString(vd.PortVoyage, 12, ' ', true));

                //ROUTE
                fileSW.Write(ChkNullString(vd.Route, 5, ' ', true));

                // The header line is ended with a fixed run of spaces rather than padded to a
                // computed length, so any header field longer than its width makes this line
                // longer.
                fileSW.WriteLine("".PadRight(83, ' '));

                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = cn.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                fileSW.Write("$600");
                fileSW.Write("PORT ROTATION/");
                fileSW.Write("".PadRight(150, ' '));
                fileSW.WriteLine("".PadRight(30, ' '));

                MDB mdbDB = new MDB();
                for (int i = 0; i < cn.Count; i++)
                {
                    //BODY
                    Cntr cnt = cn[i];
                    // The progress bar is refreshed every tenth container to limit UI redraw cost.
                    // Its final value stays at the last multiple of ten below Count.
                    if (i % 10 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }
                    if (cn[i].Shifted)
                    {
                    }
                    //BAY
                    //	Bay of the Container
                    fileSW.Write(cnt.Bay.PadLeft(2, '0'));
                    //ROW
                    //	FORE:'00','02',..., AFT:'08'
                    fileSW.Write(cnt.Row.PadLeft(2, '0'));
                    //TIER
                    //	DECK -> '82','84','86'..., HOLD -> '02','04','06' ...
                    fileSW.Write(cnt.Tier.PadLeft(2, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //CONTAINERNO
                    fileSW.Write(cnt.Cno.PadRight(11, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //OPERATOR
                    fileSW.Write(cnt.Opr.PadRight(3, ' '));
                    //PLACE OF RECEIPT
                    fileSW.Write(cnt.POR.PadRight(5, ' '));
                    //PORT OF LOADING
                    fileSW.Write(cnt.POL.PadRight(3, ' '));
                    //PORT OF DISCHARGE
                    fileSW.Write(cnt.POD.PadRight(3, ' '));
                    //PORT OF DISCHARGE(2)
                    fileSW.Write(cnt.POD2.PadRight(3, ' '));
                    //FINAL PORT OF DISCHARGE
                    fileSW.Write(cnt.FinalPOD.PadRight(3, ' '));
                    //FINAL DESTINATION
                    fileSW.Write(cnt.FinalDestination.PadRight(5, ' '));
                    //TYPE
                    fileSW.Write(cnt.Type.PadRight(2, ' '));
                    //SIZE
                    fileSW.Write(cnt.Size.PadLeft(2, ' '));
                    //WEIGHT
                    //	WGG:X(X' WGT),H(Heavy),M(Medium),L(Light),U(Excess)
                    string sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        // Wgt is scaled by 10 into a three-digit field, e.g. 24.5 becomes 245.
                        // Above 99.9 the text grows to four digits, and every later column in the
                        // line moves right.
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 10);
                        sWeight = iWeight.ToString().PadLeft(3, '0');
                    }
                    else
                    {
                        // Used only when no numeric weight is set: a valid weight-group letter is
                        // padded with zeros, e.g. "H" becomes "H00", and anything else becomes
                        // "000". WGG must not be null here or Trim throws.
                        switch (cn[i].WGG.Trim())
                        {
                            case "X":
                            case "H":
                            case "M":
                            case "L":
                            case "U":
                                sWeight = cn[i].WGG.Trim().PadRight(3, '0');
                                break;
                            default:
                                sWeight = "000";
                                break;
                        }
                    }

                    // Padding only lengthens, so a value already three wide is written as is.
                    fileSW.Write(sWeight.PadRight(3, '0'));
                    //FULL EMPTY
                    fileSW.Write(cnt.FullEmpty.PadRight(1, ' '));
                    //DELIVERY TYPE
                    fileSW.Write(cnt.DeliveryType.PadRight(1, ' '));
                    //SPECIAL LABLE
                    fileSW.Write(cnt.SpecialLable.PadRight(2, ' '));
                    //TEMPERATURE
                    fileSW.Write(cnt.Temperature.PadLeft(5, ' '));
                    //IMDG
                    if (cn[i].lstIMDG != null && cn[i].lstIMDG.Count > 0)
                    {
                        // The running number links this container line to its block in the IMDG
                        // section. The entries in iDgsArray are added in the same order, so the
                        // n-th block there carries number n.
                        fileSW.Write(iIMDGCargoDetail.ToString().PadLeft(4, '0'));
                        // Indices are stored in container order. The IMDG section below walks them
                        // in that order and rebuilds the same numbers from i + 1.
                        iDgsArray.Add(i);
                        iIMDGCargoDetail++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //Voyage
                    fileSW.Write(cnt.Voyage.PadRight(12, ' '));
                    //VESSEL CODE
                    fileSW.Write(cnt.VesselCode2.PadRight(4, ' '));
                    //VESSEL VOYAGE
                    fileSW.Write(cnt.VesselVoyage2.PadRight(12, ' '));
                    //OVER DIMENSION
                    fileSW.Write(ChkNullNumber(cnt.OverDimHeight, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimFore, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimAfter, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimPort, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimStarboard, 3));
                    //OVER SLOT
                    fileSW.Write(cnt.OverSlotHeight.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotPort.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotStarboard.PadRight(1, ' '));
                    //SPARE
                    if ((cnt.Remark != null && cnt.Remark.Trim() != "") || (cnt.BundleCno1 != null && cnt.BundleCno1.Trim() != ""))
                    {
                        // The number must match the position written in the remark section, since
                        // both count up from 1 in the same order.
                        fileSW.Write(iRemark.ToString().PadLeft(4, '0'));
                        iRmksArray.Add(i);
                        iRemark++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //COD
                    fileSW.Write(cnt.COD.PadRight(3, ' '));
                    //PRE POSITION
                    fileSW.Write(cnt.PrePosition.PadRight(6, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //POS
                    fileSW.Write(cnt.POS.PadRight(3, ' '));
                    //SHIFT REASON
                    fileSW.Write(cnt.ShiftReason.PadRight(3, ' '));
                    //SHIFT ACCOUNT
                    fileSW.Write(cnt.ShiftAccount.PadRight(6, ' '));
                    //BL NO
                    fileSW.Write(cnt.BLNo.PadRight(16, ' '));
                    //SC
                    fileSW.Write(cnt.Sc.PadRight(1, ' '));
                    //HI
                    fileSW.Write(cnt.Hi.PadRight(2, ' '));
                    //AC
                    fileSW.Write(cnt.Ac.PadRight(2, ' '));
                    //FLIP
                    fileSW.Write(cnt.Flip.PadRight(1, ' '));
                    //DOOR
                    fileSW.Write(cnt.Door.PadRight(1, ' '));
                    //GC
                    fileSW.Write(cnt.Gc.PadRight(2, ' '));
                    //SEQ
                    fileSW.Write(ChkNullNumber(cnt.Seq, 4));
                    //YBLK
                    fileSW.Write(cnt.YBlk.PadRight(3, ' '));
                    //YBAY
                    fileSW.Write(ChkNullNumber(cnt.YBay, 3));
                    //YROW
                    fileSW.Write(ChkNullNumber(cnt.YRow, 3));
                    //YTIER
                    fileSW.Write(ChkNullNumber(cnt.YTier, 1));
                    //DGT
                    fileSW.Write(cnt.Dgt.PadRight(1, ' '));
                    //CUSTH
                    fileSW.Write(cnt.CustH.PadRight(1, ' '));
                    //WKFI
                    fileSW.Write(cnt.WkFi.PadRight(1, ' '));
                    //POLGT
                    fileSW.Write(cnt.POLGT.PadRight(1, ' '));
                    //POLSeq
                    fileSW.Write(cnt.POLSeq.PadRight(1, ' '));
                    //PODGT
                    fileSW.Write(cnt.PODGT.PadRight(1, ' '));
                    //PODSeq
                    fileSW.Write(cnt.PODSeq.PadRight(1, ' '));
                    //PLR
                    fileSW.Write(cnt.PLR.PadRight(5, ' '));
                    //SHIFTS
                    fileSW.Write(cnt.Shifts.PadRight(1, ' '));
                    //VGM CHECK
                    if (cn[i].isVGM) fileSW.Write("V"); else fileSW.Write(" ");
                    //VGM REMARK
                    if (cn[i].lstVgmRemark.Count != 0)
                    {
                        // Same numbering scheme as the IMDG reference: the n-th container with VGM
                        // remarks gets n here and in the VGM section.
                        fileSW.Write(iVGMRemark.ToString().PadLeft(4, '0'));
                        iVgmArray.Add(i);
                        iVGMRemark++;
                    }
                    else
                    {
                        fileSW.Write("".PadRight(4, ' '));
                    }
                    //WEIGHT
                    sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        // A second weight field at a finer scale (times 1000), e.g. 24.5 becomes
                        // 24500. Above 99.999 it grows past five digits and widens the line.
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 1000);
                        sWeight = iWeight.ToString().PadLeft(5, '0');
                    }
                    else
                    {
                        sWeight = "00000";
                    }

                    fileSW.Write(sWeight.PadLeft(5, '0'));
                    //SPARE
                    fileSW.WriteLine("".PadRight(5, ' '));
                }
                //CARGO DETAIL CNO.RMKS.
                fileSW.WriteLine("***Refer to the following remark.                                                                                                                                                                     ");
                for (int i = 0; i < iRmksArray.Count; i++)
                {
                    //ORDER NUMBER
                    int j = i + 1;
                    // The four-digit number repeats the reference written in the container line.
                    fileSW.Write(j.ToString().PadLeft(4, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //DETAIL
                    fileSW.Write(cn[iRmksArray[i]].Remark.Trim().PadRight(70, ' '));
                    //BUNDLE CNO. GROUP
                    fileSW.Write("BN/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno1.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno2.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno3.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno4.Trim().PadRight(12, ' '));
                    //B.BREAK BULK
                    fileSW.Write("/*BB/LBH/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkLength.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkBreadth.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkHeight.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    //SUBSTANCE
                    fileSW.Write(cn[iRmksArray[i]].Substance.Trim().PadRight(5, ' '));
                    //SPARE
                    fileSW.WriteLine("".PadRight(40, ' '));
                }
                //IMDG CARGO DETAIL
                fileSW.WriteLine("***Refer to the following IMDG.                                                                                                                                                                       ");
                for (int i = 0; i < iDgsArray.Count; i++)
                {
                    // A container with several IMDG entries gets several lines, all with the same
                    // order number; the class field carries the entry index j that tells them
                    // apart.
                    for (int j = 0; j < cn[iDgsArray[i]].lstIMDG.Count; j++)
                    {
                        //ORDER NUMBER
                        int l = i + 1;
                        // l comes from the container position i, not from j, so every line of one
                        // container shares the number written in its container line.
                        fileSW.Write(l.ToString().PadLeft(4, '0'));
                        fileSW.Write(SetIMDGSaveFormat(cn[iDgsArray[i]].lstIMDG[j].DGClass, j));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].UNNo.PadRight(4, ' '));
                        // Net weight is written times 1000 using default float formatting, so a
                        // fraction or a large value can add characters. Zero or negative gives
                        // five blanks.
                        if (cn[iDgsArray[i]].lstIMDG[j].NetWeight > 0)
                            fileSW.Write((cn[iDgsArray[i]].lstIMDG[j].NetWeight * 1000).ToString().PadLeft(5, '0'));
                        else
                            fileSW.Write("".PadLeft(5, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk1.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk2.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk3.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk4.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].AcceptNo.PadRight(7, ' '));
                        // A fixed gap before the remark column; the remark starts at a fixed
                        // offset only while the fields before it keep their widths.
                        fileSW.Write("".PadRight(116, ' '));
                        fileSW.WriteLine(cn[iDgsArray[i]].lstIMDG[j].Remark.PadRight(50, ' '));
                    }
                }
                //VGM CARGO DETAIL
                fileSW.WriteLine("***Refer to the following VGM.                                                                                                                                                                       ");
                for (int i = 0; i < iVgmArray.Count; i++)
                {
                    // Each VGM remark line repeats the container's number, with the trimmed text
                    // after it and no padding.
                    for (int j = 0; j < cn[iVgmArray[i]].lstVgmRemark.Count; j++)
                    {
                        //ORDER NUMBER
                        int l = i + 1;
                        fileSW.Write(l.ToString().PadLeft(4, '0'));
                        fileSW.WriteLine(cn[iVgmArray[i]].lstVgmRemark[j].Trim());
                    }
                }

                // Closing the StreamWriter flushes the buffered text; without it the file could
                // end up short. On an exception the streams are left open and the file may be
                // partly written.
                Program.gFrmProgress.Visible = false;
                fileSW.Close();
                fileFS.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and turned into false. The output file has already
                // been deleted and may be left partial.
                MessageBox.Show(ex.Message);
                Program.gFrmProgress.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// Same layout as writePlan without the VGM check, VGM remark and VGM section. Operator and
        /// discharge port are mapped through MDB code lookups instead of being written as stored.
        /// </summary>
        public bool writeEDI1toPlan(string fileName, List<Cntr> cn, VoyageDescription vd)
        {

            try
            {
                List<int> iRmksArray = new List<int>();
                List<int> iDgsArray = new List<int>();
                if (File.Exists(fileName)) File.Delete(fileName);

                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                StreamWriter fileSW = new StreamWriter(fileFS);

                int iRemark = 1, iIMDGCargoDetail = 1;

                fileSW.Write("$604");
                //HEAD
                //VESSEL CODE
                fileSW.Write(ChkNullString(vd.VesselCode, 4, ' ', true) + "/");

                //VESSEL NAME
                fileSW.Write(ChkNullString(vd.VesselName, 20, ' ', true) + "/");

                //VOYAGE
                fileSW.Write(ChkNullString(vd.Voyage, 12, ' ', true) + "/");

                //CREATED BY
                fileSW.Write(ChkNullString(vd.UserName, 12, ' ', true) + "/POL:");

                //DEPARTURE PORT
                if (vd.DeparturePort == null || vd.DeparturePort == "")
                    fileSW.Write("".PadLeft(3, ' ') + "/");
                else
                    if (vd.DeparturePort.Length > 3)
                        fileSW.Write(vd.DeparturePort.Substring(vd.DeparturePort.Length - 3) + "/");
                    else
                        fileSW.Write(vd.DeparturePort.PadRight(3, ' ') + "/");

                //DEPARTURE DATE
                fileSW.Write(ChkNullString(vd.DepartureDate, 8, ' ', true) + "/");

                //RECORD
                fileSW.Write("RECORD=");
                fileSW.Write(cn.Count.ToString().PadLeft(4, '0') + "/");

                //COM_VOYAGE
                fileSW.Write(ChkNullString(vd.ComVoyage, 12, ' ', true) + "/");

                //PORT_VOYAGE
                fileSW.Write(ChkNullString(vd.PortVoyage, 12, ' ', true));

                //ROUTE
                fileSW.Write(ChkNullString(vd.Route, 5, ' ', true));

                fileSW.WriteLine("".PadRight(83, ' '));

                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = cn.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                fileSW.Write("$600");
                fileSW.Write("PORT ROTATION/");
                fileSW.Write("".PadRight(150, ' '));
                fileSW.WriteLine("".PadRight(30, ' '));

                MDB mdbDB = new MDB();
                for (int i = 0; i < cn.Count; i++)
                {
                    //BODY
                    Cntr cnt = cn[i];
                    if (i % 10 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }
                    if (cn[i].Shifted)
                    {
                    }
                    //BAY
                    //	Bay of the Container
                    fileSW.Write(cnt.Bay.PadLeft(2, '0'));
                    //ROW
                    //	FORE:'00','02',..., AFT:'08'
                    fileSW.Write(cnt.Row.PadLeft(2, '0'));
                    //TIER
                    //	DECK -> '82','84','86'..., HOLD -> '02','04','06' ...
                    fileSW.Write(cnt.Tier.PadLeft(2, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //CONTAINERNO
                    fileSW.Write(cnt.Cno.PadRight(11, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //OPERATOR
                    fileSW.Write(mdbDB.getOprCode2(cnt.Opr).PadRight(3, ' '));
                    //PLACE OF RECEIPT
                    fileSW.Write(cnt.POR.PadRight(5, ' '));
                    //PORT OF LOADING
                    fileSW.Write(cnt.POL.PadRight(3, ' '));
                    //PORT OF DISCHARGE
                    fileSW.Write(mdbDB.getPortCode2(cnt.POD).PadRight(3, ' '));
                    //PORT OF DISCHARGE(2)
                    fileSW.Write(cnt.POD2.PadRight(3, ' '));
                    //FINAL PORT OF DISCHARGE
                    fileSW.Write(cnt.FinalPOD.PadRight(3, ' '));
                    //FINAL DESTINATION
                    fileSW.Write(cnt.FinalDestination.PadRight(5, ' '));
                    //TYPE
                    fileSW.Write(cnt.Type.PadRight(2, ' '));
                    //SIZE
                    fileSW.Write(cnt.Size.PadLeft(2, ' '));
                    //WEIGHT
                    //	WGG:X(X' WGT),H(Heavy),M(Medium),L(Light),U(Excess)
                    string sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 10);
                        sWeight = iWeight.ToString().PadLeft(3, '0');
                    }
                    else
                    {
                        switch (cn[i].WGG.Trim())
                        {
                            case "X":
                            case "H":
                            case "M":
                            case "L":
                            case "U":
                                sWeight = cn[i].WGG.Trim().PadRight(3, '0');
                                break;
                            default:
                                sWeight = "000";
                                break;
                        }
                    }

                    fileSW.Write(sWeight.PadRight(3, '0'));
                    //FULL EMPTY
                    fileSW.Write(cnt.FullEmpty.PadRight(1, ' '));
                    //DELIVERY TYPE
                    fileSW.Write(cnt.DeliveryType.PadRight(1, ' '));
                    //SPECIAL LABLE
                    fileSW.Write(cnt.SpecialLable.PadRight(2, ' '));
                    //TEMPERATURE
                    fileSW.Write(cnt.Temperature.PadLeft(5, ' '));
                    //IMDG
                    if (cn[i].lstIMDG != null && cn[i].lstIMDG.Count > 0)
                    {
                        fileSW.Write(iIMDGCargoDetail.ToString().PadLeft(4, '0'));
                        iDgsArray.Add(i);
                        iIMDGCargoDetail++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //Voyage
                    fileSW.Write(cnt.Voyage.PadRight(12, ' '));
                    //VESSEL CODE
                    fileSW.Write(cnt.VesselCode2.PadRight(4, ' '));
                    //VESSEL VOYAGE
                    fileSW.Write(cnt.VesselVoyage2.PadRight(12, ' '));
                    //OVER DIMENSION
                    fileSW.Write(ChkNullNumber(cnt.OverDimHeight, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimFore, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimAfter, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimPort, 3));
                    fileSW.Write(ChkNullNumber(cnt.OverDimStarboard, 3));
                    //OVER SLOT
                    fileSW.Write(cnt.OverSlotHeight.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotPort.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotStarboard.PadRight(1, ' '));
                    //SPARE
                    if ((cnt.Remark != null && cnt.Remark.Trim() != "") || (cnt.BundleCno1 != null && cnt.BundleCno1.Trim() != ""))
                    {
                        fileSW.Write(iRemark.ToString().PadLeft(4, '0'));
                        iRmksArray.Add(i);
                        iRemark++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //COD
                    fileSW.Write(cnt.COD.PadRight(3, ' '));
                    //PRE POSITION
                    fileSW.Write(cnt.PrePosition.PadRight(6, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //POS
                    fileSW.Write(cnt.POS.PadRight(3, ' '));
                    //SHIFT REASON
                    fileSW.Write(cnt.ShiftReason.PadRight(3, ' '));
                    //SHIFT ACCOUNT
                    fileSW.Write(cnt.ShiftAccount.PadRight(6, ' '));
                    //BL NO
                    fileSW.Write(cnt.BLNo.PadRight(16, ' '));
                    //SC
                    fileSW.Write(cnt.Sc.PadRight(1, ' '));
                    //HI
                    fileSW.Write(cnt.Hi.PadRight(2, ' '));
                    //AC
                    fileSW.Write(cnt.Ac.PadRight(2, ' '));
                    //FLIP
                    fileSW.Write(cnt.Flip.PadRight(1, ' '));
                    //DOOR
                    fileSW.Write(cnt.Door.PadRight(1, ' '));
                    //GC
                    fileSW.Write(cnt.Gc.PadRight(2, ' '));
                    //SEQ
                    fileSW.Write(ChkNullNumber(cnt.Seq, 4));
                    //YBLK
                    fileSW.Write(cnt.YBlk.PadRight(3, ' '));
                    //YBAY
                    fileSW.Write(ChkNullNumber(cnt.YBay, 3));
                    //YROW
                    fileSW.Write(ChkNullNumber(cnt.YRow, 3));
                    //YTIER
                    fileSW.Write(ChkNullNumber(cnt.YTier, 1));
                    //DGT
                    fileSW.Write(cnt.Dgt.PadRight(1, ' '));
                    //CUSTH
                    fileSW.Write(cnt.CustH.PadRight(1, ' '));
                    //WKFI
                    fileSW.Write(cnt.WkFi.PadRight(1, ' '));
                    //POLGT
                    fileSW.Write(cnt.POLGT.PadRight(1, ' '));
                    //POLSeq
                    fileSW.Write(cnt.POLSeq.PadRight(1, ' '));
                    //PODGT
                    fileSW.Write(cnt.PODGT.PadRight(1, ' '));
                    //PODSeq
                    fileSW.Write(cnt.PODSeq.PadRight(1, ' '));
                    //PLR
                    fileSW.Write(cnt.PLR.PadRight(5, ' '));
                    //SHIFTS
                    fileSW.Write(cnt.Shifts.PadRight(1, ' '));
                    //WEIGHT
                    sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 1000);
                        sWeight = iWeight.ToString().PadLeft(5, '0');
                    }
                    else
                    {
                        sWeight = "00000";
                    }

                    fileSW.Write(sWeight.PadLeft(5, '0'));
                    //SPARE
                    fileSW.WriteLine("".PadRight(5, ' '));
                }
                //CARGO DETAIL CNO.RMKS.
                fileSW.WriteLine("***Refer to the following remark.                                                                                                                                                                     ");
                for (int i = 0; i < iRmksArray.Count; i++)
                {
                    //ORDER NUMBER
                    int j = i + 1;
                    fileSW.Write(j.ToString().PadLeft(4, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //DETAIL
                    fileSW.Write(cn[iRmksArray[i]].Remark.Trim().PadRight(70, ' '));
                    //BUNDLE CNO. GROUP
                    fileSW.Write("BN/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno1.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno2.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno3.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno4.Trim().PadRight(12, ' '));
                    //B.BREAK BULK
                    fileSW.Write("/*BB/LBH/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkLength.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkBreadth.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkHeight.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    //SUBSTANCE
                    fileSW.Write(cn[iRmksArray[i]].Substance.Trim().PadRight(5, ' '));
                    //SPARE
                    fileSW.WriteLine("".PadRight(40, ' '));
                }
                //IMDG CARGO DETAIL
                fileSW.WriteLine("***Refer to the following IMDG.                                                                                                                                                                       ");
                for (int i = 0; i < iDgsArray.Count; i++)
                {
                    for (int j = 0; j < cn[iDgsArray[i]].lstIMDG.Count; j++)
                    {
                        //ORDER NUMBER
                        int l = i + 1;
                        fileSW.Write(l.ToString().PadLeft(4, '0'));
                        fileSW.Write(SetIMDGSaveFormat(cn[iDgsArray[i]].lstIMDG[j].DGClass, j));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].UNNo.PadRight(4, ' '));
                        if (cn[iDgsArray[i]].lstIMDG[j].NetWeight > 0)
                            fileSW.Write((cn[iDgsArray[i]].lstIMDG[j].NetWeight * 1000).ToString().PadLeft(5, '0'));
                        else
                            fileSW.Write("".PadLeft(5, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk1.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk2.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk3.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk4.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].AcceptNo.PadRight(7, ' '));
                        fileSW.Write("".PadRight(116, ' '));
                        fileSW.WriteLine(cn[iDgsArray[i]].lstIMDG[j].Remark.PadRight(50, ' '));
                    }
                }
                Program.gFrmProgress.Visible = false;
                fileSW.Close();
                fileFS.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Program.gFrmProgress.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// Same layout as writePlan, with the operator and discharge port mapped through MDB.
        /// Over-dimension values are zero-filled, and a missing IMDG net weight is written as
        /// zeros.
        /// </summary>
        public bool writeEDItoPlan(string fileName, List<Cntr> cn, VoyageDescription vd)
        {
            try
            {
                List<int> iRmksArray = new List<int>();
                List<int> iDgsArray = new List<int>();
                List<int> iVgmArray = new List<int>();

                if (File.Exists(fileName)) File.Delete(fileName);

                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                StreamWriter fileSW = new StreamWriter(fileFS);

                int iRemark = 1, iIMDGCargoDetail = 1, iVGMRemark = 1;

                fileSW.Write("$604");
                //HEAD
                //VESSEL CODE
                fileSW.Write(ChkNullString(vd.VesselCode, 4, ' ', true) + "/");

                //VESSEL NAME
                fileSW.Write(ChkNullString(vd.VesselName, 20, ' ', true) + "/");

                //VOYAGE
                fileSW.Write(ChkNullString(vd.Voyage, 12, ' ', true) + "/");

                //CREATED BY
                fileSW.Write(ChkNullString(vd.UserName, 12, ' ', true) + "/POL:");

                //DEPARTURE PORT
                if (vd.DeparturePort == null || vd.DeparturePort == "")
                    fileSW.Write("".PadLeft(3, ' ') + "/");
                else
                    if (vd.DeparturePort.Length > 3)
                        fileSW.Write(vd.DeparturePort.Substring(vd.DeparturePort.Length - 3) + "/");
                    else
                        fileSW.Write(vd.DeparturePort.PadRight(3, ' ') + "/");

                //DEPARTURE DATE
                fileSW.Write(ChkNullString(vd.DepartureDate, 8, ' ', true) + "/");

                //RECORD
                fileSW.Write("RECORD=");
                fileSW.Write(cn.Count.ToString().PadLeft(4, '0') + "/");

                //COM_VOYAGE
                fileSW.Write(ChkNullString(vd.ComVoyage, 12, ' ', true) + "/");

                //PORT_VOYAGE
                fileSW.Write(ChkNullString(vd.PortVoyage, 12, ' ', true));

                //ROUTE
                fileSW.Write(ChkNullString(vd.Route, 5, ' ', true));

                fileSW.WriteLine("".PadRight(83, ' '));

                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = cn.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                fileSW.Write("$600");
                fileSW.Write("PORT ROTATION/");
                fileSW.Write("".PadRight(150, ' '));
                fileSW.WriteLine("".PadRight(30, ' '));

                MDB mdbDB = new MDB();
                for (int i = 0; i < cn.Count; i++)
                {
                    //BODY
                    Cntr cnt = cn[i];
                    if (i % 10 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }
                    if (cn[i].Shifted)
                    {
                    }
                    //BAY
                    //	Bay of the Container
                    fileSW.Write(cnt.Bay.PadLeft(2, '0'));
                    //ROW
                    //	FORE:'00','02',..., AFT:'08'
                    fileSW.Write(cnt.Row.PadLeft(2, '0'));
                    //TIER
                    //	DECK -> '82','84','86'..., HOLD -> '02','04','06' ...
                    fileSW.Write(cnt.Tier.PadLeft(2, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //CONTAINERNO
                    fileSW.Write(cnt.Cno.PadRight(11, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //OPERATOR
                    fileSW.Write(mdbDB.getOprCode2(cnt.Opr).PadRight(3, ' '));
                    //PLACE OF RECEIPT
                    fileSW.Write(cnt.POR.PadRight(5, ' '));
                    //PORT OF LOADING
                    fileSW.Write(cnt.POL.PadRight(3, ' '));
                    //PORT OF DISCHARGE
                    fileSW.Write(mdbDB.getPortCode2(cnt.POD).PadRight(3, ' '));
                    //PORT OF DISCHARGE(2)
                    fileSW.Write(cnt.POD2.PadRight(3, ' '));
                    //FINAL PORT OF DISCHARGE
                    fileSW.Write(cnt.FinalPOD.PadRight(3, ' '));
                    //FINAL DESTINATION
                    fileSW.Write(cnt.FinalDestination.PadRight(5, ' '));
                    //TYPE
                    fileSW.Write(cnt.Type.PadRight(2, ' '));
                    //SIZE
                    fileSW.Write(cnt.Size.PadLeft(2, ' '));
                    //WEIGHT
                    //	WGG:X(X' WGT),H(Heavy),M(Medium),L(Light),U(Excess)
                    string sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 10);
                        sWeight = iWeight.ToString().PadLeft(3, '0');
                    }
                    else
                    {
                        switch (cn[i].WGG.Trim())
                        {
                            case "X":
                            case "H":
                            case "M":
                            case "L":
                            case "U":
                                sWeight = cn[i].WGG.Trim().PadRight(3, '0');
                                break;
                            default:
                                sWeight = "000";
                                break;
                        }
                    }

                    fileSW.Write(sWeight.PadRight(3, '0'));
                    //FULL EMPTY
                    fileSW.Write(cnt.FullEmpty.PadRight(1, ' '));
                    //DELIVERY TYPE
                    fileSW.Write(cnt.DeliveryType.PadRight(1, ' '));
                    //SPECIAL LABLE
                    fileSW.Write(cnt.SpecialLable.PadRight(2, ' '));
                    //TEMPERATURE
                    fileSW.Write(cnt.Temperature.PadLeft(5, ' '));
                    //IMDG
                    if (cn[i].lstIMDG != null && cn[i].lstIMDG.Count > 0)
                    {
                        fileSW.Write(iIMDGCargoDetail.ToString().PadLeft(4, '0'));
                        iDgsArray.Add(i);
                        iIMDGCargoDetail++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //Voyage
                    fileSW.Write(cnt.Voyage.PadRight(12, ' '));
                    //VESSEL CODE
                    fileSW.Write(cnt.VesselCode2.PadRight(4, ' '));
                    //VESSEL VOYAGE
                    fileSW.Write(cnt.VesselVoyage2.PadRight(12, ' '));
                    //OVER DIMENSION
                    fileSW.Write(ChkNullNumbertoZero(cnt.OverDimHeight, 3));
                    fileSW.Write(ChkNullNumbertoZero(cnt.OverDimFore, 3));
                    fileSW.Write(ChkNullNumbertoZero(cnt.OverDimAfter, 3));
                    fileSW.Write(ChkNullNumbertoZero(cnt.OverDimPort, 3));
                    fileSW.Write(ChkNullNumbertoZero(cnt.OverDimStarboard, 3));
                    //OVER SLOT
                    fileSW.Write(cnt.OverSlotHeight.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotPort.PadRight(1, ' '));
                    fileSW.Write(cnt.OverSlotStarboard.PadRight(1, ' '));
                    //SPARE
                    if ((cnt.Remark != null && cnt.Remark.Trim() != "") || (cnt.BundleCno1 != null && cnt.BundleCno1.Trim() != ""))
                    {
                        fileSW.Write(iRemark.ToString().PadLeft(4, '0'));
                        iRmksArray.Add(i);
                        iRemark++;
                    }
                    else
                    {
                        fileSW.Write("".PadLeft(4, ' '));
                    }
                    //COD
                    fileSW.Write(cnt.COD.PadRight(3, ' '));
                    //PRE POSITION
                    fileSW.Write(cnt.PrePosition.PadRight(6, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //POS
                    fileSW.Write(cnt.POS.PadRight(3, ' '));
                    //SHIFT REASON
                    fileSW.Write(cnt.ShiftReason.PadRight(3, ' '));
                    //SHIFT ACCOUNT
                    fileSW.Write(cnt.ShiftAccount.PadRight(6, ' '));
                    //BL NO
                    fileSW.Write(cnt.BLNo.PadRight(16, ' '));
                    //SC
                    fileSW.Write(cnt.Sc.PadRight(1, ' '));
                    //HI
                    fileSW.Write(cnt.Hi.PadRight(2, ' '));
                    //AC
                    fileSW.Write(cnt.Ac.PadRight(2, ' '));
                    //FLIP
                    fileSW.Write(cnt.Flip.PadRight(1, ' '));
                    //DOOR
                    fileSW.Write(cnt.Door.PadRight(1, ' '));
                    //GC
                    fileSW.Write(cnt.Gc.PadRight(2, ' '));
                    //SEQ
                    fileSW.Write(ChkNullNumber(cnt.Seq, 4));
                    //YBLK
                    fileSW.Write(cnt.YBlk.PadRight(3, ' '));
                    //YBAY
                    fileSW.Write(ChkNullNumber(cnt.YBay, 3));
                    //YROW
                    fileSW.Write(ChkNullNumber(cnt.YRow, 3));
                    //YTIER
                    fileSW.Write(ChkNullNumber(cnt.YTier, 1));
                    //DGT
                    fileSW.Write(cnt.Dgt.PadRight(1, ' '));
                    //CUSTH
                    fileSW.Write(cnt.CustH.PadRight(1, ' '));
                    //WKFI
                    fileSW.Write(cnt.WkFi.PadRight(1, ' '));
                    //POLGT
                    fileSW.Write(cnt.POLGT.PadRight(1, ' '));
                    //POLSeq
                    fileSW.Write(cnt.POLSeq.PadRight(1, ' '));
                    //PODGT
                    fileSW.Write(cnt.PODGT.PadRight(1, ' '));
                    //PODSeq
                    fileSW.Write(cnt.PODSeq.PadRight(1, ' '));
                    //PLR
                    fileSW.Write(cnt.PLR.PadRight(5, ' '));
                    //SHIFTS
                    fileSW.Write(cnt.Shifts.PadRight(1, ' '));
                    //VGM CHECK
                    if (cn[i].isVGM) fileSW.Write("V"); else fileSW.Write(" ");
                    //VGM REMARK
                    if (cn[i].lstVgmRemark.Count != 0)
                    {
                        fileSW.Write(iVGMRemark.ToString().PadLeft(4, '0'));
                        iVgmArray.Add(i);
                        iVGMRemark++;
                    }
                    else
                    {
                        fileSW.Write("".PadRight(4, ' '));
                    }
                    //WEIGHT
                    sWeight = "";
                    if (cn[i].Wgt > 0)
                    {
                        int iWeight = Convert.ToInt32(cn[i].Wgt * 1000);
                        sWeight = iWeight.ToString().PadLeft(5, '0');
                    }
                    else
                    {
                        sWeight = "00000";
                    }

                    fileSW.Write(sWeight.PadLeft(5, '0'));
                    //SPARE
                    fileSW.WriteLine("".PadRight(5, ' '));
                }
                //CARGO DETAIL CNO.RMKS.
                fileSW.WriteLine("***Refer to the following remark.                                                                                                                                                                     ");
                for (int i = 0; i < iRmksArray.Count; i++)
                {
                    //ORDER NUMBER
                    int j = i + 1;
                    fileSW.Write(j.ToString().PadLeft(4, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //DETAIL
                    fileSW.Write(cn[iRmksArray[i]].Remark.Trim().PadRight(70, ' '));
                    //BUNDLE CNO. GROUP
                    fileSW.Write("BN/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno1.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno2.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno3.Trim().PadRight(12, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BundleCno4.Trim().PadRight(12, ' '));
                    //B.BREAK BULK
                    fileSW.Write("/*BB/LBH/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkLength.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkBreadth.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    fileSW.Write(cn[iRmksArray[i]].BreakBulkHeight.Trim().PadRight(4, ' '));
                    fileSW.Write("/");
                    //SUBSTANCE
                    fileSW.Write(cn[iRmksArray[i]].Substance.Trim().PadRight(5, ' '));
                    //SPARE
                    fileSW.WriteLine("".PadRight(40, ' '));
                }
                //IMDG CARGO DETAIL
                fileSW.WriteLine("***Refer to the following IMDG.                                                                                                                                                                       ");
                for (int i = 0; i < iDgsArray.Count; i++)
                {
                    for (int j = 0; j < cn[iDgsArray[i]].lstIMDG.Count; j++)
                    {
                        //ORDER NUMBER
                        int l = i + 1;
                        fileSW.Write(l.ToString().PadLeft(4, '0'));
                        fileSW.Write(SetIMDGSaveFormat(cn[iDgsArray[i]].lstIMDG[j].DGClass, j));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].UNNo.PadRight(4, ' '));
                        if (cn[iDgsArray[i]].lstIMDG[j].NetWeight > 0)
                            fileSW.Write((cn[iDgsArray[i]].lstIMDG[j].NetWeight * 1000).ToString().PadLeft(5, '0'));
                        else
                            fileSW.Write("".PadLeft(5, '0'));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk1.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk2.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk3.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].SRisk4.PadRight(2, ' '));
                        fileSW.Write(cn[iDgsArray[i]].lstIMDG[j].AcceptNo.PadRight(7, ' '));
                        fileSW.Write("".PadRight(116, ' '));
                        fileSW.WriteLine(cn[iDgsArray[i]].lstIMDG[j].Remark.PadRight(50, ' '));
                    }
                }
                //VGM CARGO DETAIL
                fileSW.WriteLine("***Refer to the following VGM.                                                                                                                                                                       ");
                for (int i = 0; i < iVgmArray.Count; i++)
                {
                    for (int j = 0; j < cn[iVgmArray[i]].lstVgmRemark.Count; j++)
                    {
                        //ORDER NUMBER
                        int l = i + 1;
                        fileSW.Write(l.ToString().PadLeft(4, '0'));
                        fileSW.WriteLine(cn[iVgmArray[i]].lstVgmRemark[j].Trim());
                    }
                }

                Program.gFrmProgress.Visible = false;
                fileSW.Close();
                fileFS.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Program.gFrmProgress.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes one short line per container: position, number, operator from getOprCode, five
        /// blank columns, then loading and discharge ports. There is no header and no sections.
        /// </summary>
        public bool writeDischargingCount(string fileName, List<Cntr> cn)
        {
            try
            {
                if (File.Exists(fileName)) File.Delete(fileName);

                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                StreamWriter fileSW = new StreamWriter(fileFS);
                MDB mdbDB = new MDB();
                for (int i = 0; i < cn.Count; i++)
                {
                    Cntr cnt = cn[i];
                    //BAY
                    //	Bay of the Container
                    fileSW.Write(cnt.Bay.PadLeft(2, '0'));
                    //ROW
                    //	FORE:'00','02',..., AFT:'08'
                    fileSW.Write(cnt.Row.PadLeft(2, '0'));
                    //TIER
                    //	DECK -> '82','84','86'..., HOLD -> '02','04','06' ...
                    fileSW.Write(cnt.Tier.PadLeft(2, '0'));
                    //SPARE
                    fileSW.Write(" ");
                    //CONTAINERNO
                    fileSW.Write(cnt.Cno.PadRight(11, ' '));
                    //SPARE
                    fileSW.Write(" ");
                    //OPERATOR
                    fileSW.Write(mdbDB.getOprCode(cnt.Opr).PadRight(3, ' '));
                    //DUMMY
                    fileSW.Write("".PadLeft(5));
                    //PORT OF LOADING
                    fileSW.Write(cnt.POL.PadRight(3, ' '));
                    //PORT OF DISCHARGE
                    fileSW.WriteLine(cnt.POD.PadRight(3, ' '));
                }

                fileSW.Close();
                fileFS.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds the 4-char class field of an IMDG line: two-digit sequence of the entry within
        /// its container, then the class text. Example: class "3" at index 1 gives "013 "; a class
        /// longer than two chars widens the field, because nothing is cut off.
        /// </summary>
        public string SetIMDGSaveFormat(string p_sIMDG, int p_sIMDGSequence)
        {
            string sRtn = "";
            sRtn = p_sIMDGSequence.ToString().PadLeft(2, '0') + p_sIMDG;
            return sRtn.PadRight(4, ' ');
        }
        /// <summary>
        /// A non-empty value is right-aligned with spaces, e.g. "12" with width 3 gives " 12".
        /// Empty gives all blanks. Null throws, and a value longer than the width is not cut.
        /// </summary>
        private string ChkNullNumber(string p_sContent, int p_iSize)
        {
            string sRtn = "";
            if (p_sContent.Length > 0)
                sRtn = p_sContent.PadLeft(p_iSize, ' ');
            else
                sRtn = p_sContent.PadRight(p_iSize, ' ');
            return sRtn;
        }
        /// <summary>
        /// Like ChkNullNumber but fills with zeros, e.g. "12" gives "012"; empty still gives
        /// blanks.
        /// </summary>
        private string ChkNullNumbertoZero(string p_sContent, int p_iSize)
        {
            string sRtn = "";
            if (p_sContent.Length > 0)
                sRtn = p_sContent.PadLeft(p_iSize, '0');
            else
                sRtn = p_sContent.PadRight(p_iSize, ' ');
            return sRtn;
        }
        /// <summary>
        /// Expects a number followed by one unit character; the integer part is kept and the unit
        /// is put back. Example: "-18.5C" gives "  -18C", and "4.0F" gives "  4F" padded to 5.
        /// Inputs that do not pass IsNumber give five blanks.
        /// </summary>
        private string ChkTemp(string p_sTemp)
        {
            string sRtn = "";
            if (p_sTemp.Length > 0 && p_sTemp.Trim() != "" && Program.gFunction.IsNumber(p_sTemp))
            {
                int iTemp = 0;
                string Temp;
                if ("-".Equals(p_sTemp.Substring(0, 1)))
                {
                    // The sign and the last character are stripped before conversion, so "-"
                    // followed by one character leaves an empty string and the conversion throws.
                    iTemp = (int)Convert.ToSingle(p_sTemp.Substring(1, p_sTemp.Length - 2));
                    Temp = "-" + iTemp.ToString() + p_sTemp.Substring(p_sTemp.Length - 1, 1);
                    sRtn = Temp.PadLeft(5, ' ');
                }
                else
                {
                    iTemp = (int)Convert.ToSingle(p_sTemp.Substring(0, p_sTemp.Length - 1));
                    Temp = iTemp.ToString() + p_sTemp.Substring(p_sTemp.Length - 1, 1);
                    sRtn = Temp.PadLeft(5, ' ');
                }
            }
            else
            {
                sRtn = "".PadLeft(5, ' ');
            }
            return sRtn;
        }
        /// <summary>
        /// Pads a value to a length on the chosen side. Null becomes a run of the pad character.
        /// Longer values are kept whole, so the field may exceed its width.
        /// </summary>
        public string ChkNullString(string p_sData, int p_iLength, char p_cChar, bool p_bDirectionRight)
        {
            string sRtn = "";
            if (p_sData != null)
            {
                if (p_bDirectionRight)
                    sRtn = p_sData.PadRight(p_iLength, p_cChar);
                else
                    sRtn = p_sData.PadLeft(p_iLength, p_cChar);
            }
            else
            {
                if (p_bDirectionRight)
                    sRtn = "".PadRight(p_iLength, p_cChar);
                else
                    sRtn = "".PadLeft(p_iLength, p_cChar);
            }
            return sRtn;
        }
        /// <summary>
        /// The tank file layout is a 20-byte title block, 100 fixed records of 7 floats plus a
        /// short (30 bytes each), two floats, then "ZZ": 20 + 3000 + 8 + 2 = 3030 bytes.
        /// </summary>
        public bool writeTank(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                // FileStream's constructor either returns an object or throws, so the else branch
                // and the final return false are only reached through that path.
                if (fileFS != null)
                {
                    using (BinaryWriter bwBinary = new BinaryWriter(fileFS))
                    {
                        // The title is padded to 17 chars, then CR, LF and 0x1A make the 20-byte
                        // block. With the default UTF-8 encoding each ASCII char is one byte.
                        bwBinary.Write("CASP TANK FILE".PadRight(17, ' ').ToCharArray()); //17
                        bwBinary.Write('\r');                           //18
                        bwBinary.Write('\n');                           //19
                        // The 0x1A byte ends the text header, so the binary tank data follows
                        // directly after it.
                        bwBinary.Write('\x1a');                         //20

                        //Tank
                        for (int i = 0; i < 100; i++)
                        {
                            // Slots beyond NoTanks are written as zeros, so the record count stays
                            // 100. This assumes NoTanks is at most 100 and that gTank holds at
                            // least NoTanks entries.
                            if (i < Program.gGeneral.NoTanks)
                            {
                                bwBinary.Write((float)Program.gTank[i].Weigt);//4
                                bwBinary.Write((float)Program.gTank[i].VolumeP);//4
                                bwBinary.Write((float)Program.gTank[i].VcgC);//4
                                bwBinary.Write((float)Program.gTank[i].LcgC);//4
                                bwBinary.Write((float)Program.gTank[i].TcgC);//4
                                bwBinary.Write((float)Program.gTank[i].Sg);//4
                                bwBinary.Write((float)Program.gTank[i].FsmC);//4
                                // The flag is stored as a 2-byte short, 1 or 0, to keep each
                                // record at 30 bytes.
                                if (Program.gTank[i].isMxFsm)
                                {
                                    bwBinary.Write((short)1);//2
                                }
                                else
                                {
                                    bwBinary.Write((short)0);//2
                                }
                            }
                            else
                            {
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((float)0);//4
                                bwBinary.Write((short)0);//2
                            }
                        }
                        // The two stability values are written in their own types; this is 4 bytes
                        // each only while both fields are floats.
                        bwBinary.Write(Program.gStability.fCntrVcgPercent);//4
                        //DENSITY
                        bwBinary.Write(Program.gStability.fSeaWaterDensity);//4

                        // End marker; the reader can use it to check that the whole block was
                        // written.
                        bwBinary.Write("ZZ".ToCharArray());  //2

                        bwBinary.Close();
                    }

                    fileFS.Close();
                    return true;
                }
                else
                {
                    MessageBox.Show("Fail to Save Tank File. Please Check Files.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return false;
        }

#endif
        /// <summary>
        /// Writes the code tables in a fixed order with fixed counts: 60 ports, 32 operators, 32
        /// container prefixes, 32 delivery codes, 50 rotation entries, a 10x12 size/type grid,
        /// 60x4x60 average weights, and 2x6x3 weight classes. The arrays must be at least this
        /// large.
        /// </summary>
        public void WriteCode(string fileName, Codes cd)
        {
            try
            {

                if (File.Exists(fileName)) File.Delete(fileName);

                FileStream fileFS = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                BinaryWriter fileBW = new BinaryWriter(fileFS);

                string sVersion = "CASP CODE V6.20";
                // The version title is padded to 17 chars, then CR, LF and 0x1A, giving the same
                // 20-byte block as the tank file.
                fileBW.Write(sVersion.PadRight(17, ' ').ToCharArray());
                fileBW.Write('\r');
                fileBW.Write('\n');
                fileBW.Write('\x1a');

                char cChar;
                //Port Code
                for (int i = 0; i < 60; i++)
                {
                    char[] cHead = cd.PortCode[i].UNLocCodeHead.PadRight(2, ' ').ToCharArray();
                    // Characters are written one at a time. Fields longer than their pad width are
                    // not cut and would shift every later record.
                    for (int j = 0; j < cHead.Length; j++) { cChar = cHead[j]; fileBW.Write(cChar); }
                    // The UN/LOCODE body is left-padded, unlike the other fields, which are
                    // right-padded.
                    char[] cBody = cd.PortCode[i].UNLocCodeBody.PadLeft(3, ' ').ToCharArray();
                    for (int j = 0; j < cBody.Length; j++) { cChar = cBody[j]; fileBW.Write(cChar); }
                    char[] cCodeHead = cd.PortCode[i].CodeHead.PadRight(2, ' ').ToCharArray();
                    for (int j = 0; j < cCodeHead.Length; j++) { cChar = cCodeHead[j]; fileBW.Write(cChar); }
                    char[] cCodeBody = cd.PortCode[i].CodeBody.PadRight(3, ' ').ToCharArray();
                    for (int j = 0; j < cCodeBody.Length; j++) { cChar = cCodeBody[j]; fileBW.Write(cChar); }
                    char[] cName = cd.PortCode[i].Name.PadRight(15, ' ').ToCharArray();
                    for (int j = 0; j < cName.Length; j++) { cChar = cName[j]; fileBW.Write(cChar); }
                    char[] cPrefix = cd.PortCode[i].Prefix.PadRight(1, ' ').ToCharArray();
                    for (int j = 0; j < cPrefix.Length; j++) { cChar = cPrefix[j]; fileBW.Write(cChar); }
                    char[] cRegion = cd.PortCode[i].Region.PadRight(1, ' ').ToCharArray();
                    for (int j = 0; j < cRegion.Length; j++) { cChar = cRegion[j]; fileBW.Write(cChar); }
                    WriteColor(cd.PortCode[i].ForeColor, fileBW, "F");
                    WriteColor(cd.PortCode[i].BackColor, fileBW, "B");
                }
                //Operator Code
                for (int i = 0; i < 32; i++)
                {
                    char[] cCode = cd.OperatorCode[i].Code.PadRight(3, ' ').ToCharArray();
                    for (int j = 0; j < cCode.Length; j++) { cChar = cCode[j]; fileBW.Write(cChar); }
                    char[] cName = cd.OperatorCode[i].Name.PadRight(12, ' ').ToCharArray();
                    for (int j = 0; j < cName.Length; j++) { cChar = cName[j]; fileBW.Write(cChar); }
                    char[] cPrefix = cd.OperatorCode[i].Prefix.PadRight(1, ' ').ToCharArray();
                    for (int j = 0; j < cPrefix.Length; j++) { cChar = cPrefix[j]; fileBW.Write(cChar); }
                    WriteColor(cd.OperatorCode[i].ForeColor, fileBW, "F");
                    WriteColor(cd.OperatorCode[i].BackColor, fileBW, "B");
                    // Three filler bytes end each operator record: 3+12+1+4+4+3 = 27 bytes.
                    for (int j = 0; j < 3; j++) fileBW.Write(' ');
                }
                //Container Code
                for (int i = 0; i < 32; i++)
                {
                    char[] cPrefix = cd.ContainerPrefixCode[i].PadRight(4, ' ').ToCharArray();
                    for (int j = 0; j < cPrefix.Length; j++) { cChar = cPrefix[j]; fileBW.Write(cChar); }
                }
                //Delivery Code
                for (int i = 0; i < 32; i++)
                {
                    char[] cCode = cd.DeliveryCode[i].Code.PadRight(1, ' ').ToCharArray();
                    for (int j = 0; j < cCode.Length; j++) { cChar = cCode[j]; fileBW.Write(cChar); }
                    char[] cName = cd.DeliveryCode[i].Name.PadRight(7, ' ').ToCharArray();
                    for (int j = 0; j < cName.Length; j++) { cChar = cName[j]; fileBW.Write(cChar); }
                    WriteColor(cd.DeliveryCode[i].ForeColor, fileBW, "F");
                    WriteColor(cd.DeliveryCode[i].BackColor, fileBW, "B");
                }
                //Port Rotation Code
                for (int i = 0; i < 50; i++)
                {
                    // A null rotation entry is written as five blanks, so there are always 50
                    // slots. Other tables have no null check and would throw.
                    if (cd.PortRotationCode[i] != null)
                    {
                        char[] cCode = cd.PortRotationCode[i].PadRight(5, ' ').ToCharArray();
                        for (int j = 0; j < cCode.Length; j++) { cChar = cCode[j]; fileBW.Write(cChar); }
                    }
                    else
                    {
                        char[] cCode = "".PadRight(5, ' ').ToCharArray();
                        for (int j = 0; j < cCode.Length; j++) { cChar = cCode[j]; fileBW.Write(cChar); }
                    }
                }
                //Size/Type
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        char[] cCode = cd.SizeTypeCode[i, j].PadRight(4, ' ').ToCharArray();
                        for (int k = 0; k < cCode.Length; k++) { cChar = cCode[k]; fileBW.Write(cChar); }
                    }
                }
                //Cargo Weight
                for (int i = 0; i < 60; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // The k index (60) is written innermost but is the second array index, so
                        // the file order is i, j, k while the array is laid out as [i, k, j].
                        for (int k = 0; k < 60; k++)
                        {
                            // Each value is stored as a 2-byte short. Convert.ToInt16 throws on
                            // values outside -32768..32767 and rounds fractions.
                            fileBW.Write(Convert.ToInt16(cd.AverageWeightCode[i, k, j]));
                        }
                    }
                }
                //Weight Class
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            fileBW.Write(Convert.ToInt16(cd.WeightClassCode[i, j, k]));
                        }
                    }
                }
                // There is no return value: errors are only shown in a message box, and the caller
                // cannot tell that a partial file may remain.
                fileBW.Close();
                fileFS.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes one colour as a 4-byte int in B*65536 + G*256 + R order, so red (255,0,0) becomes
        /// 255 and blue (0,0,255) becomes 16711680. A colour whose Name is "0" is stored as black
        /// for foreground and as white (0xffffff) for background.
        /// </summary>
        public static bool WriteColor(System.Drawing.Color p_Color, BinaryWriter p_bw, string p_sFoB)
        {
            bool bRtn = true;
            try
            {
                int iColor = 0;
                if ("0".Equals(p_Color.Name) && "F".Equals(p_sFoB))
                    iColor = 0;
                else if ("0".Equals(p_Color.Name) && "B".Equals(p_sFoB))
                    iColor = 0xffffff;
                else
                    iColor = p_Color.B * 256 * 256 + p_Color.G * 256 + p_Color.R;

                // Always 4 bytes, so each WriteColor call adds a fixed 4 bytes to the record it
                // belongs to.
                p_bw.Write(iColor);
            }
            catch (Exception ex)
            {
                // A failure here is only logged to the console and returned as false; WriteCode
                // ignores the result and keeps writing, so the record would then be 4 bytes short.
                Console.WriteLine(ex.Message);
                return false;
            }
            return bRtn;
        }
    }


}
