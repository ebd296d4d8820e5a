/*
 * A MongoDB document for one notification tied to a boat and a user, with its ObjectId _id hidden
 * from System.Text.Json output. All other stored keys equal their property names.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Models
{
    public class NotificationData
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }
        public string NotificationID { get; set; }
        public string BoatID { get; set; }
        public string AlertName { get; set; }
        public string NotificationType { get; set; }
        public string BoatName { get; set; }
        public string Status { get; set; }
        public string MobileKey { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// ReceivedTime is a string here, so sorting on it is textual and no UTC conversion
        /// applies.
        /// </summary>
        public string ReceivedTime { get; set; }
        public bool Isactive { get; set; }
    }
}
