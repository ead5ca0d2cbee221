/*
 * Restores each tank's saved fill state from a comma-separated file, one line per tank in the same
 * order as Program.gTank. Fields are parsed by position as name, volume, percent, Sg, weight,
 * level and the max-FSM flag, matching what TankSave writes.
 */
using System;
using System.Globalization;

namespace StowagePlanner.Classes
{
    public class TankRead
    {
        /// <summary>
        /// Son KULLANDIÐIM DEÐERLERÝ PROGRAM AÇILIÞINDA OKUMAK ÝÇÝN KULLANILAN SINIF
        /// </summary>
        /// <param name="fileName">Read edilen dosya</param>
        public TankRead(string fileName)
        {
            using (System.IO.StreamReader w =
          new System.IO.StreamReader(fileName))
            {
                String line = "";

                String Tkname;
                double LevelC;
                double Sg;
                double tVolume;
                double tVolumeP;
                double tWeigt;
                bool isMxFsm;

                // Exactly NoTanks lines are read; a shorter file makes ReadLine return null and
                // the Split call throws.
                for (int i = 0; i < Program.gGeneral.NoTanks; i++)
                {
                    line = w.ReadLine();
                    Tkname = line.Split(',')[0];
                    // double.Parse uses the invariant culture, just as ToString does on save.
                    LevelC = double.Parse(line.Split(',')[5], CultureInfo.InvariantCulture);
                    Sg = double.Parse(line.Split(',')[3], CultureInfo.InvariantCulture);
                    tVolume = double.Parse(line.Split(',')[1], CultureInfo.InvariantCulture);
                    tVolumeP = double.Parse(line.Split(',')[2], CultureInfo.InvariantCulture);
                    tWeigt = double.Parse(line.Split(',')[4], CultureInfo.InvariantCulture);
                    isMxFsm = bool.Parse(line.Split(',')[6]);
                    // A line is applied only if its name matches the tank at the same index; other
                    // tanks are not searched.
                    if (Tkname == Program.gTank[i].Tkname.Trim())
                    {
                        // Each setter recomputes the others from its own input, so the final state
                        // comes from Weigt, turned into volume with the Sg set just before, then
                        // isMxFsm.
                        Program.gTank[i].LevelC = LevelC;
                        Program.gTank[i].Sg = Sg;
                        Program.gTank[i].VolumeCuM = tVolume;
                        Program.gTank[i].VolumeP = tVolumeP;
                        Program.gTank[i].Weigt = tWeigt;
                        Program.gTank[i].isMxFsm = isMxFsm;
                    }
                }
            }
        }
    }
}
