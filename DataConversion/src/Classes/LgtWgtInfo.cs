namespace DataConversion.Classes
{
    /// <summary>
    /// A lightweight item spread from fAfFrame to fFrFrame. Every field defaults to zero.
    /// </summary>
    public class LgtWgtInfo
    {
        public float fAfFrame = 0;          //The Frame of After End of Distirbution of Weight
        public float fFrFrame = 0;          //The Frame of Front End of Distribution of Weight
        public float fWgt = 0;              //Weight
        public float fLcg = 0;              //Longitudinal Center of Gravity
    }
}
