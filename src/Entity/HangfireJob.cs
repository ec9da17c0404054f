/*
 * A Hangfire_Job row: required InvocationData and Arguments, creation and optional expiry times,
 * and the current state's id and indexed name.
 */
using System;

namespace Data.Entity
{
    public class HangfireJob
    {
        public int Id { get; set; }
        public int? StateId { get; set; }
        public string StateName { get; set; }
        public string InvocationData { get; set; }
        public string Arguments { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? ExpireAt { get; set; }
    }
}
