namespace DataConversion.Classes
{
    /// <summary>
    /// Each field comment gives the [Xn] input slot the value maps to. There are no slots X16 or
    /// X17.
    /// </summary>
    public class LashingPattern
    {
        //Lashing pattern Info
        public float e2;			//[X0]
        public float e1;			//[X1]
        public float DiameterL;		//[X2]
        public float DiameterS;		//[X3]
        public float l2;			//[X4]
        public float l1;			//[X5]
        public float SwlL;			//[X6]
        public float SwlS;			//[X7]
        public float Racking20;		//[X8]
        public float Racking40;		//[X9]
        public float TF20;			//[X10]
        public float TF40;			//[X11]
        public float Compresive20;	//[X12]
        public float Compresive40;	//[X13]
        public float SF20;			//[X14]
        public float SF40;			//[X15]
        public float ShipSpd;		//[X18]
        public float WindSpd;		//[X19]
        public float TwistLock;		//[X20]
        public float SimulX;		//[X21]
        public float SimulY;		//[X22]
        public float SimulZ;		//[X23]
        public float N1;			//[X24]
        public float N2;			//[X25]
        public float CntrWid;		//[X26]
        public float CntrHgt;		//[X27]
        /// <summary>
        /// The default of 25 applies whenever no input sets this value.
        /// </summary>
        public float GearHgt = (float)25;	//[X28]
        public double AngleL1;		//[X29]
        public double AngleS1;		//[X30]
        public double AngleS2;		//[X31]

        public bool    boolSimul;   //Input[X32]
        public double  SimulGM;		//[X33]
        public double  SimulDf;		//[X34]

        //Big lashing
        public int[,,] FLashing;
        public int[,,] ALashing;

        //Bridge lashing
        public int[] FBridge;
        public int[] ABridge;
    }
}
