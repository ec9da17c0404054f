/*
 * Holds one counter entry with the same four fields as the aggregated counter.
 */
using System;

namespace Data.Entity
{
    public class HangfireCounter
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public int Value { get; set; }
        public DateTime? ExpireAt { get; set; }
    }
}
