/*
 * Shapes for the API's farm, owner, worker and flight-sheet lists, read by id and name; full_name
 * is overwritten by GetFarms with the farm name and its owner's name.
 */
namespace ASconfigLib
{
    public class Farms
    {
        public int id { get; set; }
        public string name { get; set; }
        public string full_name { get; set; }
        public Owners owner { get; set; }
    }

    public class Owners
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Workers
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class FlightSheets
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
