using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using StowagePlanner;
using StowagePlanner.Classes;

namespace DataEditor.Classes
{
    /// <summary>
    /// The stowage planner's part of the plan reader whose layout lives in
    /// DataEditor/src/Classes/CaspFileReader.cs (linked into this program): the route in the
    /// plan header, the bay cell of each unit, and the shift list, outbound list, tank and
    /// discharging-count files written by CaspFileWriter.
    /// </summary>
    partial class CaspFileReader
    {
        // Set while a list that is not the plan itself is read: its units get no bay cell.
        private bool bListOnly = false;

        partial void readRoute(string data, VoyageDescription vd)
        {
            if (data.Length >= 115) vd.Route = data.Substring(110, 5).Trim();
        }

        /// <summary>
        /// Puts a unit read from the plan into its bay cell (gBay[b].DCntr/HCntr) with its indexes
        /// and system size/type (list units get only the size/type); a unit whose position the vessel has not goes to gCntrErr.
        /// </summary>
        partial void placeCntr(Cntr c)
        {
            if (Program.gGeneral == null || Program.gBay == null) return;

            string sst = Program.gFuncTool.GetSysSizeType(c.Type, c.Size);
            if (sst.Length >= 2)
            {
                c.sysType = sst.Substring(0, sst.Length - 2);
                c.sysSize = sst.Substring(sst.Length - 2);
            }
            // the units of a list (shift list, outbound list) get their system size/type but no cell
            if (bListOnly) return;

            if (Program.gGeneral.getBayRowTierIndex(c.Bay, c.Row, c.Tier, ref c.bidx, ref c.ridx, ref c.tidx, ref c.dhidx))
            {
                // dhidx 0 is a deck cell, 1 a hold cell (General.getRowTierIndex).
                if (c.dhidx == 0)
                    Program.gBay[c.bidx].DCntr[c.ridx, c.tidx] = c;
                else
                    Program.gBay[c.bidx].HCntr[c.ridx, c.tidx] = c;
            }
            else
            {
                Program.gCntrErr.Add(c);
            }
        }

        /// <summary>
        /// The IMDG net weight is kept in tons; the file holds it in kilograms
        /// (CaspFileWriter.writePlan writes NetWeight * 1000).
        /// </summary>
        partial void planRead(List<Cntr> cn)
        {
            foreach (Cntr c in cn)
                if (c.lstIMDG != null)
                    foreach (AddIMDGInfo d in c.lstIMDG) d.NetWeight = d.NetWeight / 1000;
        }

        public bool readPlan_Test(string fileName, ref List<Cntr> cn, ref VoyageDescription vd)
        {
            return readPlan(fileName, ref cn, ref vd);
        }

        /// <summary>
        /// Reads a file in the plan layout (the shift list .sft) without placing its units.
        /// </summary>
        public bool readTempPlan(string fileName, ref List<Cntr> cn, ref VoyageDescription vd)
        {
            bListOnly = true;
            try
            {
                return readPlan(fileName, ref cn, ref vd);
            }
            finally
            {
                bListOnly = false;
            }
        }

        /// <summary>
        /// Reads an outbound list (.obl, plan layout) into OBLCntr entries.
        /// </summary>
        public bool readOBLList(string fileName, ref List<OBLCntr> ol)
        {
            List<Cntr> cn = new List<Cntr>();
            VoyageDescription vd = new VoyageDescription();
            bool bResult = readTempPlan(fileName, ref cn, ref vd);
            ol.Clear();
            foreach (Cntr c in cn)
            {
                OBLCntr o = new OBLCntr();
                o.cntr = c;
                ol.Add(o);
            }
            return bResult;
        }

        /// <summary>
        /// Reads a tank file (.tks, CaspFileWriter.writeTank) into Program.gTank and the
        /// container VCG percent and sea water density of Program.gStability.
        /// </summary>
        public bool readTank(string fileName)
        {
            if (Program.gTank == null || Program.gStability == null) return false;
            if (!readTank(fileName, ref Program.gTank)) return false;
            using (BinaryReader br = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
            {
                br.BaseStream.Seek(20 + 100 * 30, SeekOrigin.Begin);
                Program.gStability.fCntrVcgPercent = br.ReadSingle();
                Program.gStability.fSeaWaterDensity = br.ReadSingle();
            }
            return true;
        }

        public bool readTank(string fileName, ref Tank[] tanks)
        {
            try
            {
                using (BinaryReader br = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
                {
                    // 20-byte title, then 100 records of seven floats and a short.
                    br.BaseStream.Seek(20, SeekOrigin.Begin);
                    for (int i = 0; i < 100; i++)
                    {
                        float weight = br.ReadSingle();
                        float volumeP = br.ReadSingle();
                        br.ReadSingle(); br.ReadSingle(); br.ReadSingle(); // VCG, LCG, TCG follow from the fill
                        float sg = br.ReadSingle();
                        br.ReadSingle(); // FSM follows from the fill
                        short mxFsm = br.ReadInt16();
                        if (tanks != null && i < tanks.Length && tanks[i] != null)
                        {
                            tanks[i].Sg = sg;
                            tanks[i].VolumeP = volumeP;
                            tanks[i].isMxFsm = mxFsm == 1;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a discharging count file (&lt;V&gt;_&lt;POD&gt;.dcp, CaspFileWriter.writeDischargingCount):
        /// position, container number, operator, POL and POD per line.
        /// </summary>
        public bool readDischargingCount(string fileName, ref List<Cntr> cn)
        {
            cn.Clear();
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    if (line.Length < 32) continue;
                    Cntr c = new Cntr();
                    c.Bay = line.Substring(0, 2).Trim();
                    c.Row = line.Substring(2, 2).Trim();
                    c.Tier = line.Substring(4, 2).Trim();
                    c.Cno = line.Substring(7, 11).Trim();
                    c.Opr = line.Substring(19, 3).Trim();
                    c.POL = line.Substring(27, 3).Trim();
                    c.POD = line.Substring(30, Math.Min(3, line.Length - 30)).Trim();
                    cn.Add(c);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error");
                return false;
            }
            return true;
        }
    }
}
