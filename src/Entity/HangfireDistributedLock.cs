/*
 * Holds a lock record: the name of the locked resource and when the record was created.
 */
using System;

namespace Data.Entity
{
    public class HangfireDistributedLock
    {
        public string Resource { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
