/*
 * Writes the same lashing state back to a text file, replacing any existing file. For each bay it
 * writes a forward line and an aft line per row, then a bridge line, all taken from
 * Program.gFrmMain. One blank line and a single line of 26 Program.gLashing parameters follow. The
 * order of values and lines is exactly the one LashingRead consumes, so a change here needs the
 * matching change there. Derived angles, first-tier compressive values and GearHgt are not
 * written.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using Microsoft.VisualBasic;

namespace StowagePlanner.Classes
{
    class LashingSave
    {
       public LashingSave(string fileName)
        {
            // File.CreateText truncates an existing file, so a failure partway through leaves only
            // what was written so far.
            using (StreamWriter sr = File.CreateText(fileName))
            {
                string sWriteline  = "";
             

                // The nesting mirrors the reader: bay outer, row inner, with the bridge line after
                // each bay's rows. NoBays and DMaxRows must match when the file is read back.
                for (int r = 0; r < Program.gGeneral.NoBays; r++)
                {
                    for (int c = 0; c < Program.gGeneral.DMaxRows; c++)
                    {
                        sWriteline = "";
                        for (int h = 0; h < 4; h++)
                        {
                            // Every value, including the last, is followed by a comma, so each
                            // line ends with one. The reader ignores the empty trailing field.
                            sWriteline += Program.gFrmMain.FLashing[r, c, h].ToString().Trim() + ",";
                        }
                        sr.WriteLine(sWriteline);

                        sWriteline = "";
                        for (int h = 0; h < 4; h++)
                        {
                            sWriteline += Program.gFrmMain.ALashing[r, c, h].ToString().Trim() + ",";
                        }
                        sr.WriteLine(sWriteline);
                    }

                    sWriteline = "";
                    // Forward bridge value first, then aft, which is the order LashingRead assigns
                    // FBridge and ABridge.
                    sWriteline += Program.gFrmMain.FBridge[r].ToString().Trim() + ",";
                    sWriteline += Program.gFrmMain.ABridge[r].ToString().Trim() + ",";
                    sr.WriteLine(sWriteline);
                    sWriteline = "";
                }

                // sWriteline is empty here because it was reset after the last bridge line. This
                // writes the blank separator line that LashingRead skips before the parameters.
                sr.WriteLine(sWriteline);
                sWriteline = "";
                // Values use the invariant number format (decimal point), as LashingRead reads them.
                sWriteline += Program.gLashing.E2.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.E1.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.DiameterL.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.DiameterS.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.l2.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.l1.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SwlL.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SwlS.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.N1.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.N2.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.Racking20.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.Racking40.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.TF20.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.TF40.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.Compresive20.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.Compresive40.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SF20.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SF40.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.ShipSpd.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.WindSpd.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.TwistLock.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SimulX.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SimulY.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.SimulZ.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.CntrWid.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                sWriteline += Program.gLashing.CntrHgt.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                // All 26 parameters go on one line. Appending or removing a field here shifts
                // every index on the reading side.
                sr.WriteLine(sWriteline);            
            }
        }
    }
}
