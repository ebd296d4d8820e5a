/*
 * Shapes received device messages in two forms. TableReceivedMessage is the stored form: its
 * string Id is kept as an ObjectId. TableReceivedMessagedto is a copy without the Id, SystemTime,
 * Deletedusers and locationstatus fields or the boat, cellular and satellite status fields.
 * Neither class uses BsonElement, so each stored key equals its property name.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class TableReceivedMessage
    {
        /// <summary>
        /// A string Id with ObjectId representation: the driver writes the hex string as an
        /// ObjectId and reads it back as hex. A string that is not valid ObjectId hex cannot be
        /// serialized.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        public string ReceiverID { get; set; }
        public string ReceivedMessageID { get; set; }
        public string DeviceSerialNo { get; set; }
        /// <summary>
        /// By the driver's default DateTime handling, ReceivedTime and SendTime are stored in UTC
        /// and read back with UTC kind.
        /// </summary>
        public DateTime ReceivedTime { get; set; }
        public DateTime SendTime { get; set; }
        /// <summary>
        /// GeneratedDeviceTime and SystemTime stay strings, so unlike the two DateTime fields they
        /// undergo no UTC conversion.
        /// </summary>
        public string GeneratedDeviceTime { get; set; }
        public string SystemTime { get; set; }
        public string SIN { get; set; }
        public string MIN { get; set; }
        public string MessageType { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AlertMessage { get; set; }
        public string MessagePayload { get; set; }
        public string ControlStation { get; set; }
        public string Region { get; set; }
        public string Boatname { get; set; }
        public string BoatID { get; set; }
        public string Ownername { get; set; }
        public string OwnerContact { get; set; }
        public string Code { get; set; }
        public string UserId { get; set; }
        public string Deletedusers { get; set; }
        public string locationstatus { get; set; }
        /// <summary>
        /// IsActive is a non-nullable bool, so a document without it leaves the value false.
        /// </summary>
        public bool IsActive { get; set; }
        public string Status { get; set; }
        public string BoatStatus { get; set; }
        public string CellularStatus { get; set; }
        public string SatelliteStatus { get; set; }
        
    }

    public class TableReceivedMessagedto
    {        
        public string ReceiverID { get; set; }
        public string ReceivedMessageID { get; set; }
        public string DeviceSerialNo { get; set; }
        /// <summary>
        /// These are non-nullable DateTime values, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime ReceivedTime { get; set; }
        public DateTime SendTime { get; set; }
        public string GeneratedDeviceTime { get; set; }
        public string SIN { get; set; }
        public string MIN { get; set; }
        public string MessageType { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AlertMessage { get; set; }
        public string MessagePayload { get; set; }
        public string ControlStation { get; set; }
        public string Region { get; set; }
        public string Boatname { get; set; }
        public string BoatID { get; set; }
        public string Ownername { get; set; }
        public string OwnerContact { get; set; }
        public string Code { get; set; }
        public string UserId { get; set; }
        public bool IsActive { get; set; }
        public string Status { get; set; }

    }
}
