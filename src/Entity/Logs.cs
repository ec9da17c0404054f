/*
 * One log entry with level, message, exception and properties text, a string TimeStamp, and Ts
 * stored in the _ts timestamp column.
 */
using System;

namespace Data.Entity
{
    public class Logs
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string Level { get; set; }
        public string Message { get; set; }
        public string Exception { get; set; }
        public string Properties { get; set; }
        public DateTimeOffset Ts { get; set; }
    }
}
