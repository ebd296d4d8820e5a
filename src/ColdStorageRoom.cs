/*
 * Holds one cold storage room's readings as a MongoDB-mapped object. Every property is a string
 * and carries a BsonElement attribute that fixes its stored key, so renaming a C# property does
 * not change the stored field name. The values are kept as text, and nothing here parses or checks
 * them.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace Models
{
    /// <summary>
    /// No property maps to _id, so this type carries no document identity of its own.
    /// </summary>
    public class ColdStorageRoom
    {
        [BsonElement("CSR_Communication")]
        public string CSR_Communication { get; set; }
        [BsonElement("CSR_Tamper")]
        public string CSR_Tamper { get; set; }
        [BsonElement("CSR_ACKInput")]
        public string CSR_ACKInput { get; set; }
        [BsonElement("CSR_Panic")]
        public string CSR_Panic { get; set; }
        [BsonElement("CSR_Help")]
        public string CSR_Help { get; set; }
        /// <summary>
        /// The stored key is CSR_Pir while the property is CSR_PIR, so filters written against
        /// stored field names must use the attribute's spelling.
        /// </summary>
        [BsonElement("CSR_Pir")]
        public string CSR_PIR { get; set; }
        [BsonElement("CSR_DoorSensor")]
        public string CSR_DoorSensor { get; set; }        
        [BsonElement("CSR_Spare1IN")]
        public string CSR_Spare1IN { get; set; }
        [BsonElement("CSR_Spare2IN")]
        public string CSR_Spare2IN { get; set; }
        [BsonElement("CSR_Spare3IN")]
        public string CSR_Spare3IN { get; set; }
        [BsonElement("CSR_Smoke")]
        public string CSR_Smoke { get; set; }
        [BsonElement("CSR_Light1")]
        public string CSR_Light1 { get; set; }
        [BsonElement("CSR_Light2")]
        public string CSR_Light2 { get; set; }
        [BsonElement("CSR_Fan1")]
        public string CSR_Fan1 { get; set; }
        [BsonElement("CSR_Fan2")]
        public string CSR_Fan2 { get; set; }
        [BsonElement("CSR_Spare1")]
        public string CSR_Spare1 { get; set; }
        [BsonElement("CSR_Spare2")]
        public string CSR_Spare2 { get; set; }
        /// <summary>
        /// Temperature and humidity are strings, so a numeric comparison or range check has to
        /// parse them first.
        /// </summary>
        [BsonElement("CSR_InternalTemperature")]
        public string CSR_InternalTemperature { get; set; }
        [BsonElement("CSR_InternalHumidity")]
        public string CSR_InternalHumidity { get; set; }
    }
}
