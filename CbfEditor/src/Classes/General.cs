using System.Collections;

namespace CbfEditor.Classes
{
    /// <summary>
    /// The vessel (first line of its .vif) and the forecast being edited: the "11" header fields,
    /// the "46" general and "47" AK/BB bookings (one Hashtable per record, keyed by field name and
    /// PORT) and the "80" remarks.
    /// </summary>
    class General
    {
        public string Ver, VCode, VName, CallSign;
        public string VoyageNo = "", POL = "", RouteCode = "", DateMsg = "", ETA = "", PreFinal = "", PriorDay = "";
        public ArrayList alGen = new ArrayList();
        public ArrayList alSpc = new ArrayList();
        public ArrayList alRemark = new ArrayList();
    }
}
