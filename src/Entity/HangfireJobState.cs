/*
 * A state entry for a job, with name, reason, time and data, indexed by JobId.
 */
using System;

namespace Data.Entity
{
    public class HangfireJobState
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Data { get; set; }
    }
}
