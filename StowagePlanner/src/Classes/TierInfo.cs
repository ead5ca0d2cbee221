namespace StowagePlanner.Classes
{
    /// <summary>
    /// Tier label and its vertical centre of gravity.
    /// </summary>
    class TierInfo
    {
        public string No = "";
        public double Vcg = 0;
    }
}
