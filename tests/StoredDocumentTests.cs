/*
 * Tests how the MongoDB models map to BSON: element names, ObjectId ids, null handling, UTC times
 * and list defaults. Most tests use AssertReadsBack, which writes a value to a BsonDocument, reads
 * it back as the same type and writes it again, then inspect the returned document.
 * AssertIdHiddenFromSystemTextJson checks the ObjectId stays out of System.Text.Json output.
 */
using System;
using System.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Models;
using Xunit;

namespace Models.Tests
{
    public class StoredDocumentTests
    {
        /// <summary>
        /// A member written but not read back, or read into a different value, makes the two
        /// documents differ.
        /// </summary>
        static BsonDocument AssertReadsBack<T>(T value)
        {
            var doc = value.ToBsonDocument();
            Assert.Equal(doc, BsonSerializer.Deserialize<T>(doc).ToBsonDocument());
            return doc;
        }

        /// <summary>
        /// A plain text search, so any property serialized under the name Id fails it, not only the
        /// ObjectId.
        /// </summary>
        static void AssertIdHiddenFromSystemTextJson(object value) =>
            Assert.DoesNotContain("\"Id\"", System.Text.Json.JsonSerializer.Serialize(value, value.GetType()));

        [Fact]
        public void RoomReadingsUseTheirElementNamesAndReadBackWhole()
        {
            var csr = AssertReadsBack(new ColdStorageRoom { CSR_PIR = "1", CSR_Communication = "OK", CSR_InternalTemperature = "4.5" });
            var dfr = AssertReadsBack(new DeepFreezerRoom { DFR_PIR = "0", DFR_Smoke = "0", DFR_InternalHumidity = "60" });
            // Element names differ from property names: CSR_PIR is stored as CSR_Pir, DFR_PIR as
            // DFR_Pir.
            Assert.Equal("1", csr["CSR_Pir"].AsString);
            Assert.Equal("0", dfr["DFR_Pir"].AsString);
            Assert.False(csr.Contains("CSR_PIR") || dfr.Contains("DFR_PIR"));
            // Only three members were set, yet 19 elements are expected, so unset room readings
            // are stored as null elements rather than left out.
            Assert.Equal(19, csr.ElementCount);
        }

        [Fact]
        public void AlertsAndEventsStoreObjectIdLocationstatusAndBoatID()
        {
            var alert = new AlertEventData { Id = ObjectId.GenerateNewId(), BoatID = "B1", AlertName = "Smoke", locationstatus = "Moored" };
            var evt = new EventData { Id = ObjectId.GenerateNewId(), BoatID = "B2", EventType = "Door", locationstatus = "Voyage" };
            var alertDoc = AssertReadsBack(alert);
            var evtDoc = AssertReadsBack(evt);
            // The Id is stored under _id and locationstatus under Locationstatus.
            Assert.Equal((alert.Id, "B1", "Moored"), (alertDoc["_id"].AsObjectId, alertDoc["BoatID"].AsString, alertDoc["Locationstatus"].AsString));
            Assert.Equal((evt.Id, "B2", "Voyage"), (evtDoc["_id"].AsObjectId, evtDoc["BoatID"].AsString, evtDoc["Locationstatus"].AsString));
            AssertIdHiddenFromSystemTextJson(alert);
            AssertIdHiddenFromSystemTextJson(evt);
        }

        [Fact]
        public void ReceivedMessageStoresItsIdAsObjectIdAndReadsTimesBackAsUtc()
        {
            var id = ObjectId.GenerateNewId().ToString();
            var local = new DateTime(2026, 3, 5, 10, 30, 0, DateTimeKind.Local);
            // Id is a string property, yet the stored _id must be a BSON ObjectId.
            var doc = new TableReceivedMessage { Id = id, ReceivedTime = local, SendTime = local.AddMinutes(-1), BoatID = "B1" }.ToBsonDocument();
            Assert.Equal(BsonType.ObjectId, doc["_id"].BsonType);
            var back = BsonSerializer.Deserialize<TableReceivedMessage>(doc);
            Assert.Equal(id, back.Id);
            // Times come back with Kind Utc for the same instant; at UTC+1, 10:30 local reads back
            // as 09:30 UTC.
            Assert.Equal((DateTimeKind.Utc, DateTimeKind.Utc), (back.ReceivedTime.Kind, back.SendTime.Kind));
            Assert.Equal(local.ToUniversalTime(), back.ReceivedTime);
        }

