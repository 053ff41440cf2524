/*
 * One room's id and name, plus the pending string values written from the data server and cleared
 * once sent.
 */
namespace BRARETIA.HotSOSConnector.Objects
{
    public class RoomPV
    {
        public string Name { get; set; }
        public string RoomID { get; set; }
        public string ServiceType { get; set; }
        public string ServiceAction { get; set; }
        public string DND { get; set; }
        public string GIR { get; set; }
        public string MUR { get; set; }
    }
}
