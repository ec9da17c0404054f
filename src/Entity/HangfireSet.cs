/*
 * A scored value under a key; each Key and Value pair may appear only once.
 */
using System;

namespace Data.Entity
{
    public class HangfireSet
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public float Score { get; set; }
        public string Value { get; set; }
        public DateTime? ExpireAt { get; set; }
    }
}
