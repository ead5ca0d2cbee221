/*
 * Writes each tank's current fill state to a text file, one comma-separated line per tank in
 * Program.gTank order; File.CreateText replaces any existing file.
 */
using System;
using System.Globalization;

namespace StowagePlanner.Classes
{
    public class TankSave
    {
        /// <summary>
        /// Son KULLANDIÐIM DEÐERLERÝ MUHAFAZA ETMEK ÝÇÝN KULLANILAN SINIF
        /// </summary>
        /// <param name="fileName">Yenilenen DOSYA</param>
        public TankSave(string fileName)
        {
            using (System.IO.StreamWriter file =
            System.IO.File.CreateText(fileName))
            {
                String line = "";
                for (int i = 0; i < Program.gGeneral.NoTanks; i++)
                {
                    line = "";
                    // Field positions must match what TankRead parses: 0 name, 1 volume, 2
                    // percent, 3 Sg, 4 weight, 5 level, 6 flag.
                    line = line + Program.gTank[i].Tkname.ToString().Trim() + ",";
                    // Invariant culture writes a dot as the decimal separator, so numbers never
                    // add commas that would shift the fields.
                    line = line + Program.gTank[i].VolumeCuM.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                    line = line + Program.gTank[i].VolumeP.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                    line = line + Program.gTank[i].Sg.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                    line = line + Program.gTank[i].Weigt.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                    line = line + Program.gTank[i].LevelC.ToString(CultureInfo.InvariantCulture).Trim() + ",";
                    line = line + Program.gTank[i].isMxFsm.ToString().Trim();

                    file.WriteLine(line);
                }
            }
        }
    }
}
