using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Models
{
    /// <summary>
    /// The stored user document, returned after an edit. Same Id handling as Role and Group: an
    /// ObjectId that System.Text.Json skips.
    /// </summary>
    public class UserModels
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }
        public string UserId { get; set; }
        public string Username { get; set; }
        public string EmailId { get; set; }
        public string Mobileno { get; set; }
        public string Password { get; set; }
        public string MobileKey { get; set; }
        public bool OtpStatus { get; set; }
        public int RoleId { get; set; }
        public string GroupId { get; set; }
        public bool IsActive { get; set; }
        public UserModels()
        {

        }
    }
}
