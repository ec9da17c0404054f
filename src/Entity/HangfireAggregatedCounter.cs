/*
 * Holds one aggregated counter: an integer id, a string key, an integer value and an optional
 * expiry time.
 */
using System;

namespace Data.Entity
{
    public class HangfireAggregatedCounter
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public int Value { get; set; }
        public DateTime? ExpireAt { get; set; }
    }
}
