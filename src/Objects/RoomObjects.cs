/*
 * Wraps the room list; a new instance starts with an empty, non-null Room list.
 */
using System.Collections.Generic;

namespace BRARETIA.HotSOSConnector.Objects
{
    public class RoomObjects
    {
        public List<RoomPV> Room { get; set; }
        public RoomObjects()
        {
            Room = new List<RoomPV>();
        }
    }
}
