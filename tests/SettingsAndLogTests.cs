/*
 * Tests binding BELDAVIKDbSetting from a configuration section, and Log.writelog creating its
 * folder and appending one timestamped line per call to a file named for today's local date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Configuration;
using Models;
using Xunit;

namespace Models.Tests
{
    public class SettingsAndLogTests
    {
        [Fact]
        public void DbSettingsBindFromAConfigurationSection()
        {
            var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["BELDAVIKDbSetting:ConnectionString"] = "mongodb://localhost:27017",
                ["BELDAVIKDbSetting:DatabaseName"] = "boats",
                ["BELDAVIKDbSetting:CollectionName"] = "alerts",
            }).Build();
            // Get<T> maps each key under the section to the member of the same name.
            var settings = config.GetSection("BELDAVIKDbSetting").Get<BELDAVIKDbSetting>();
            Assert.Equal(("mongodb://localhost:27017", "boats", "alerts"), (settings.ConnectionString, settings.DatabaseName, settings.CollectionName));
        }

        [Fact]
        public void WritelogMakesItsFolderAndAppendsDatedLines()
        {
            // Deleting the folder first proves writelog creates it and leaves the day's file
            // empty, so exactly two lines are expected.
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "logfiles");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            var log = new Log();
            log.writelog("first");
            log.writelog("second");
            var lines = File.ReadAllLines(Path.Combine(folder, "log_" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt"));
            Assert.Equal(2, lines.Length);
            // Each line is date, time with dots, then the message, e.g. "2026-03-05 10.30.00 -
            // first".
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}\.\d{2}\.\d{2} - first$", lines[0]);
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}\.\d{2}\.\d{2} - second$", lines[1]);
        }
    }
}
