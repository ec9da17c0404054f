/*
 * One value in a keyed list, with optional expiry; WMTContext declares no index here.
 */
using System;

namespace Data.Entity
{
    public class HangfireList
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public DateTime? ExpireAt { get; set; }
    }
}
