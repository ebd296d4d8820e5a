/*
 * Gathers communication values under five room prefixes, a keepalive time and the latest GPSEntry.
 * It has no Bson attributes, so stored keys equal the property names.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Models
{
    public class RoomStatus
    {
        public string CPR_Communication { get; set; }
        public string ENG_Communication { get; set; }
        public string CSR_Communication { get; set; }
        public string ACR_Communication { get; set; }
        public string DFR_Communication { get; set; }
        public string KeepaliveTime { get; set; }
        public GPSEntry LatestGPS { get; set; }
    }
}
