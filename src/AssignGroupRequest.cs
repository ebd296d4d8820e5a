/*
 * Carries a group's id and name together with the user ids and region ids that a request assigns
 * to it.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using System.Collections.Generic;
namespace Models
{
    public class AssignGroupRequest
    {
        public string GroupId { get; set; }
        public string Groupname { get; set; }
        public List<string> UserIds { get; set; }
        public List<string> RegionIds { get; set; }
        public AssignGroupRequest() { }
       
    }
}
