/*
 * Tests that plain body classes survive a JSON round trip in both System.Text.Json and
 * Newtonsoft.Json. They also pin a few exact wire shapes: member spellings, UTC time format,
 * defaults for absent members, the hidden user Id and the null GPS position. Values are built in
 * memory, serialized, then read back either as the model type or as a JsonDocument to inspect
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using MongoDB.Bson;
using Models;
using Xunit;

namespace Models.Tests
{
    public class ApiBodyTests
    {
        [Fact]
        public void ApiBodiesBindFromAndWriteToJsonUnderTheirOwnSpellings()
        {
            // Kind is Utc, so System.Text.Json writes the time with a trailing Z, which the
            // TriggerdTime assert relies on.
            var time = new DateTime(2026, 3, 5, 10, 30, 0, DateTimeKind.Utc);
            // Order matters: later asserts pick bodies[3] (DeleteNotificationIDS) and bodies[13]
            // (ExportSOSDatas) by index, so inserting or moving an entry breaks them.
            var bodies = new object[]
            {
                new UserLogin { Mobileno = "4790000000", Password = "pw", OtpStatus = true, MobileKey = "k" },
                new VerificationRequest { EmailId = "a@example.org", Phone = "1", Username = "kari" },
                new AssignGroupRequest { GroupId = "G1", Groupname = "North", UserIds = new List<string> { "U1" }, RegionIds = new List<string> { "R1" } },
                new DeleteNotificationIDS { RecieverIDS = new List<string> { "N1", "N2" } },
                new PostOutgoingRequest { DeviceSerialNo = new List<string> { "D1", "D2" }, Messagetype = "Ping" },
                new UserBoatConfig { BoatID = "B1", Configuration = "{}" },
                new ResponseDTO { Success = true, Message = "ok" },
                new BoatCount { totalBoats = new TotalBoats { TotalBoat = 5, ActiveBoats = 3, InActiveBoats = 2 }, activeBoats = new ActiveBoats { Voyagae = 2, Moored = 1 }, disConnectedBoats = new DisConnectedBoats { Moored = 2 } },
                new NotificationCounts { AlertCount = 1, SubscriptionCount = 2, SosCount = 3 },
                new IncomingOutgoing { Incomingdata = new List<TableReceivedMessage> { new TableReceivedMessage { BoatID = "B1", ReceivedTime = time } }, Outgoingdata = new List<ForwardMessageDataDTO> { new ForwardMessageDataDTO { DeviceSerialNo = "D1", Latitude = 59 } } },
                new GroupRequest { GroupId = "G1", GroupName = "North", RegionCount = 2, AgentCount = 1 },
                new Agentdata { Userdatas = new List<Userdata> { new Userdata { UserName = "kari" } }, Regiondatas = new List<Regiondata> { new Regiondata { RegionID = "R1", BoatCount = 4 } } },
                new SOSData { DeviceSerialNo = "D1", ReceivedTime = time, ReceiverID = "RX" },
                new ExportSOSDatas { DeviceSerialNo = "D1", TriggerdTime = time, Remarks = "r" },
                new TableReceivedMessagedto { ReceiverID = "RX", SendTime = time },
            };
            foreach (var body in bodies)
            {
                // The runtime type gives Deserialize a concrete type to build; writing, reading
                // back and writing again must give the same text, which fails if a member is lost
                // or reads under another name.
                var json = JsonSerializer.Serialize(body, body.GetType());
                Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize(json, body.GetType()), body.GetType()));
                var newtonsoft = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                // Newtonsoft.Json resolves names on its own, so a member only one library can bind
                // is caught here.
                Assert.Equal(newtonsoft, Newtonsoft.Json.JsonConvert.SerializeObject(Newtonsoft.Json.JsonConvert.DeserializeObject(newtonsoft, body.GetType())));
            }
            // RecieverIDS goes on the wire spelled exactly as declared.
            Assert.Contains("\"RecieverIDS\":[\"N1\",\"N2\"]", JsonSerializer.Serialize(bodies[3]));
            Assert.Contains("\"TriggerdTime\":\"2026-03-05T10:30:00Z\"", JsonSerializer.Serialize(bodies[13]));
            // System.Text.Json matches names case-sensitively by default, so the key activeBoats
            // must match the member as declared; the missing sibling objects do not stop binding.
            Assert.Equal(2, JsonSerializer.Deserialize<BoatCount>("{\"activeBoats\":{\"Voyagae\":2}}").activeBoats.Voyagae);
            var login = JsonSerializer.Deserialize<UserLogin>("{\"Mobileno\":\"4790000000\"}");
            // Members absent from the JSON must come back as empty strings, not null, so UserLogin
            // has to default Password and MobileKey that way.
            Assert.Equal(("4790000000", "", ""), (login.Mobileno, login.Password, login.MobileKey));
        }

        [Fact]
        public void EditUserResponseCarriesTheEditedUserWithItsOtp()
        {
            var user = new UserModels { Id = ObjectId.GenerateNewId(), UserId = "U1", Username = "kari", EmailId = "kari@example.org", RoleId = 2, GroupId = "G1", IsActive = true };
            var json = JsonDocument.Parse(JsonSerializer.Serialize(new EditUserResponse { UpdatedUser = user, Otp = "482913" })).RootElement;
            Assert.Equal("482913", json.GetProperty("Otp").GetString());
            var sent = json.GetProperty("UpdatedUser");
            // UserModels marks Id with JsonIgnore, so the ObjectId never appears in the nested
            // user.
            Assert.False(sent.TryGetProperty("Id", out _));
            Assert.Equal(("U1", "kari", "kari@example.org", 2, "G1", true),
                (sent.GetProperty("UserId").GetString(), sent.GetProperty("Username").GetString(), sent.GetProperty("EmailId").GetString(),
                 sent.GetProperty("RoleId").GetInt32(), sent.GetProperty("GroupId").GetString(), sent.GetProperty("IsActive").GetBoolean()));
        }

        [Fact]
        public void RoomStatusCarriesTheLatestPositionOrNull()
        {
            var status = new RoomStatus { CSR_Communication = "1", DFR_Communication = "0", KeepaliveTime = "2026-03-05 10:30:00", LatestGPS = new GPSEntry { Latitude = "59.91", Longitude = "10.75", TimeStamp = "2026-03-05 10:29:00" } };
            var json = JsonDocument.Parse(JsonSerializer.Serialize(status)).RootElement;
            var gps = json.GetProperty("LatestGPS");
            Assert.Equal(("1", "2026-03-05 10:30:00"), (json.GetProperty("CSR_Communication").GetString(), json.GetProperty("KeepaliveTime").GetString()));
            Assert.Equal(("59.91", "10.75", "2026-03-05 10:29:00"), (gps.GetProperty("Latitude").GetString(), gps.GetProperty("Longitude").GetString(), gps.GetProperty("TimeStamp").GetString()));
            // A default RoomStatus has no position; the property must still be written as an
            // explicit JSON null rather than dropped.
            Assert.Equal(JsonValueKind.Null, JsonDocument.Parse(JsonSerializer.Serialize(new RoomStatus())).RootElement.GetProperty("LatestGPS").ValueKind);
        }
    }
}
