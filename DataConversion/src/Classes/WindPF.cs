/*
 * Holds one row of wind data: a draft and three float values stored alongside it.
 */
namespace DataConversion.Classes
{
    public class WindPF
    {
        public float fDraft;            //DRAFT
        public float sLwl;
        public float sWindArea;         //AREA
        public float sHeellever;
    }
}
