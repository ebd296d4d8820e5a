/*
 * Stores settings for sending mail as a MongoDB document: a server domain, port, sender
 * credentials, display name and SSL flag.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace Models
{
    public class EmailConfiguration
    {
        /// <summary>
        /// Id is stored as a BSON ObjectId, so the string must be valid ObjectId hex.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        public int EmailConfigId { get; set; }

        public string DomainName { get; set; }
        public int PortNumber { get; set; }
        public string SenderId { get; set; }
        public string SenderUserName { get; set; }
       
        public string SenderPassword { get; set; }
        public string DisplayName { get; set; }
        public bool SSL { get; set; }
        public string IMPandEXP { get; set; }
        public EmailConfiguration() { }
    }
}
