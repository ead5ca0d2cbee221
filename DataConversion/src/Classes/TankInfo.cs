using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// One tank with its sounding table.
    /// </summary>
    public class TankInfo
    {
        public String sTkname;
        public String sTkType;
        public int tankNo;                  //Tank Number

        /// <summary>
        /// Capacity is a percentage, not a volume.
        /// </summary>
        public float fCapacity = 0.0F;      //Capacity(%)
        public float fDensity = 0.0F;       //Density(ton/㎥)
        public float fAfFrame = 0.0F;       //After
        public float fFrFrame = 0.0F;       //Front
        /// <summary>
        /// The arrays below are parallel, each indexed from 0 to iNoTkVol - 1. Entry i of every
        /// array describes the level fLevel[i].
        /// </summary>
        public int iNoTkVol = 0;            //No. of Levels

        public float[] fLevel;          //DRAFT(meter)
        public float[] fVolume;         //VOLUME(㎥)
        public float[] fLcg;            //LCG(meter)
        public float[] fVcg;            //VCG(meter)
        public float[] fTcg;            //TCG(meter)
        public float[] fFsm;            //FSM(ton- meter)

        /// <summary>
        /// The midpoint bounds and the Mx values are single values for the whole tank, not per
        /// level.
        /// </summary>
        public float fMidBtm;           //BTM CL
        public float fMidTop;           //TOP
        public float fMidPrt;           //PORT
        public float fMidStb;           //STBD
        public float fMxLcg;            //Max TK LCG
        public float fMxVcg;            //Max TK VCG
        public float fMxTcg;            //Max TK TCG
        public float fMxFsm;            //Max TK FSM
    }
}
