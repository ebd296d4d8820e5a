/*
 * Describes forwarded messages in two forms. ForwardMessageData is the stored MongoDB document,
 * and ForwardMessageDataDTO is a flat view that adds boat, owner and status fields beside the
 * message fields. In the stored form, every member except Id is left out of BSON and
 * Newtonsoft.Json output when null, so documents hold only the keys that were set. The DTO has no
 * attributes and uses non-nullable long coordinates, which are 0 when unset.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace Models
{
    public class ForwardMessageData
    {
        /// <summary>
        /// This string Id is stored as an ObjectId. Unlike the other members, it has no
        /// ignore-if-null attribute, and the driver assigns a new id on insert when it is null.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        [BsonElement("ProjectName")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjectName { get; set; }
        [BsonElement("ForwardMessageID")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ForwardMessageID { get; set; }
        [BsonElement("DeviceSerialNo")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceSerialNo { get; set; }
        [BsonElement("State")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }
        /// <summary>
        /// Nullable DateTime lets an unknown time be left out rather than stored as
        /// DateTime.MinValue. Set values are stored in UTC by the driver's default.
        /// </summary>
        [BsonElement("ReceivedTime")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ReceivedTime { get; set; }
        [BsonElement("SendTime")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SendTime { get; set; }
        [BsonElement("MessagePayload")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MessagePayload { get; set; }
        [BsonElement("MessageType")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MessageType { get; set; }
        [BsonElement("UpdateBy")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdatedOn is a string, unlike ReceivedTime and SendTime, so ordering by it is textual.
        /// </summary>
        [BsonElement("UpdatedOn")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UpdatedOn { get; set; }
        [BsonElement("SIN")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIN { get; set; }
        [BsonElement("MIN")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MIN { get; set; }
        [BsonElement("PIN")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PIN { get; set; }
        [BsonElement("MessageStatus")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MessageStatus { get; set; }
        [BsonElement("ForwardMessageError")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ForwardMessageError { get; set; }
        [BsonElement("ForwardMessageIdentifier")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ForwardMessageIdentifier { get; set; }
        /// <summary>
        /// The coordinates are long, so they hold whole numbers only. This differs from the string
        /// coordinates in TableReceivedMessage.
        /// </summary>
        [BsonElement("Latitude")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Latitude { get; set; }
        [BsonElement("Longitude")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Longitude { get; set; }
        /// <summary>
        /// source and repordate are stored under lowercase keys that match the property names.
        /// </summary>
        [BsonElement("source")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? source { get; set; }
        [BsonElement("repordate")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? repordate { get; set; }
        [BsonElement("CustomMessage")]
        [BsonIgnoreIfNull][JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomMessage { get; set; }
    }

    public class ForwardMessageDataDTO
    {        
        public string ProjectName { get; set; }        
        public string ForwardMessageID { get; set; }      
        public string DeviceSerialNo { get; set; }       
        public string State { get; set; }       
        public DateTime? ReceivedTime { get; set; }        
        public DateTime? SendTime { get; set; }       
        /// <summary>
        /// SystemTime and every field from Boatname onward have no counterpart in
        /// ForwardMessageData, so they cannot come from the stored document.
        /// </summary>
        public string SystemTime { get; set; }      
        public string MessagePayload { get; set; }      
        public string MessageType { get; set; }       
        public string UpdateBy { get; set; }       
        public string UpdatedOn { get; set; }       
        public string SIN { get; set; }        
        public string MIN { get; set; }        
        public string PIN { get; set; }       
        public string MessageStatus { get; set; }      
        public string ForwardMessageError { get; set; }       
        public string ForwardMessageIdentifier { get; set; }        
        /// <summary>
        /// Non-nullable here while the stored coordinates are long?, so copying from a stored null
        /// needs an explicit fallback. An unset DTO reports 0.
        /// </summary>
        public long Latitude { get; set; }        
        public long Longitude { get; set; }        
        public string CustomMessage { get; set; }
       public string Boatname { get; set; }
        public string BoatID { get; set; }
        public string Ownername { get; set; }
        public string OwnerContact { get; set; }
        public string BoatStatus { get; set; }
        public string CellularStatus { get; set; }
        public string SatelliteStatus { get; set; }
        public string Code { get; set; }
        public string AlertMessage { get; set; }
        /// <summary>
        /// IsActive is false unless it is set.
        /// </summary>
        public bool IsActive { get; set; }
        public string DeletedUserID { get; set; }
    }

    
}
