/*
 * Loads a lashing setup from a comma-separated text file into shared program state. Per-bay,
 * per-row forward and aft values and per-bay bridge values go into arrays on Program.gFrmMain,
 * then one line of floats goes into Program.gLashing. The line layout is the one LashingSave
 * writes, so the two classes must change together. After parsing, zero limits are replaced by
 * fixed defaults and three lashing angles are derived from the loaded lengths. A parse failure is
 * caught and reported in message boxes, leaving earlier assignments in place.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using Microsoft.VisualBasic;

namespace StowagePlanner.Classes
{
    class LashingRead
    {
       /// <summary>
       /// All work happens in the constructor. The StreamReader is opened outside the try, so a
       /// missing or locked file raises its exception to the caller instead of showing the error
       /// boxes.
       /// </summary>
       public LashingRead(string fileName)
        {
            using (StreamReader sr = new StreamReader(fileName ))
            {
                string sReadLine = "";

                int iArr = 0;

                // Primes the first line. Each step below parses the current line and then reads
                // the next one, so the reader always sits one line ahead.
                sReadLine = sr.ReadLine();
                
                try
                {
                    for (int r = 0; r < Program.gGeneral.NoBays; r++)
                    {
                        for (int c = 0; c < Program.gGeneral.DMaxRows; c++)
                        {
                            iArr = 0;

                            // Only the first four fields are read. The saved lines end with a
                            // comma, so Split yields a fifth, empty element that is ignored.
                            for (int h = 0; h < 4; h++)
                            {
                                Program.gFrmMain.FLashing[r, c, h] = int.Parse(sReadLine.Split(',')[iArr++]);
                            }

                            sReadLine = sr.ReadLine();
                            iArr = 0;

                            for (int h = 0; h < 4; h++)
                            {
                                Program.gFrmMain.ALashing[r, c, h] = int.Parse(sReadLine.Split(',')[iArr++]);
                            }

                            // After the last row this reads the bay's bridge line rather than
                            // another forward line.
                            sReadLine = sr.ReadLine();
                        }
                        iArr = 0;
                        // The bridge line holds the bay's forward value first, then its aft value.
                        Program.gFrmMain.FBridge[r] = int.Parse(sReadLine.Split(',')[iArr++]);
                        Program.gFrmMain.ABridge[r] = int.Parse(sReadLine.Split(',')[iArr++]);
                        sReadLine = sr.ReadLine();
                        iArr = 0;
                    }

                    // After the bay loop the current line is the blank separator, so this read
                    // moves to the parameter line without parsing it.
                    sReadLine = sr.ReadLine();
                    iArr = 0;
                    // There are 26 fields, parsed in the same order LashingSave writes them. A
                    // short line throws an IndexOutOfRangeException, which is handled by the catch
                    // below.
                    Program.gLashing.E2 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.E1 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.DiameterL = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.DiameterS = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.l2 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.l1 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SwlL = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SwlS = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.N1 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.N2 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.Racking20 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.Racking40 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.TF20 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.TF40 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.Compresive20 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.Compresive40 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SF20 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SF40 = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.ShipSpd = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.WindSpd = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.TwistLock = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SimulX = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SimulY = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.SimulZ = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.CntrWid = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);
                    Program.gLashing.CntrHgt = float.Parse(sReadLine.Split(',')[iArr++], CultureInfo.InvariantCulture);

                    // A zero, whether read from the file or already in the field, becomes a fixed
                    // default, so a saved zero cannot be told apart from an unset value.
                    if (Program.gLashing.Racking20 == 0) Program.gLashing.Racking20 = 15.29F;
                    if (Program.gLashing.Racking40 == 0) Program.gLashing.Racking40 = 15.29F;
                    if (Program.gLashing.TF20 == 0) Program.gLashing.TF20 = 25.48F;
                    if (Program.gLashing.TF40 == 0) Program.gLashing.TF40 = 25.48F;
                    if (Program.gLashing.Compresive20 == 0) Program.gLashing.Compresive20 = 86.44F;
                    if (Program.gLashing.Compresive40 == 0) Program.gLashing.Compresive40 = 86.44F;
                    // The first-tier compressive values are not in the file, so they are defaulted
                    // only while still zero in memory.
                    if (Program.gLashing.Compresive20fTier == 0) Program.gLashing.Compresive20fTier = 100.20F;
                    if (Program.gLashing.Compresive40fTier == 0) Program.gLashing.Compresive40fTier = 100.20F;
                    if (Program.gLashing.SF20 == 0) Program.gLashing.SF20 = 22.93F;
                    if (Program.gLashing.SF40 == 0) Program.gLashing.SF40 = 22.93F;
                    if (Program.gLashing.CntrHgt == 0) Program.gLashing.CntrHgt = 8.5F;
                    if (Program.gLashing.CntrWid == 0) Program.gLashing.CntrWid = 40.0F;
                    if (Program.gLashing.N1 == 0) Program.gLashing.N1 = 380F;
                    if (Program.gLashing.N2 == 0) Program.gLashing.N2 = 380F;

                    // Each angle is Asin(rise / lashing length) converted to degrees. CntrHgt is
                    // multiplied by 304.8 (millimetres per foot) and GearHgt is added once per
                    // tier crossed. For example, CntrHgt 8.5 gives 2590.8 per tier. A ratio above
                    // 1, including when l1 or l2 is zero, gives NaN rather than an exception.
                    Program.gLashing.AngleL1 = Math.Asin((Program.gLashing.CntrHgt * 304.8 * 2 + Program.gLashing.GearHgt * 3) / Program.gLashing.l2) * 180.0 / Math.PI;
                    Program.gLashing.AngleS1 = Math.Asin((Program.gLashing.CntrHgt * 304.8 + Program.gLashing.GearHgt * 2) / Program.gLashing.l1) * 180.0 / Math.PI;
                    Program.gLashing.AngleS2 = Math.Asin((Program.gLashing.CntrHgt * 304.8 + Program.gLashing.GearHgt * 1) / Program.gLashing.l1) * 180.0 / Math.PI;
                }
                catch (Exception ee)
                {
                    // Parsing stops at the first bad field. Fields after it keep their previous
                    // values, and the defaults and angles are skipped.
                    MessageBox.Show("Lashing data is wrong","Lashing Load Error"
                                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); 
                    MessageBox.Show("Error Content : " + ee.Message);
                }
            }
        }
    }
}
