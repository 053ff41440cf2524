/*
 * Tests CsvMethods on files made by HostTest.Csv, which writes four header lines ahead of the
 * given rows: reading a file into rows of fields, and comparing those rows with a current
 * RoomObjects to find the rooms to create and the rooms to delete.
 */
using System;
using System.IO;
using System.Linq;
using BRARETIA.HotSOSConnector.Methods;
using BRARETIA.HotSOSConnector.Objects;
using Xunit;

namespace BRARETIA.HotSOSConnector.Tests
{
    public class CsvMethodsTests : HostTest
    {
        [Fact]
        public void TheFirstFourLinesAreSkippedAndAMissingDirectoryGivesNull()
        {
            // Csv puts four lines ahead of the rows, so only the two room rows come back. Each row
            // is split on commas with no padding, so "2,102" gives two fields, not three.
            Assert.Equal(new[] { new[] { "1", "101", "A" }, new[] { "2", "102" } }, CsvMethods.GetCsvFile(Csv("1,101,A", "2,102")));
            // The folder named by a fresh GUID does not exist, and the read is expected to give
            // null rather than throw.
            Assert.Null(CsvMethods.GetCsvFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "rooms.csv")));
        }

        [Fact]
        public void RoomsAreCreatedAndDeletedByRoomId()
        {
            var current = new RoomObjects();
            current.Room.Add(new RoomPV { RoomID = "1", Name = "101", DND = "1" });
            current.Room.Add(new RoomPV { RoomID = "2", Name = "102" });
            // Worked case: current holds ids 1 and 2, and the CSV holds 2 once and 3 twice.
            // Creation expects id 3 once per CSV row, so two rooms. Id 2 is not created again
            // although its name differs. Deletion expects only id 1, and the deleted entry carries
            // RoomID and Name but not DND.
            var csv = new[] { new[] { "2", "Renamed", "A" }, new[] { "3", "103", "A" }, new[] { "3", "103", "B" } };

            Assert.Equal(new[] { ("3", "103"), ("3", "103") }, CsvMethods.CheckRoomsForCreation(csv, current).Room.Select(x => (x.RoomID, x.Name)));
            var deleted = Assert.Single(CsvMethods.CheckRoomsForDeletion(csv, current).Room);
            Assert.Equal(("1", "101", null), (deleted.RoomID, deleted.Name, deleted.DND));
        }
    }
}
