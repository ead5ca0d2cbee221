/*
 * Writes a container stowage plan as a fixed-width text file: a "$604" voyage header, a "$600"
 * port-rotation line, one line per container, then trailer sections for remarks, IMDG
 * dangerous-goods entries and, for sheet input, VGM remarks. One writePlan overload reads rows
 * from a SheetView, building each Cntr through DataEditorFunction.MakeCntrClass. The other reads a
 * ready List<Cntr> and writes no VGM data. While container lines are written, counters hand out
 * 4-digit reference numbers and record which rows received them; each trailer section then walks
 * those recorded rows in the same order, so reference n on a container line matches the n-th block
 * of its section.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataEditor;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace DataEditor.Classes
{
    class CaspFileWriter
    {
        /// <summary>
        /// Pads p_sData to at least p_iLength with p_cChar, on the right when p_bDirectionRight is
        /// true and on the left otherwise; a null p_sData becomes a run of p_cChar only. PadRight
        /// and PadLeft never cut, so a longer value is written whole and every later column on the
        /// line moves right. Example: ("AB", 4, ' ', true) gives "AB  ".
        /// </summary>
        public string ChkNullString(string p_sData, int p_iLength, char p_cChar, bool p_bDirectionRight)
        {
            string sResult = "";

            if (p_bDirectionRight)
            {
                sResult = (p_sData == null) ? "".PadRight(p_iLength, p_cChar) : p_sData.PadRight(p_iLength, p_cChar);
            }
            else
            {
                sResult = (p_sData == null) ? "".PadLeft(p_iLength, p_cChar) : p_sData.PadLeft(p_iLength, p_cChar);
            }

            return sResult;
        }
        /// <summary>
        /// Row j of p_sheet becomes container line j, and p_lstIMDG supplies the dangerous-goods
        /// items looked up per row. The three index lists hold sheet row numbers, not section
        /// numbers.
        /// </summary>
        public void writePlan(string fileName, SheetView p_sheet, List<IMDGInfo> p_lstIMDG, VoyageDescription p_voyageDesc)
        {
            List<int> lstRemarkIndex = new List<int>();
            List<int> lstIMDGIndex = new List<int>();
            List<int> lstVGMIndex = new List<int>();

            // FileMode.CreateNew below throws IOException when the file already exists, so an
            // existing file is deleted first and the output always replaces it.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);

            int remarkIndex = 1;
            int IMDGIndex = 1;
            int VGMIndex = 1;

            // Header fields are space-padded to fixed widths and separated by "/". RECORD= carries
            // the row count as 4 zero-filled digits, so 37 rows give "0037", while more than 9999
            // rows would take more digits. The line ends with 88 spaces.
            sw.Write("$604");
            sw.Write(ChkNullString(p_voyageDesc.VesselCode, 4, ' ', true) + "/");
            sw.Write(ChkNullString(p_voyageDesc.VesselName, 20, ' ', true) + "/");
            sw.Write(ChkNullString(p_voyageDesc.Voyage, 12, ' ', true) + "/");
            sw.Write(ChkNullString(p_voyageDesc.UserName, 12, ' ', true) + "/POL:");
            sw.Write(ChkNullString(p_voyageDesc.DeparturePort, 3, ' ', true) + "/");
            sw.Write(ChkNullString(p_voyageDesc.DepartureDate, 8, ' ', true) + "/RECORD=");
            sw.Write(p_sheet.RowCount.ToString().PadLeft(4, '0') + "/");
            sw.Write(ChkNullString(p_voyageDesc.ComVoyage, 12, ' ', true) + "/");
            sw.Write(ChkNullString(p_voyageDesc.PortVoyage, 12, ' ', true));
            sw.WriteLine("".PadRight(88, ' '));

            // Only the label is written here, followed by 180 spaces; no port data is filled in.
            sw.Write("$600");
            sw.Write("PORT ROTATION/");
            sw.Write("".PadRight(150, ' '));
            sw.WriteLine("".PadRight(30, ' '));

            for (int j = 0; j < p_sheet.RowCount; j++)
            {
                // The fields below are written with no separators, so their order and widths
                // define the column layout. A value longer than its width pushes the rest of the
                // line right.
                Cntr cntr = DataEditorFunction.MakeCntrClass(j, p_sheet, p_lstIMDG);

                // The slot is written as two zero-filled digits each for bay, row and tier: bay
                // "5", row "2" and tier "82" give "050282".
                sw.Write(cntr.Bay.PadLeft(2, '0'));
                sw.Write(cntr.Row.PadLeft(2, '0'));
                sw.Write(cntr.Tier.PadLeft(2, '0'));

                sw.Write(" ");
                sw.Write(cntr.Cno.PadRight(11, ' '));
                sw.Write(" ");
                sw.Write(cntr.Opr.PadRight(3, ' '));
                sw.Write(cntr.POR.PadRight(5, ' '));
                sw.Write(cntr.POL.PadRight(3, ' '));
                sw.Write(cntr.POD.PadRight(3, ' '));
                sw.Write(cntr.POD2.PadRight(3, ' '));
                sw.Write(cntr.FinalPOD.PadRight(3, ' '));
                sw.Write(cntr.FinalDestination.PadRight(5, ' '));
                sw.Write(cntr.Type.PadRight(2, ' '));
                // Size is right-aligned with spaces, while Type is left-aligned.
                sw.Write(cntr.Size.PadLeft(2, ' '));

                string strWeight = "";

                // This is a three-character weight field. A positive Wgt is written in tenths,
                // rounded by Convert.ToInt32 with midpoints going to even: 24.5 gives 245, written
                // "245", and 3.2 gives 32, written "032". A weight of 100 or more gives four or
                // more digits. With no weight, a trimmed WGG of X, H, M, L or U becomes that
                // letter plus "00", such as "H00", and anything else gives "000".
                if (cntr.Wgt > 0)
                {
                    int tenths = Convert.ToInt32(cntr.Wgt * 10.0F);
                    strWeight = tenths.ToString().PadLeft(3, '0');
                }
                else
                {
                    switch (cntr.WGG.Trim())
                    {
                        case "X":
                        case "H":
                        case "M":
                        case "L":
                        case "U":
                            strWeight = cntr.WGG.Trim().PadRight(3, '0');
                            break;
                        default:
                            strWeight = "000";
                            break;
                    }
                }
                // strWeight already has at least three characters on every path, so this PadRight
                // leaves it unchanged.
                sw.Write(strWeight.PadRight(3, '0'));
                sw.Write(cntr.FullEmpty.PadRight(1, ' '));
                sw.Write(cntr.DeliveryType.PadRight(1, ' '));
                sw.Write(cntr.SpecialLable.PadRight(2, ' '));
                // ChkTemp turns the temperature into a 5-character right-aligned field.
                sw.Write(ChkTemp(cntr.Temperature));

                // A row whose IMDG_INDEX cell has text gets the next 4-digit number and is
                // recorded in lstIMDGIndex, whose order the IMDG section reproduces. Other rows
                // get 4 spaces.
                if (p_sheet.Cells[j, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text != "") //Imdg remark
                {
                    sw.Write(IMDGIndex.ToString().PadLeft(4, '0'));
                    lstIMDGIndex.Add(j);
                    IMDGIndex++;
                }
                else
                {
                    sw.Write("".PadLeft(4, ' '));
                }

                sw.Write(cntr.Voyage.PadRight(12, ' '));
                sw.Write(cntr.VesselCode2.PadRight(4, ' '));
                sw.Write(cntr.VesselVoyage2.PadRight(12, ' '));

                // Each over-dimension value is zero-filled to 3 digits when present and written as
                // 3 spaces when empty.
                sw.Write(ChkNullNumber(cntr.OverDimHeight, 3));
                sw.Write(ChkNullNumber(cntr.OverDimFore, 3));
                sw.Write(ChkNullNumber(cntr.OverDimAfter, 3));
                sw.Write(ChkNullNumber(cntr.OverDimPort, 3));
                sw.Write(ChkNullNumber(cntr.OverDimStarboard, 3));

                sw.Write(cntr.OverSlotHeight.PadRight(1, ' '));
                sw.Write(cntr.OverSlotPort.PadRight(1, ' '));
                sw.Write(cntr.OverSlotStarboard.PadRight(1, ' '));

                // Columns 62, 63 or 67 being non-empty put the row into lstRemarkIndex. Its
                // number matches the remark section below, whose lines count from 1 in the same
                // order.
                if (p_sheet.Cells[j, (int)SpreadCols.SpreadColumns.SREMARK].Text != "" || p_sheet.Cells[j, (int)SpreadCols.SpreadColumns.BUNDLECNO1].Text != "" || p_sheet.Cells[j, (int)SpreadCols.SpreadColumns.BREAK_BULK_LENGTH].Text != "") //Bundle
                {
                    sw.Write(remarkIndex.ToString().PadLeft(4, '0'));
                    lstRemarkIndex.Add(j);
                    remarkIndex++;
                }
                else
                {
                    sw.Write("".PadLeft(4, ' '));
                }

                sw.Write(cntr.COD.PadRight(3, ' '));
                sw.Write(cntr.PrePosition.PadRight(6, ' '));
                sw.Write(" ");
                sw.Write(cntr.POS.PadRight(3, ' '));
                sw.Write(cntr.ShiftReason.PadRight(3, ' '));
                sw.Write(cntr.ShiftAccount.PadRight(6, ' '));
                sw.Write(cntr.BLNo.PadRight(16, ' '));
                sw.Write(cntr.Sc.PadRight(1, ' '));
                sw.Write(cntr.Hi.PadRight(2, ' '));
                sw.Write(cntr.Ac.PadRight(2, ' '));
                sw.Write(cntr.Flip.PadRight(1, ' '));
                sw.Write(cntr.Door.PadRight(1, ' '));
                sw.Write(cntr.Gc.PadRight(2, ' '));
                // Seq and the yard position (YBay, YRow, YTier) are zero-filled when present and
                // blank when empty. YBlk is plain left-aligned text.
                sw.Write(ChkNullNumber(cntr.Seq, 4));
                sw.Write(cntr.YBlk.PadRight(3, ' '));
                sw.Write(ChkNullNumber(cntr.YBay, 3));
                sw.Write(ChkNullNumber(cntr.YRow, 3));
                sw.Write(ChkNullNumber(cntr.YTier, 1));
                sw.Write(cntr.Dgt.PadRight(1, ' '));
                sw.Write(cntr.CustH.PadRight(1, ' '));
                sw.Write(cntr.WkFi.PadRight(1, ' '));
                sw.Write(cntr.POLGT.PadRight(1, ' '));
                sw.Write(cntr.POLSeq.PadRight(1, ' '));
                sw.Write(cntr.PODGT.PadRight(1, ' '));
                sw.Write(cntr.PODSeq.PadRight(1, ' '));
                sw.Write(cntr.PLR.PadRight(5, ' '));
                sw.Write(cntr.Shifts.PadRight(1, ' '));

                // This one-character VGM flag is "V" when isVGM is set and a space otherwise.
                if (cntr.isVGM)
                {
                    sw.Write("V");
                }
                else
                {
                    sw.Write(" ");
                }

                // A row with VGM remarks gets a number here. The VGM section below numbers its
                // lines in the same order.
                if (cntr.lstVgmRemark.Count != 0)
                {
                    sw.Write(VGMIndex.ToString().PadLeft(4, '0'));
                    lstVGMIndex.Add(j);
                    VGMIndex++;
                }
                else
                {
                    sw.Write("".PadRight(4, ' '));
                }

                // The weight is written a second time, as Wgt times 1000 in 5 zero-filled digits:
                // 24.5 gives 24500 and 3.2 gives "03200". Weights of 100 or more give six digits,
                // and non-positive weights give "00000". strWeight is reused because its
                // three-character value has already been written.
                if (cntr.Wgt > 0)
                {
                    int kilograms = Convert.ToInt32(cntr.Wgt * 1000.0F);
                    strWeight = kilograms.ToString().PadLeft(5, '0');
                }
                else
                {
                    strWeight = "00000";
                }
                sw.Write(strWeight.PadLeft(5, '0'));
                // Each container line ends with 5 spaces and a line break.
                sw.WriteLine("".PadRight(5, ' '));
            }

            // Each section header is padded to 198 characters and written even when no rows follow
            // it.
            sw.WriteLine("***Refer to the following remark.".PadRight(198, ' '));

            for (int i = 0; i < lstRemarkIndex.Count; i++)
            {
                int sectionNo = i + 1;
                sw.Write(sectionNo.ToString().PadLeft(4, '0'));
                sw.Write(" ");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.SREMARK].Text.Trim().PadRight(70, ' '));
                sw.Write("BN/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BUNDLECNO1].Text.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BUNDLECNO2].Text.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BUNDLECNO3].Text.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BUNDLECNO4].Text.Trim().PadRight(12, ' '));
                sw.Write("/*BB/LBH/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BREAK_BULK_LENGTH].Text.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BREAK_BULK_BREADTH].Text.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.BREAK_BULK_HEIGHT].Text.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_sheet.Cells[lstRemarkIndex[i], (int)SpreadCols.SpreadColumns.SUBSTANCE].Text.Trim().PadRight(5, ' '));
                sw.WriteLine("".PadRight(40, ' '));
            }

            sw.WriteLine("***Refer to the following IMDG.".PadRight(198, ' '));

            // GetIMDGIndex maps each recorded row back to its p_lstIMDG entry. Every imdgData item
            // of that entry becomes its own line under the same section number, so a row with
            // three items writes three lines all starting, for example, "0002".
            for (int i = 0; i < lstIMDGIndex.Count; i++)
            {
                int IMDGIdx = DataEditorFunction.GetIMDGIndex(lstIMDGIndex[i], p_sheet, p_lstIMDG);

                for (int j = 0; j < p_lstIMDG[IMDGIdx].imdgData.Count; j++)
                {
                    int sectionNo = i + 1;
                    sw.Write(sectionNo.ToString().PadLeft(4, '0'));
                    // SetIMDGSaveFormat puts the item's zero-based position j in front of its
                    // class.
                    sw.Write(SetIMDGSaveFormat(p_lstIMDG[IMDGIdx].imdgData[j].DGClass, j));
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].UNNo.PadRight(4, ' '));
                    // A positive NetWeight is written as its ToString text, right-aligned in 5
                    // characters, and is also echoed to the console. Zero or a negative value
                    // gives 5 spaces.
                    if (p_lstIMDG[IMDGIdx].imdgData[j].NetWeight > 0)
                    {
                        Console.WriteLine((p_lstIMDG[IMDGIdx].imdgData[j].NetWeight).ToString().PadLeft(5, ' '));
                        sw.Write((p_lstIMDG[IMDGIdx].imdgData[j].NetWeight).ToString().PadLeft(5, ' '));
                    }
                    else
                    {
                        sw.Write("".PadLeft(5, ' '));
                    }
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].SRisk1.PadRight(2, ' '));
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].SRisk2.PadRight(2, ' '));
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].SRisk3.PadRight(2, ' '));
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].SRisk4.PadRight(2, ' '));
                    // After the 7-character accept number, 116 spaces separate the fixed fields
                    // from the 50-character remark.
                    sw.Write(p_lstIMDG[IMDGIdx].imdgData[j].AcceptNo.PadRight(7, ' '));
                    sw.Write("".PadRight(116, ' '));
                    sw.WriteLine((p_lstIMDG[IMDGIdx].imdgData[j].Remark).PadRight(50, ' '));
                }
            }

            // This header is a literal that already includes its trailing spaces.
            sw.WriteLine("***Refer to the following VGM.                                                                                                                                                                       ");

            // For each recorded VGM row, the lines come from the Items of the ComboBoxCellType on
            // the row's VGMRemark cell, not from cntr.lstVgmRemark, and the cast throws if the
            // cell has another cell type. Each item is trimmed rather than padded and is prefixed
            // with the row's section number.
            for (int i = 0; i < lstVGMIndex.Count; i++)
            {
                string[] value = ((FarPoint.Win.Spread.CellType.ComboBoxCellType)p_sheet.Cells[lstVGMIndex[i], (int)SpreadCols.SpreadColumns.VGMRemark].CellType).Items;

                for (int j = 0; j < value.Length; j++)
                {
                    int sectionNo = i + 1;
                    sw.Write(sectionNo.ToString().PadLeft(4, '0'));
                    sw.WriteLine((value[j]).Trim());
                }
            }

            // Closing the StreamWriter flushes any text still buffered into the file before the
            // stream is closed.
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Builds the class field of an IMDG line: the sequence as two zero-filled digits followed
        /// by the class, space-padded to 4. ("3", 0) gives "003 ", while ("2.1", 1) gives "012.1",
        /// five characters, because padding never cuts.
        /// </summary>
        public string SetIMDGSaveFormat(string p_sIMDG, int p_sIMDGSequence)
        {
            return (p_sIMDGSequence.ToString().PadLeft(2, '0') + p_sIMDG).PadRight(4, ' ');
        }
        /// <summary>
        /// Writes the same layout from a list of Cntr objects. Unlike the sheet overload, voyage
        /// fields and Cntr strings are padded directly, so they must be non-null. Weight is
        /// truncated, WGG is written unchecked, no VGM fields or section are written, and IMDG net
        /// weights are multiplied by 1000.
        /// </summary>
        public void writePlan(string fileName, List<Cntr> p_lstCntr, VoyageDescription p_voyageDesc)
        {
            List<int> lstRemarkIndex = new List<int>();
            List<int> lstIMDGIndex = new List<int>();

            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);

            int remarkIndex = 1;
            int IMDGIndex = 1;

            sw.Write("$604");
            sw.Write(p_voyageDesc.VesselCode.PadRight(4, ' ') + "/");
            sw.Write(p_voyageDesc.VesselName.PadRight(20, ' ') + "/");
            sw.Write(p_voyageDesc.Voyage.PadRight(12, ' ') + "/");
            sw.Write(p_voyageDesc.UserName.PadRight(12, ' ') + "/POL:");
            sw.Write(p_voyageDesc.DeparturePort.PadRight(3, ' ') + "/");
            sw.Write(p_voyageDesc.DepartureDate.PadRight(8, ' ') + "/RECORD=");
            // Here RECORD= counts the list entries.
            sw.Write(p_lstCntr.Count.ToString().PadLeft(4, '0') + "/");
            sw.Write(p_voyageDesc.ComVoyage.PadRight(12, ' ') + "/");
            sw.Write(p_voyageDesc.PortVoyage.PadRight(12, ' '));
            sw.WriteLine("".PadRight(88, ' '));

            sw.Write("$600");
            sw.Write("PORT ROTATION/");
            sw.Write("".PadRight(150, ' '));
            sw.WriteLine("".PadRight(30, ' '));

            for (int j = 0; j < p_lstCntr.Count; j++)
            {
                Cntr cntr = p_lstCntr[j];
                sw.Write(cntr.Bay.PadLeft(2, '0'));
                sw.Write(cntr.Row.PadLeft(2, '0'));
                sw.Write(cntr.Tier.PadLeft(2, '0'));

                sw.Write(" ");
                sw.Write(cntr.Cno.PadRight(11, ' '));
                sw.Write(" ");
                sw.Write(cntr.Opr.PadRight(3, ' '));
                sw.Write(cntr.POR.PadRight(5, ' '));
                sw.Write(cntr.POL.PadRight(3, ' '));
                sw.Write(cntr.POD.PadRight(3, ' '));
                sw.Write(cntr.POD2.PadRight(3, ' '));
                sw.Write(cntr.FinalPOD.PadRight(3, ' '));
                sw.Write(cntr.FinalDestination.PadRight(5, ' '));
                sw.Write(cntr.Type.PadRight(2, ' '));
                sw.Write(cntr.Size.PadLeft(2, ' '));

                // The tenths are truncated by the (int) cast, so 24.56 becomes 245.6 and then 245.
                // With no weight, WGG is zero-padded as is: "H" gives "H00" and an empty WGG gives
                // "000".
                if (cntr.Wgt > 0)
                {
                    int weight = (int)(cntr.Wgt * 10.0F);
                    sw.Write(weight.ToString().PadLeft(3, '0'));
                }
                else
                {
                    sw.Write(cntr.WGG.PadRight(3, '0'));
                }
                sw.Write(cntr.FullEmpty.PadRight(1, ' '));
                sw.Write(cntr.DeliveryType.PadRight(1, ' '));
                sw.Write(cntr.SpecialLable.PadRight(2, ' '));
                sw.Write(ChkTemp(cntr.Temperature));

                // A container gets an IMDG reference when its lstIMDG is non-null and non-empty.
                // The IMDG section later iterates that same list.
                if (cntr.lstIMDG != null && cntr.lstIMDG.Count > 0)
                {
                    sw.Write(IMDGIndex.ToString().PadLeft(4, '0'));
                    lstIMDGIndex.Add(j);
                    IMDGIndex++;
                }
                else
                {
                    sw.Write("".PadLeft(4, ' '));
                }

                sw.Write(cntr.Voyage.PadRight(12, ' '));
                sw.Write(cntr.VesselCode2.PadRight(4, ' '));
                sw.Write(cntr.VesselVoyage2.PadRight(12, ' '));

                sw.Write(ChkNullNumber(cntr.OverDimHeight, 3));
                sw.Write(ChkNullNumber(cntr.OverDimFore, 3));
                sw.Write(ChkNullNumber(cntr.OverDimAfter, 3));
                sw.Write(ChkNullNumber(cntr.OverDimPort, 3));
                sw.Write(ChkNullNumber(cntr.OverDimStarboard, 3));

                sw.Write(cntr.OverSlotHeight.PadRight(1, ' '));
                sw.Write(cntr.OverSlotPort.PadRight(1, ' '));
                sw.Write(cntr.OverSlotStarboard.PadRight(1, ' '));

                // The remark section is chosen by RemarkRNo. Its number comes from remarkIndex,
                // while IMDGIndex numbers the IMDG field above.
                if (cntr.RemarkRNo != null && cntr.RemarkRNo != "")
                {
                    sw.Write(remarkIndex.ToString().PadLeft(4, '0'));
                    lstRemarkIndex.Add(j);
                    remarkIndex++;
                }
                else
                {
                    sw.Write("".PadLeft(4, ' '));
                }

                sw.Write(cntr.COD.PadRight(3, ' '));
                sw.Write(cntr.PrePosition.PadRight(6, ' '));
                sw.Write(" ");
                sw.Write(cntr.POS.PadRight(3, ' '));
                sw.Write(cntr.ShiftReason.PadRight(3, ' '));
                sw.Write(cntr.ShiftAccount.PadRight(6, ' '));
                sw.Write(cntr.BLNo.PadRight(16, ' '));
                sw.Write(cntr.Sc.PadRight(1, ' '));
                sw.Write(cntr.Hi.PadRight(2, ' '));
                sw.Write(cntr.Ac.PadRight(2, ' '));
                sw.Write(cntr.Flip.PadRight(1, ' '));
                sw.Write(cntr.Door.PadRight(1, ' '));
                sw.Write(cntr.Gc.PadRight(2, ' '));
                sw.Write(ChkNullNumber(cntr.Seq, 4));
                sw.Write(cntr.YBlk.PadRight(3, ' '));
                sw.Write(ChkNullNumber(cntr.YBay, 3));
                sw.Write(ChkNullNumber(cntr.YRow, 3));
                sw.Write(ChkNullNumber(cntr.YTier, 1));
                sw.Write(cntr.Dgt.PadRight(1, ' '));
                sw.Write(cntr.CustH.PadRight(1, ' '));
                sw.Write(cntr.WkFi.PadRight(1, ' '));
                sw.Write(cntr.POLGT.PadRight(1, ' '));
                sw.Write(cntr.POLSeq.PadRight(1, ' '));
                sw.Write(cntr.PODGT.PadRight(1, ' '));
                sw.Write(cntr.PODSeq.PadRight(1, ' '));
                sw.Write(cntr.PLR.PadRight(5, ' '));
                sw.Write(cntr.Shifts.PadRight(1, ' '));
                // The line ends with 10 spaces. The VGM flag, VGM reference and 5-digit weight
                // written by the sheet overload are absent here.
                sw.WriteLine("".PadRight(10, ' '));
            }

            sw.WriteLine("***Refer to the following remark.".PadRight(198, ' '));

            for (int i = 0; i < lstRemarkIndex.Count; i++)
            {
                int sectionNo = i + 1;
                sw.Write(sectionNo.ToString().PadLeft(4, '0'));
                sw.Write(" ");
                // The remark layout matches the sheet overload but reads the recorded Cntr's
                // fields; Trim requires each of them to be non-null.
                sw.Write((p_lstCntr[lstRemarkIndex[i]].Remark).Trim().PadRight(70, ' '));
                sw.Write("BN/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BundleCno1.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BundleCno2.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BundleCno3.Trim().PadRight(12, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BundleCno4.Trim().PadRight(12, ' '));
                sw.Write("/*BB/LBH/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BreakBulkLength.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BreakBulkBreadth.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].BreakBulkHeight.Trim().PadRight(4, ' '));
                sw.Write("/");
                sw.Write(p_lstCntr[lstRemarkIndex[i]].Substance.Trim().PadRight(5, ' '));
                sw.WriteLine("".PadRight(40, ' '));
            }

            sw.WriteLine("***Refer to the following IMDG.".PadRight(198, ' '));

            for (int i = 0; i < lstIMDGIndex.Count; i++)
            {
                // Each IMDG item of the recorded container becomes its own line under that
                // container's section number.
                for (int j = 0; j < p_lstCntr[lstIMDGIndex[i]].lstIMDG.Count; j++)
                {
                    int sectionNo = i + 1;
                    sw.Write(sectionNo.ToString().PadLeft(4, '0'));
                    sw.Write(SetIMDGSaveFormat(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].DGClass, j));
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].UNNo.PadRight(4, ' '));
                    if (p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].NetWeight > 0)
                    {
                        // Net weight is multiplied by 1000 and written with its default ToString,
                        // right-aligned in 5 characters: 1.5 gives "1500", written " 1500".
                        sw.Write((p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].NetWeight * 1000).ToString().PadLeft(5, ' '));
                    }
                    else
                    {
                        sw.Write("".PadLeft(5, ' '));
                    }
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].SRisk1.PadRight(2, ' '));
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].SRisk2.PadRight(2, ' '));
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].SRisk3.PadRight(2, ' '));
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].SRisk4.PadRight(2, ' '));
                    sw.Write(p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].AcceptNo.PadRight(7, ' '));
                    sw.Write("".PadRight(116, ' '));
                    sw.WriteLine((p_lstCntr[lstIMDGIndex[i]].lstIMDG[j].Remark).PadRight(50, ' '));
                }
            }

            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Non-empty text is zero-filled on the left to p_iSize, so ("7", 3) gives "007"; empty
        /// text becomes p_iSize spaces. p_sContent must be non-null because its Length is read.
        /// </summary>
        private string ChkNullNumber(string p_sContent, int p_iSize)
        {
            string sResult = "";

            if (p_sContent.Length > 0)
            {
                sResult = p_sContent.PadLeft(p_iSize, '0');
            }
            else
            {
                sResult = p_sContent.PadRight(p_iSize, ' ');
            }

            return sResult;
        }

        /// <summary>
        /// Turns a temperature such as "-18.5C" into a 5-character right-aligned field. The last
        /// character is kept as a suffix, and the number before it is parsed with Convert.ToSingle,
        /// using the current culture, then truncated to an integer. "-18.5C" becomes "18.5", then
        /// 18, then "-18C", then " -18C"; "5.0F" gives "   5F". Empty input gives 5 spaces.
        /// </summary>
        private string ChkTemp(string p_sTemp)
        {
            string sResult = "";

            if (p_sTemp.Length > 0)
            {
                int degrees = 0;
                // The minus sign is split off before parsing so that it survives truncation:
                // "-0.5C" gives 0.5, then 0, then "-0C", whereas casting -0.5 directly would lose
                // the sign. A one-character input leaves nothing to parse and throws in either
                // branch.
                if ("-".Equals(p_sTemp.Substring(0, 1)))
                {
                    degrees = (int)Convert.ToSingle(p_sTemp.Substring(1, p_sTemp.Length - 2));
                    string sTmp = "-" + degrees.ToString() + p_sTemp.Substring(p_sTemp.Length - 1, 1);
                    sResult = sTmp.PadLeft(5, ' ');
                }
                else
                {
                    degrees = (int)Convert.ToSingle(p_sTemp.Substring(0, p_sTemp.Length - 1));
                    string sTmp = degrees.ToString() + p_sTemp.Substring(p_sTemp.Length - 1, 1);
                    sResult = sTmp.PadLeft(5, ' ');
                }
            }
            else
            {
                sResult = "".PadLeft(5, ' ');
            }

            return sResult;
        }
    }
}
