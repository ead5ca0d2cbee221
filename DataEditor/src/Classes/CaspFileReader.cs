/*
 * Parses two inputs for the data editor: a fixed-column text plan with a voyage header, container
 * rows and remark, IMDG and VGM sections, and a binary code table made of fixed-size records.
 * readPlan reads the plan line by line, filling a VoyageDescription from the $604 line and one
 * Cntr per container row. While doing so it records the indices of containers that carry remark,
 * DG or VGM remark numbers, and later section lines are matched to containers through those lists.
 * readCode skips a 20-byte header and reads the code tables in a fixed order through getChar, so
 * every field width and the order of reads must match the file layout exactly. Both methods show
 * any exception in a message box and return false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DataEditor.Classes
{

    // .inp 파일 처리를 위한 class

    #region class CaspFileReader
    partial class CaspFileReader
    {

        /// <summary>
        /// plan 파일 읽기
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="cn"></param>
        public bool readPlan(string fileName, ref List<Cntr> cn, ref VoyageDescription vd)
        {
            // Any parse or column error in any line ends the whole read in the catch below,
            // including a line shorter than the columns taken from it; containers already added
            // stay in cn.
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string data = "";
                    // At most one of these three flags is true at a time. A *** line whose tag
                    // matches none of them leaves the current section in force.
                    bool remark = false;
                    bool imdg = false;
                    bool vgm = false;
                    // Each list holds, as strings, the cn index of every container row whose
                    // remark, DG or VGM remark number column is not blank, in file order. The n-th
                    // line of a section goes to the n-th entry, not to the number written in the
                    // row.
                    List<string> remarkTemp = new List<string>();
                    List<string> imdgTemp = new List<string>();
                    List<string> vgmTemp = new List<string>();
                    // cn is emptied in place, so the caller's list object is reused and keeps
                    // whatever was parsed before an error.
                    cn.Clear();
                    // i is the index of the next container and stays equal to cn.Count, because it
                    // only grows right after cn.Add.
                    int i = 0;
                    while (!sr.EndOfStream)
                    {
                        data = sr.ReadLine();
                        // NUL characters become spaces so that blank fixed-width fields really are
                        // blank; Trim would not remove a NUL.
                        data = data.Replace("\0", " ");

                        // Every line needs at least four characters, since this tag is cut before
                        // any other test.
                        if (data.Substring(0, 4) == "$604")
                        {
                            // vd is replaced only when a $604 line appears, and a later one
                            // replaces it again; without one the caller's object is left as it
                            // was. The header must be at least 110 characters long.
                            vd = new VoyageDescription();
                            vd.VesselCode = data.Substring(4, 4).Trim();
                            vd.VesselName = data.Substring(9, 20).Trim();
                            vd.Voyage = data.Substring(30, 12).Trim();
                            vd.UserName = data.Substring(43, 12).Trim();
                            vd.DeparturePort = data.Substring(60, 3).Trim();
                            vd.DepartureDate = data.Substring(64, 8).Trim();
                            data.Substring(80, 4).Trim();
                            vd.ComVoyage = data.Substring(85, 12).Trim();
                            vd.PortVoyage = data.Substring(98, 12).Trim();
                            // readRoute receives the raw header line together with the newly
                            // filled vd.
                            readRoute(data, vd);
                        }
                        else if (data.Substring(0, 4) == "$600")
                        {
                            //Port Summary
                            continue;
                        }
                        else if (data.Substring(0, 3) == "***") //remark, imdg, vgm remark 시작
                        {
                            // The section tag sits at columns 26-29, so marker lines must be at
                            // least 30 characters long.
                            if (data.Substring(26, 4).ToUpper() == "REMA")
                            {
                                remark = true;
                                imdg = false;
                                vgm = false;
                            }
                            else if (data.Substring(26, 4).ToUpper() == "IMDG")
                            {
                                imdg = true;
                                remark = false;
                                vgm = false;
                            }
                            else if (data.Substring(26, 3).ToUpper() == "VGM")
                            {
                                vgm = true;
                                imdg = false;
                                remark = false;
                            }
                            continue;
                        }
                        #region REMARK 읽기
                        else if (remark == true) //remark
                        {
                            int no = int.Parse(data.Substring(0, 4));
                            if (no > 0)
                            {
                                int idx = int.Parse(remarkTemp[no - 1]);
                                if (idx < cn.Count)
                                {
                                    // Remark lines must be at least 158 characters long for the
                                    // substance field; a second remark line for the same container
                                    // overwrites these fields.
                                    cn[idx].Remark = data.Substring(5, 70).Trim();
                                    cn[idx].BundleCno1 = data.Substring(78, 12).Trim();
                                    cn[idx].BundleCno2 = data.Substring(91, 12).Trim();
                                    cn[idx].BundleCno3 = data.Substring(104, 12).Trim();
                                    cn[idx].BundleCno4 = data.Substring(117, 12).Trim();

                                    cn[idx].BreakBulkLength = data.Substring(138, 4).Trim();
                                    cn[idx].BreakBulkBreadth = data.Substring(143, 4).Trim();
                                    cn[idx].BreakBulkHeight = data.Substring(148, 4).Trim();

                                    cn[idx].Substance = data.Substring(153, 5).Trim();
                                }
                            }
                        }
                        #endregion
                        #region IMDG 읽기
                        else if (imdg == true) //IMDG
                        {
                            int no = int.Parse(data.Substring(0, 4));
                            if (no > 0)
                            {
                                int idx = int.Parse(imdgTemp[no - 1]);
                                if (idx < cn.Count)
                                {
                                    if (cn[idx].lstIMDG == null)
                                    {
                                        cn[idx].lstIMDG = new List<AddIMDGInfo>();
                                    }

                                    // Unlike remarks, each IMDG line adds a new entry, so one
                                    // container can hold several DG records; the list is created
                                    // on first use.
                                    cn[idx].lstIMDG.Add(new AddIMDGInfo());
                                    int sIdx = cn[idx].lstIMDG.Count - 1;

                                    cn[idx].lstIMDG[sIdx].DGClass = data.Substring(6, 2).Trim();
                                    cn[idx].lstIMDG[sIdx].UNNo = data.Substring(8, 4).Trim();
                                    // A blank net weight leaves the entry's default value; a
                                    // non-numeric one fails the whole read.
                                    if (data.Substring(12, 5).Trim() != "")
                                    {
                                        cn[idx].lstIMDG[sIdx].NetWeight = float.Parse(data.Substring(12, 5).Trim());
                                    }


                                    cn[idx].lstIMDG[sIdx].SRisk1 = data.Substring(17, 2).Trim();
                                    cn[idx].lstIMDG[sIdx].SRisk2 = data.Substring(19, 2).Trim();
                                    cn[idx].lstIMDG[sIdx].SRisk3 = data.Substring(21, 2).Trim();
                                    cn[idx].lstIMDG[sIdx].SRisk4 = data.Substring(23, 2).Trim();


                                    cn[idx].lstIMDG[sIdx].AcceptNo = data.Substring(25, 7).Trim();


                                    // IMDG lines must be at least 198 characters long for this
                                    // last field.
                                    cn[idx].lstIMDG[sIdx].Remark = data.Substring(148, 50).Trim();
                                }
                            }
                        }
                        #endregion
                        else if (vgm == true) //vgm Remark
                        {
                            int no = int.Parse(data.Substring(0, 4));
                            if (no > 0)
                            {
                                int idx = int.Parse(vgmTemp[no - 1]);
                                if (idx < cn.Count)
                                {
                                    // The VGM remark is all text after the 4-digit sequence number
                                    // up to the end of the line; each line appends one entry.
                                    cn[idx].lstVgmRemark.Add(data.Substring(4).Trim()); //50자리
                                }
                            }
                        }
                        else
                        {
                            // Once a *** marker has set a section flag nothing clears it, so
                            // container rows are only recognised before the first marker that
                            // names a section.
                            cn.Add(new Cntr());

                            // Container rows must be at least 193 characters long to reach the VGM
                            // remark number column.
                            cn[i].Bay = data.Substring(0, 2).Trim();
                            cn[i].Row = data.Substring(2, 2).Trim();
                            cn[i].Tier = data.Substring(4, 2).Trim();
                            cn[i].Cno = data.Substring(7, 11).Trim();
                            cn[i].Opr = data.Substring(19, 3).Trim();

                            cn[i].POR = data.Substring(22, 5).Trim();
                            cn[i].POL = data.Substring(27, 3).Trim();
                            cn[i].POD = data.Substring(30, 3).Trim();
                            cn[i].POD2 = data.Substring(33, 3).Trim();
                            cn[i].FinalPOD = data.Substring(36, 3).Trim();
                            cn[i].FinalDestination = data.Substring(39, 5).Trim();

                            cn[i].Type = data.Substring(44, 2).Trim();
                            cn[i].Size = data.Substring(46, 2).Trim();
                            cn[i].WGG = data.Substring(48, 3).Trim();

                            // WGG is up to three characters after trimming; a blank one makes
                            // Substring(0, 1) throw and ends the read.
                            string tempWGG = cn[i].WGG.Substring(0, 1);
                            switch (tempWGG)
                            {
                                //imo class number or unnumber or umn or mfag or class 9 m or undefined
                                case "X":
                                case "H":
                                case "M":
                                case "L":
                                case "U":
                                    break;
                                default:
                                    // Other first characters mean WGG is a weight in tenths: "235"
                                    // gives Wgt 23.5. A non-numeric value fails the read.
                                    cn[i].Wgt = (float)(float.Parse(data.Substring(48, 3).Trim()) / 10.0);
                                    break;
                            }


                            cn[i].FullEmpty = data.Substring(51, 1).Trim();
                            cn[i].DeliveryType = data.Substring(52, 1).Trim();
                            cn[i].SpecialLable = data.Substring(53, 2).Trim();
                            cn[i].Temperature = data.Substring(55, 5).Trim();

                            cn[i].DGRNo = data.Substring(60, 4).Trim();
                            if (cn[i].DGRNo.Trim() != "")
                            {
                                // The stored index lets the IMDG section find this row later.
                                imdgTemp.Add(i.ToString());
                            }

                            cn[i].Voyage = data.Substring(64, 12).Trim();
                            cn[i].VesselCode2 = data.Substring(76, 4).Trim();
                            cn[i].VesselVoyage2 = data.Substring(80, 12).Trim();

                            cn[i].OverDimHeight = data.Substring(92, 3).Trim();
                            cn[i].OverDimFore = data.Substring(95, 3).Trim();
                            cn[i].OverDimAfter = data.Substring(98, 3).Trim();
                            cn[i].OverDimPort = data.Substring(101, 3).Trim();
                            cn[i].OverDimStarboard = data.Substring(104, 3).Trim();

                            cn[i].OverSlotHeight = data.Substring(107, 1).Trim();
                            cn[i].OverSlotPort = data.Substring(108, 1).Trim();
                            cn[i].OverSlotStarboard = data.Substring(109, 1).Trim();

                            cn[i].RemarkRNo = data.Substring(110, 4).Trim();
                            if (cn[i].RemarkRNo.Trim() != "")
                            {
                                // Same pairing as for DG rows, used by the remark section.
                                remarkTemp.Add(i.ToString());
                            }

                            cn[i].COD = data.Substring(114, 3).Trim();
                            cn[i].PrePosition = data.Substring(117, 6).Trim();

                            cn[i].POS = data.Substring(124, 3).Trim();
                            cn[i].ShiftReason = data.Substring(127, 3).Trim();
                            cn[i].ShiftAccount = data.Substring(130, 6).Trim();


                            cn[i].BLNo = data.Substring(136, 16).Trim();
                            cn[i].Sc = data.Substring(152, 1).Trim();

                            cn[i].Hi = data.Substring(153, 2).Trim();
                            cn[i].Ac = data.Substring(155, 2).Trim();

                            cn[i].Flip = data.Substring(157, 1).Trim();
                            cn[i].Door = data.Substring(158, 1).Trim();

                            cn[i].Gc = data.Substring(159, 2).Trim();
                            cn[i].Seq = data.Substring(161, 4).Trim();

                            cn[i].YBlk = data.Substring(165, 3).Trim();
                            cn[i].YBay = data.Substring(168, 3).Trim();
                            cn[i].YRow = data.Substring(171, 3).Trim();
                            cn[i].YTier = data.Substring(174, 1).Trim();

                            cn[i].Dgt = data.Substring(175, 1).Trim();
                            cn[i].CustH = data.Substring(176, 1).Trim();
                            cn[i].WkFi = data.Substring(177, 1).Trim();
                            cn[i].POLGT = data.Substring(178, 1).Trim();
                            cn[i].POLSeq = data.Substring(179, 1).Trim();
                            cn[i].PODGT = data.Substring(180, 1).Trim();
                            cn[i].PODSeq = data.Substring(181, 1).Trim();
                            cn[i].PLR = data.Substring(182, 5).Trim();
                            cn[i].Shifts = data.Substring(187, 1).Trim();

                            if (data.Substring(188, 1) == "V")
                            {
                                // isVGM is set only by a literal V in column 188; any other
                                // character leaves the default.
                                cn[i].isVGM = true;
                            }

                            // This value is stored untrimmed; only the blank test below trims it.
                            cn[i].VgmRemarkRNo = data.Substring(189, 4);
                            if (cn[i].VgmRemarkRNo.Trim() != "")
                            {
                                vgmTemp.Add(i.ToString());
                            }

                            // Rows of 198 characters or more carry a VGM weight in columns
                            // 193-197, divided by 1000: "23500" gives 23.5, and a blank field
                            // counts as 0. A positive VGM weight replaces the WGG weight, while
                            // zero keeps it.
                            if (data.Length >= 198)
                            {
                                //VGM Weight     5   long   4byte        CHAR(1)CHAR(5)
                                string tempVgmWeight = data.Substring(193, 5).Trim() == "" ? "0" : data.Substring(193, 5).Trim();
                                float tempFVgmWeight = (float)(int.Parse(tempVgmWeight) / 1000.0);
                                if (tempFVgmWeight > 0)
                                {
                                    cn[i].Wgt = tempFVgmWeight;
                                }
                            }

                            // placeCntr sees the row once its columns and weight are final;
                            // remark, IMDG and VGM data are attached to it only by later section
                            // lines.
                            placeCntr(cn[i]);
                            i++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the message box is the only report; planRead is skipped, and vd may
                // already hold a new header.
                MessageBox.Show(e.Message, "Error");
                return false;
            }
            // planRead gets the complete list, with section data attached, only after the reader
            // is closed.
            planRead(cn);
            return true;
        }

        /// <summary>
        /// code 파일 읽기
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="cd"></param>
        public bool readCode(string fileName, ref Codes cd)
        {
            try
            {
                // The FileStream is handed to the StreamReader, whose disposal at the end of the
                // using block also closes it; only its base stream is read.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                using (StreamReader fr = new StreamReader(fs, System.Text.Encoding.Default))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (fs != null)
                    {

                        // Every read below goes through this BinaryReader, so the position
                        // advances by exactly what each getChar call consumes, starting after the
                        // 20-byte header.
                        BinaryReader br = new BinaryReader(fr.BaseStream);
                        br.BaseStream.Seek(20, SeekOrigin.Begin);

                        // cd is replaced before any table is read, so a truncated file leaves the
                        // caller a partly filled Codes object while the method returns false.
                        cd = new Codes();
                        cd.PortCode = new PortCodeClass[60];
                        cd.OperatorCode = new OperatorCodeClass[32];
                        // Each port record is 35 bytes: 27 bytes of text fields followed by two
                        // 4-byte integers for the colours.
                        for (int i = 0; i < 60; i++)
                        {
                            cd.PortCode[i] = new PortCodeClass();
                            cd.PortCode[i].UNLocCodeHead = getChar(br, 2, 1).Trim();
                            cd.PortCode[i].UNLocCodeBody = getChar(br, 3, 1).Trim();
                            cd.PortCode[i].CodeHead = getChar(br, 2, 1).Trim();
                            cd.PortCode[i].CodeBody = getChar(br, 3, 1).Trim();

                            cd.PortCode[i].Name = getChar(br, 15, 1).Trim();
                            cd.PortCode[i].Prefix = getChar(br, 1, 1).Trim();
                            cd.PortCode[i].Region = getChar(br, 1, 1).Trim();
                            // Type 5 reads a 4-byte integer and hands it over as its decimal
                            // string.
                            cd.PortCode[i].ForeColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                            cd.PortCode[i].BackColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                        }
                        // Each operator record is 27 bytes: 16 bytes of text, two 4-byte colours
                        // and 3 trailing bytes.
                        for (int i = 0; i < 32; i++)
                        {
                            cd.OperatorCode[i] = new OperatorCodeClass();
                            cd.OperatorCode[i].Code = getChar(br, 3, 1).Trim();
                            cd.OperatorCode[i].Name = getChar(br, 12, 1).Trim();
                            cd.OperatorCode[i].Prefix = getChar(br, 1, 1).Trim();
                            cd.OperatorCode[i].ForeColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                            cd.OperatorCode[i].BackColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                            // These 3 bytes are read only to move past them to the next record.
                            getChar(br, 3, 1);
                        }

                        // 32 prefixes of 4 bytes each.
                        cd.ContainerPrefixCode = new string[32];
                        for (int i = 0; i < 32; i++)
                        {
                            cd.ContainerPrefixCode[i] = getChar(br, 4, 1).Trim();
                        }

                        // Each delivery record is 16 bytes: 8 bytes of text and two 4-byte
                        // colours.
                        cd.DeliveryCode = new DeliveryCodeClass[32];
                        for (int i = 0; i < 32; i++)
                        {
                            cd.DeliveryCode[i] = new DeliveryCodeClass();
                            cd.DeliveryCode[i].Code = getChar(br, 1, 1).Trim();
                            cd.DeliveryCode[i].Name = getChar(br, 7, 1).Trim();
                            cd.DeliveryCode[i].ForeColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                            cd.DeliveryCode[i].BackColor = Comm.ConvertToCSColor(getChar(br, 0, 5));
                        }

                        // 50 rotation entries of 5 bytes each.
                        cd.PortRotationCode = new string[50];
                        for (int i = 0; i < 50; i++)
                        {
                            cd.PortRotationCode[i] = getChar(br, 5, 1).Trim();
                        }


                        // 120 four-byte codes, filled row by row.
                        cd.SizeTypeCode = new string[10, 12];
                        for (int i = 0; i < 10; i++)
                        {
                            for (int j = 0; j < 12; j++)
                            {
                                cd.SizeTypeCode[i, j] = getChar(br, 4, 1).Trim();
                            }
                        }

                        // The file order is i, then j, then k, but values are stored at [i, k, j]:
                        // the second value read goes to [0, 1, 0] and the 61st to [0, 0, 1]. Each
                        // value is a 2-byte integer, 28,800 bytes in all.
                        cd.AverageWeightCode = new int[60, 60, 4];
                        for (int i = 0; i < 60; i++)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                for (int k = 0; k < 60; k++)
                                {
                                    cd.AverageWeightCode[i, k, j] = int.Parse(getChar(br, 0, 3));
                                }
                            }
                        }

                        // Here the file order matches the index order: 36 two-byte integers.
                        cd.WeightClassCode = new int[2, 6, 3];
                        for (int i = 0; i < 2; i++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                for (int k = 0; k < 3; k++)
                                {
                                    cd.WeightClassCode[i, j, k] = int.Parse(getChar(br, 0, 3));
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Fail to Convert File. Please Check Again.");
                    }
                }

            }
            catch (Exception e)
            {
                // Errors from any read, including EndOfStreamException on a short file, are shown
                // without a caption and turn into false.
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }
        #region private method

        // Filled in by the stowage planner: the header route, the bay cell of each unit and the units
        // of the values it keeps in other units.
        partial void readRoute(string data, VoyageDescription vd);
        partial void placeCntr(Cntr c);
        partial void planRead(List<Cntr> cn);

        private bool setIdx(Cntr c)
        {
            return false;
        }
        /// <summary>
        /// 지정길이 만큼 읽어온다.
        /// </summary>
        /// <param name="br">BinaryReader</param>
        /// <param name="leng">읽을 길이</param>
        /// <param name="typ">1 -> string, 2 -> float, 3 -> interger, 4 -> byte, 5-> long</param>
        /// <returns></returns>
        private string getChar(BinaryReader br, int leng, int typ)
        {
            // A typ outside 1-5 reads nothing and returns an empty string, so the stream does not
            // advance.
            string rtnChar = "";
            if (typ == 1)
            {
                // Exactly leng bytes are read and decoded in the system default encoding, so the
                // stream position always advances by the field width.
                rtnChar = System.Text.Encoding.Default.GetString(br.ReadBytes(leng));
            }
            else if (typ == 2)
            {
                // leng is ignored for types 2-5, where the width comes from the type: 4 bytes
                // here, 2 for type 3, 1 for type 4 and 4 for type 5. The float is widened to
                // double before it is formatted.
                rtnChar = Convert.ToString(Convert.ToDouble(br.ReadSingle()));
            }
            else if (typ == 3)
            {
                // BinaryReader reads these integers in little-endian order.
                rtnChar = Convert.ToString(br.ReadInt16());
            }
            else if (typ == 4)
            {
                rtnChar = Convert.ToString(br.ReadByte());
            }
            else if (typ == 5)
            {
                rtnChar = Convert.ToString(br.ReadInt32());
            }

            return rtnChar;
        }
        #endregion
    }
    #endregion

} //end of namepsace
