/*
 * Reads a room CSV into rows of fields and compares those rows with a stored room list. GetCsvFile
 * produces the rows. ConvertArrayToRooms builds a full list from them, while CheckRoomsForDeletion
 * and CheckRoomsForCreation compare them by RoomID against the current list. All three take
 * GetCsvFile's output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BRARETIA.HotSOSConnector.Objects;

namespace BRARETIA.HotSOSConnector.Methods
{
    public static class CsvMethods
    {
        public static string[][] GetCsvFile(string fileLocation)
        {
            try
            {
                var reader = new StreamReader(fileLocation);
                var rooms = new List<string[]>();
                var i = 0;
                while (!reader.EndOfStream)
                {
                    // The first four lines are skipped. In a six-line file only lines five and six
                    // are returned, and the running counts 5 and 6 are written to the console.
                    if (i < 4)
                    {
                        i += 1;
                        reader.ReadLine();
                        continue;
                    }
                    var line = reader.ReadLine();
                    // Fields are split on every comma, with no handling of quotes.
                    var values = line.Split(',');
                    rooms.Add(values);
                    i += 1;
                    Console.WriteLine(i);
                }
                reader.Close();
                return rooms.ToArray();
            }
            catch (DirectoryNotFoundException)
            {
                // Only a missing directory yields null; other I/O errors propagate to the caller.
                return null;
            }
        }
        public static RoomObjects ConvertArrayToRooms(string[][] roomsArray)
        {
            var roomList = new RoomObjects();
            for (var i = 0; i < roomsArray.Length; i++)
            {
                // Column 0 is the room id and column 1 the name; a row with fewer than three
                // fields, such as a blank line, is skipped here and in the two checks below.
                if (roomsArray[i].Length > 2)
                {
                    var room = new RoomPV();
                    room.RoomID = roomsArray[i][0];
                    room.Name = roomsArray[i][1];
                    roomList.Room.Add(room);
                }
            }
            return roomList;
        }
        public static RoomObjects CheckRoomsForDeletion(string[][] roomsArray, RoomObjects currentRooms)
        {
            var deleteRooms = new RoomObjects();
            foreach (var currentRoom in currentRooms.Room)
            {
                var exists = false;
                for (var i = 0; i < roomsArray.Length; i++)
                {
                    if (roomsArray[i].Length > 2 && roomsArray[i][0] == currentRoom.RoomID)
                    {
                        exists = true;
                    }
                }
                // Stored rooms whose RoomID matches no CSV row are returned, copied with only
                // their id and name.
                if (!exists)
                {
                    var deleteRoom = new RoomPV { RoomID = currentRoom.RoomID, Name = currentRoom.Name };
                    deleteRooms.Room.Add(deleteRoom);
                }
            }
            return deleteRooms;
        }
        public static RoomObjects CheckRoomsForCreation(string[][] roomsArray, RoomObjects currentRooms)
        {
            var addRooms = new RoomObjects();
            for (var i = 0; i < roomsArray.Length; i++)
            {
                if (roomsArray[i].Length > 2)
                {
                    var roomId = roomsArray[i][0];
                    var exists = false;
                    foreach (var currentRoom in currentRooms.Room)
                    {
                        if (currentRoom.RoomID == roomId)
                        {
                            exists = true;
                        }
                    }
                    // A CSV row whose id is not in the current list is returned; an id repeated in
                    // the CSV is added once for each row.
                    if (!exists)
                    {
                        var addRoom = new RoomPV();
                        addRoom.RoomID = roomsArray[i][0];
                        addRoom.Name = roomsArray[i][1];
                        addRooms.Room.Add(addRoom);
                    }
                }
            }
            return addRooms;
        }
    }
}
