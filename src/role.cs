/*
 * Maps a role document in MongoDB to a numeric RoleId and its name.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;
namespace Models
{
    public class Role
    {
       
            /// <summary>
            /// The ObjectId key is left out of System.Text.Json output, while RoleId still appears.
            /// </summary>
            [BsonId]
            [BsonRepresentation(BsonType.ObjectId)]
           [JsonIgnore]
           public ObjectId Id { get; set; }

           public int RoleId { get; set; }
           public string Rolename { get; set; }    
        public Role()
        {

        }
        
    }
}
