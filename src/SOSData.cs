/*
 * Two plain SOS record shapes with no persistence attributes. They share the device, time, status,
 * position, boat, owner, code and remarks fields. Only ExportSOSDatas has TriggerdTime, while only
 * SOSData has SystemTime, Status and ReceiverID.
 */
using System;

namespace Models
{
    public class ExportSOSDatas
    {
        public string DeviceSerialNo { get; set; }
        public DateTime? ReceivedTime { get; set; }
        public DateTime? SendTime { get; set; }
        /// <summary>
        /// The times are nullable, so a missing value stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? TriggerdTime { get; set; }
        public string UpdateBy { get; set; }        
        public string UpdatedOn { get; set; }        
        public string MessageStatus { get; set; }       
        /// <summary>
        /// These coordinates are strings, unlike the long coordinates of ForwardMessageData, so
        /// copying between the two needs a conversion.
        /// </summary>
        public string Latitude { get; set; }        
        public string Longitude { get; set; }        
        public string AlertMessage { get; set; }        
        public string Boatname { get; set; }
        public string BoatID { get; set; }
        public string Ownername { get; set; }
        public string OwnerContact { get; set; }
        public string Code { get; set; }       
        public string Remarks { get; set; }
    }

    public class SOSData
    {
        public string DeviceSerialNo { get; set; }
        /// <summary>
        /// ReceivedTime and SendTime are nullable DateTime, while SystemTime and UpdatedOn stay
        /// strings.
        /// </summary>
        public DateTime? ReceivedTime { get; set; }
        public DateTime? SendTime { get; set; }
        public string SystemTime { get; set; }
        public string UpdateBy { get; set; }        
        public string UpdatedOn { get; set; }        
        public string Status { get; set; }        
        public string MessageStatus { get; set; }       
        public string Latitude { get; set; }        
        public string Longitude { get; set; }        
        public string AlertMessage { get; set; }        
        public string Boatname { get; set; }
        public string BoatID { get; set; }
        public string Ownername { get; set; }
        public string OwnerContact { get; set; }
        public string Code { get; set; }       
        public string Remarks { get; set; }
        /// <summary>
        /// ReceiverID exists only in this shape and is absent from the export form.
        /// </summary>
        public string ReceiverID { get; set; }

    }
}
