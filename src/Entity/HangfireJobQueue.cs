/*
 * Holds one queue entry: a job id, a queue name, and a fetch time and token that can both be
 * empty.
 */
using System;

namespace Data.Entity
{
    public class HangfireJobQueue
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string Queue { get; set; }
        public DateTime? FetchedAt { get; set; }
        public string FetchToken { get; set; }
    }
}
