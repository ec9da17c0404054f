/*
 * Holds one dated analytics entry with nullable SMS and email totals, keyed by a string id.
 */
using System;

namespace Data.Entity
{
    public class TblDashboardAnalytics
    {
        public string Id { get; set; }
        public int? TotalSmssent { get; set; }
        public int? TotalEmailSent { get; set; }
        public DateTime? Datelog { get; set; }
    }
}