        [Fact]
        public void ReceivedMessageWhoseIdIsNotAnObjectIdFailsToSerialize()
        {
            // MSG-42 cannot be parsed as an ObjectId, so writing fails with a
            // BsonSerializationException wrapping the FormatException.
            var error = Assert.Throws<BsonSerializationException>(() => new TableReceivedMessage { Id = "MSG-42" }.ToBsonDocument());
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void ForwardMessageLeavesNullsOutAndWritesSetMembersUnderTheirElementNames()
        {
            var fwd = new ForwardMessageData { Id = ObjectId.GenerateNewId().ToString(), DeviceSerialNo = "D1", Latitude = 59912345, source = 2, repordate = 20260305 };
            var doc = AssertReadsBack(fwd);
            // Null members are left out, and the order of names is pinned too.
            Assert.Equal(new[] { "_id", "DeviceSerialNo", "Latitude", "source", "repordate" }, doc.Names);
            var json = JObject.Parse(JsonConvert.SerializeObject(fwd));
            // Newtonsoft.Json also skips the nulls but writes the key as Id, not _id.
            Assert.Equal(new[] { "Id", "DeviceSerialNo", "Latitude", "source", "repordate" }, json.Properties().Select(p => p.Name));
        }

        [Fact]
        public void AdminRecordsReadBackAndHideTheirObjectIdFromSystemTextJsonOnly()
        {
            var role = new Role { Id = ObjectId.GenerateNewId(), RoleId = 2, Rolename = "Admin" };
            // The collection initializer adds to the list Group already holds, so RegionID must be
            // non-null on a new Group.
            var group = new Group { Id = ObjectId.GenerateNewId(), GroupId = "G1", Groupname = "North", IsActive = true, RegionID = { "R1", "R2" } };
            var note = new NotificationData { Id = ObjectId.GenerateNewId(), NotificationID = "N1", BoatID = "B1", UserID = "U1", Isactive = true };
            var sub = new SubscriptionModel { Id = ObjectId.GenerateNewId(), SubscriptionID = "S1", BoatID = "B1", SubscriptionAmount = "120" };
            var mail = new EmailConfiguration { Id = ObjectId.GenerateNewId().ToString(), EmailConfigId = 1, DomainName = "smtp.example.org", PortNumber = 587, SSL = true };
            Assert.Equal(new BsonArray { "R1", "R2" }, AssertReadsBack(group)["RegionID"]);
            AssertReadsBack(role);
            AssertReadsBack(note);
            AssertReadsBack(sub);
            AssertReadsBack(mail);
            foreach (var record in new object[] { role, group, note, sub })
                AssertIdHiddenFromSystemTextJson(record);
            // JsonIgnore belongs to System.Text.Json, so Newtonsoft.Json still writes Id.
            Assert.Contains("\"Id\"", JsonConvert.SerializeObject(role));
        }

        [Fact]
        public void GroupDocumentWithoutRegionIDReadsBackWithAnEmptyList()
        {
            // A stored group with no RegionID element must read back with the empty list from
            // construction, not null.
            var group = BsonSerializer.Deserialize<Group>(new BsonDocument { { "_id", ObjectId.GenerateNewId() }, { "GroupId", "G1" } });
            Assert.NotNull(group.RegionID);
            Assert.Empty(group.RegionID);
        }

        [Fact]
        public void EditedUserIsStoredAndReadBack()
        {
            var doc = AssertReadsBack(new UserModels { Id = ObjectId.GenerateNewId(), UserId = "U1", Username = "kari", RoleId = 2, OtpStatus = true });
            // RoleId is stored as a BSON Int32.
            Assert.Equal(("U1", 2), (doc["UserId"].AsString, doc["RoleId"].AsInt32));
        }
    }
}
