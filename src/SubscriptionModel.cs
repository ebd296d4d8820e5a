/*
 * A MongoDB document for one boat subscription and its payment transaction. Its ObjectId _id is
 * hidden from System.Text.Json output.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Models
{
    public class SubscriptionModel
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonIgnore]
        public ObjectId Id { get; set; }
        public string SubscriptionID { get; set; }
        public string BoatID { get; set; }
        public string PaymentStatus { get; set; }
        public string SubscriptionStatus { get; set; }
        /// <summary>
        /// Amount, purchase date, validity and transaction date are strings, so totals or date
        /// comparisons need parsing first.
        /// </summary>
        public string SubscriptionAmount { get; set; }
        public string PurchaseDate { get; set; }
        public string Validity { get; set; }
        public string TransactionID { get; set; }
        public string TransactionStatus { get; set; }
        public string TransactionDate { get; set; }

    }
}
