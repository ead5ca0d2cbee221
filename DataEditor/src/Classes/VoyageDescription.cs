/*
 * Carries one voyage's header strings, vessel, voyage, user and departure details, as public
 * fields with no logic.
 */
namespace DataEditor.Classes
{
    public class VoyageDescription
    {
        public string VesselCode;
        public string VesselName;
        public string Voyage;
        public string UserName;
        public string DeparturePort;
        public string DepartureDate;
        public string PortVoyage;
        public string ComVoyage;
    }
}
