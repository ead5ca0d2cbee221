/*
 * Holds vessel, voyage, user, departure and route details as plain strings, all null until
 * assigned.
 */
namespace StowagePlanner.Classes
{
    class VoyageDescription
    {
        public string VesselCode;
        public string VesselName;
        public string Voyage;
        public string UserName;
        public string DeparturePort;
        public string DepartureDate;
        public string PortVoyage;
        public string ComVoyage;
        public string Route;
    }
}
