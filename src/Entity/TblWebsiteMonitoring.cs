/*
 * Holds one monitored website: its name and URL, nullable page load time and Ttfb values, and
 * short flags for site up, notifications enabled and status. It also carries audit fields and the
 * set of links that join it to user notifications.
 */
using System;
using System.Collections.Generic;

namespace Data.Entity
{
    public class TblWebsiteMonitoring
    {
        public TblWebsiteMonitoring()
        {
            // The set starts empty, so code can add links to a new instance without first checking
            // for null.
            TblUserNotificationAndWebsiteLink = new HashSet<TblUserNotificationAndWebsiteLink>();
        }

        public string Id { get; set; }
        public string WebsiteName { get; set; }
        public string Url { get; set; }
        public double? PageLoadTime { get; set; }
        public double? Ttfb { get; set; }
        public short? IsSiteUp { get; set; }
        public short? NotificationEnabled { get; set; }
        public short? Status { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string AddedBy { get; set; }
        public DateTime? AddedOn { get; set; }

        public virtual ICollection<TblUserNotificationAndWebsiteLink> TblUserNotificationAndWebsiteLink { get; set; }
    }
}
