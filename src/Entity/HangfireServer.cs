/*
 * Holds one server record: a string id, a data string and an optional last heartbeat time.
 */
using System;

namespace Data.Entity
{
    public class HangfireServer
    {
        public string Id { get; set; }
        public string Data { get; set; }
        public DateTime? LastHeartbeat { get; set; }
    }
}
