/*
 * A MongoDB group record with a GroupId, name, active flag and region ids.
 */
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Models
{
    public class Group
    {
        /// <summary>
        /// JsonIgnore keeps this key out of System.Text.Json output, so only GroupId appears there.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }

        public string GroupId { get; set; }

        public string Groupname { get; set; }

        public bool IsActive { get; set; }
        /// <summary>
        /// A new Group starts with an empty region list, not a null one.
        /// </summary>
        public List<string> RegionID { get; set; } = new List<string>();
       public Group()
        {

        }
    }
}
