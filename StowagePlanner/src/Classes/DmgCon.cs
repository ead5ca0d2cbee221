/*
 * Plain holder pairing a Disp value with a MinGM value.
 */
namespace StowagePlanner.Classes
{
    internal class DmgCon
    {
        public double Disp;
        public double MinGM;
    }
}
