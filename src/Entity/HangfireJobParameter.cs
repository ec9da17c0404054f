/*
 * A named value for a job; each JobId and Name pair is unique.
 */
using System;

namespace Data.Entity
{
    public class HangfireJobParameter
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
