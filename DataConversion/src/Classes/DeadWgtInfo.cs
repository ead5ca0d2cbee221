namespace DataConversion.Classes
{
    /// <summary>
    /// One deadweight or constant item: a weight, its centre of gravity, and the frame span it is
    /// spread over.
    /// </summary>
    public class DeadWgtInfo
    {
        public string sItem;                //DEAD WEIGHT AND CONSTANT
        public float fWgt;                  //WEIGHT(ton)
        public float fLcg;                  //LCG Position
        public float fVcg;                  //VCG Position
        public float fTcg;                  //TCG Position
        public float fAfFrame;              //The Frame of After End of Loading
        public float fFrFrame;              //The Frame of Front End of Loading
    }
}
