/*
 * Builds one sample of several model kinds from literal values and prints how each is stored or
 * sent: room readings and alerts as BSON documents, room status and an edited user as
 * System.Text.Json text. It ends by writing a log line and printing the dated file that line is
 * expected to land in.
 */
using System;
using System.IO;
using System.Text.Json;
using MongoDB.Bson;
using Models;

var room = new ColdStorageRoom { CSR_Communication = "1", CSR_PIR = "0", CSR_DoorSensor = "1", CSR_InternalTemperature = "3.8", CSR_InternalHumidity = "71" };
Console.WriteLine("Room reading as stored: " + room.ToBsonDocument());

var alert = new AlertEventData
{
    Id = ObjectId.GenerateNewId(), BoatID = "BOAT-001", MAC = "00:1A:2B:3C:4D:5E",
    TriggeredLatitude = "59.9127", TriggeredLongitude = "10.7461", TriggeredDate = "2026-03-05 10:29:00",
    AlertType = "Intrusion", AlertName = "Door open", AlertRoom = "CSR", locationstatus = "Moored"
};
Console.WriteLine("Alert as stored: " + alert.ToBsonDocument());

var status = new RoomStatus
{
    CSR_Communication = "1", DFR_Communication = "1", ENG_Communication = "0", KeepaliveTime = "2026-03-05 10:30:00",
    LatestGPS = new GPSEntry { Latitude = "59.9127", Longitude = "10.7461", TimeStamp = "2026-03-05 10:29:00" }
};
Console.WriteLine("Room status: " + JsonSerializer.Serialize(status));

var edited = new EditUserResponse
{
    UpdatedUser = new UserModels { Id = ObjectId.GenerateNewId(), UserId = "USR-7", Username = "kari", EmailId = "kari@example.org", Mobileno = "4790000000", RoleId = 2, GroupId = "GRP-1", IsActive = true },
    Otp = "482913"
};
Console.WriteLine("Edit-user response: " + JsonSerializer.Serialize(edited));

new Log().writelog("Example run: alert " + alert.AlertName + " on " + alert.BoatID);
// The path is rebuilt from the base folder, the Logs/logfiles subfolders and the local date in
// dd-MM-yyyy form that the log test expects; on 5 March 2026 the name is log_05-03-2026.txt.
Console.WriteLine("Log written to " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "logfiles", "log_" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt"));
