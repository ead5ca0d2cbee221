using StowagePlanner.Classes;

namespace StowagePlanner
{
    class Constant
    {
        public const BayHold BayorHold = StowagePlanner.BayHold.Hatch;

        /// <summary>
        /// Number of angle entries used by default for GZ per angle in the limit table.
        /// </summary>
        public const int iNoGZAngle = 8;            // Limit Table에서 Angle per GZ의 Default Length
        public const float fReqArea30 = 0.055f;      // Steel Bulk Rule Req. Area 30
        public const float fReqArea40 = 0.09f;	    // Steel Bulk Rule Req. Area 40
        public const float fReqArea3040 = 0.03f;      // Steel Bulk Rule Req. Area 3040
        public const float fReqGZ30 = 0.2f;          // Steel Bulk Rule Req.Max. GZ
        /// <summary>
        /// Required angle for maximum GZ.
        /// </summary>
        public const int iReqMaxGz = 25;
        public const float fReqGoM = 0.15f;          // Steel Bulk Rule Req. GoM
    };
}
