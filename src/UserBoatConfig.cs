/*
 * Pairs a boat id with its configuration, both held as strings.
 */
using MongoDB.Bson;
namespace Models
{
    public class UserBoatConfig
    {

        public string BoatID { get; set; }
        public string Configuration { get; set; }
        public UserBoatConfig()
        {

        }
    }
}
