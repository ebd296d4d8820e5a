/*
 * Shapes group summaries and agent details: GroupRequest gives counts per group, while Agentdata
 * bundles lists of user contacts and region records with boat counts.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using System.Collections.Generic;
namespace Models
{
    public class GroupRequest
    {
        public string GroupId { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// RegionCount and AgentCount are plain stored numbers, and nothing here derives them.
        /// </summary>
        public int RegionCount { get; set; }

        public int AgentCount { get; set; }
        public GroupRequest()
        {

        }

    }


    public class Userdata
    {
        public string UserName { get; set; }
        public string Contact { get; set; }
        public Userdata()
        {

        }
    }


    public class Regiondata
    {
        public string RegionName { get; set; }
        public string RegionID { get; set; }

        public int BoatCount { get; set; }
        public Regiondata()
        {

        }
    }


    public class Agentdata
    {
        /// <summary>
        /// Both lists stay null until assigned, because the constructor creates neither.
        /// </summary>
        public List<Userdata> Userdatas { get; set; }
        public List<Regiondata> Regiondatas { get; set; }

        public Agentdata()
        {

        }

    }
}
