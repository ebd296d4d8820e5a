/*
 * Holds one deep freezer room's readings as a MongoDB-mapped object. Every property is a string
 * with a BsonElement attribute that fixes its stored key, so a property rename does not change the
 * stored field name. The values stay as text, and nothing here parses or validates them.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Models
{
    /// <summary>
    /// No property maps to _id, so this type carries no document identity of its own.
    /// </summary>
    public class DeepFreezerRoom
    {
        [BsonElement("DFR_Communication")]
        public string DFR_Communication { get; set; }
        [BsonElement("DFR_Tamper")]
        public string DFR_Tamper { get; set; }
        [BsonElement("DFR_ACKInput")]
        public string DFR_ACKInput { get; set; }
        [BsonElement("DFR_Panic")]
        public string DFR_Panic { get; set; }
        [BsonElement("DFR_Help")]
        public string DFR_Help { get; set; }
        /// <summary>
        /// The stored key is DFR_Pir while the property is DFR_PIR, so filters on stored field
        /// names must follow the attribute's spelling.
        /// </summary>
        [BsonElement("DFR_Pir")]
        public string DFR_PIR { get; set; }        
        [BsonElement("DFR_DoorSensor")]
        public string DFR_DoorSensor { get; set; }
        [BsonElement("DFR_Spare1IN")]
        public string DFR_Spare1IN { get; set; }
        [BsonElement("DFR_Spare2IN")]
        public string DFR_Spare2IN { get; set; }
        [BsonElement("DFR_Spare3IN")]
        public string DFR_Spare3IN { get; set; }
        [BsonElement("DFR_Smoke")]
        public string DFR_Smoke { get; set; }
        [BsonElement("DFR_Light1")]
        public string DFR_Light1 { get; set; }
        [BsonElement("DFR_Light2")]
        public string DFR_Light2 { get; set; }
        [BsonElement("DFR_Fan1")]
        public string DFR_Fan1 { get; set; }
        [BsonElement("DFR_Fan2")]
        public string DFR_Fan2 { get; set; }
        [BsonElement("DFR_Spare1")]
        public string DFR_Spare1 { get; set; }
        [BsonElement("DFR_Spare2")]
        public string DFR_Spare2 { get; set; }
        /// <summary>
        /// Temperature and humidity are strings, so any numeric threshold test has to parse them
        /// first.
        /// </summary>
        [BsonElement("DFR_InternalTemperature")]
        public string DFR_InternalTemperature { get; set; }
        [BsonElement("DFR_InternalHumidity")]
        public string DFR_InternalHumidity { get; set; }
    }
}
