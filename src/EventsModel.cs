/*
 * Defines two MongoDB document shapes tied to a boat: AlertEventData and EventData. Both carry the
 * same MAC, position, time-zone and trigger fields. They differ only in their tail: alerts add
 * AlertType, AlertName, AlertRoom and Origin, while events add EventType and EventRoom. In both,
 * the ObjectId is mapped to _id and hidden from System.Text.Json output.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Models
{
    public class AlertEventData
    {
        /// <summary>
        /// Mapped to MongoDB's _id. JsonIgnore keeps it out of System.Text.Json serialization, so
        /// it is neither written to nor read from JSON handled by that serializer.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }
        /// <summary>
        /// BoatID has no BsonElement attribute, so the driver stores it under its property name by
        /// default.
        /// </summary>
        public string BoatID { get; set; }
        [BsonElement("MAC")]
        public string MAC { get; set; }
        [BsonElement("CurrentLatitude")]
        public string CurrentLatitude { get; set; }
        [BsonElement("CurrentLongitude")]
        public string CurrentLongitude { get; set; }
        /// <summary>
        /// All positions and times are strings, so sorting or range filters on them compare text
        /// rather than numbers or instants.
        /// </summary>
        [BsonElement("CurrentTimeStamp")]
        public string CurrentTimeStamp { get; set; }
        [BsonElement("CurrentWeekOfDay")]
        public string CurrentWeekOfDay { get; set; }
        [BsonElement("CurrentTimeZone")]
        public string CurrentTimeZone { get; set; }
        [BsonElement("LastCommunicationTime")]
        public string LastCommunicationTime { get; set; }
        [BsonElement("TriggeredLatitude")]
        public string TriggeredLatitude { get; set; }
        [BsonElement("TriggeredLongitude")]
        public string TriggeredLongitude { get; set; }
        [BsonElement("TriggeredDate")]
        public string TriggeredDate { get; set; }
        [BsonElement("TriggeredDay")]
        public string TriggeredDay { get; set; }
        /// <summary>
        /// The stored key keeps the lowercase t in TriggeredtimeZone, and filters must use that
        /// exact spelling.
        /// </summary>
        [BsonElement("TriggeredtimeZone")]
        public string TriggeredtimeZone { get; set; }
        [BsonElement("AlertType")]
        public string AlertType { get; set; }
        [BsonElement("AlertName")]
        public string AlertName { get; set; }
        [BsonElement("AlertRoom")]
        public string AlertRoom { get; set; }
        [BsonElement("Origin")]
        public string Origin { get; set; }
        /// <summary>
        /// The property name is lowercase locationstatus, but the attribute stores it under
        /// Locationstatus.
        /// </summary>
        [BsonElement("Locationstatus")]
        public string locationstatus { get; set; }        
    }

    public class EventData
    {
        /// <summary>
        /// As in AlertEventData, this is the _id, and it is excluded from System.Text.Json output.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }
        public string BoatID { get; set; }
        [BsonElement("MAC")]
        public string MAC { get; set; }
        [BsonElement("CurrentLatitude")]
        public string CurrentLatitude { get; set; }
        [BsonElement("CurrentLongitude")]
        public string CurrentLongitude { get; set; }
        [BsonElement("CurrentTimeStamp")]
        public string CurrentTimeStamp { get; set; }
        [BsonElement("CurrentWeekOfDay")]
        public string CurrentWeekOfDay { get; set; }
        [BsonElement("CurrentTimeZone")]
        public string CurrentTimeZone { get; set; }
        [BsonElement("LastCommunicationTime")]
        public string LastCommunicationTime { get; set; }
        [BsonElement("TriggeredLatitude")]
        public string TriggeredLatitude { get; set; }
        [BsonElement("TriggeredLongitude")]
        public string TriggeredLongitude { get; set; }
        [BsonElement("TriggeredDate")]
        public string TriggeredDate { get; set; }
        [BsonElement("TriggeredDay")]
        public string TriggeredDay { get; set; }
        [BsonElement("TriggeredtimeZone")]
        public string TriggeredtimeZone { get; set; }
        [BsonElement("EventType")]
        public string EventType { get; set; }
        [BsonElement("EventRoom")]
        public string EventRoom { get; set; }
        /// <summary>
        /// The lowercase property is stored under the key Locationstatus.
        /// </summary>
        [BsonElement("Locationstatus")]
        public string locationstatus { get; set; }
    }
}
