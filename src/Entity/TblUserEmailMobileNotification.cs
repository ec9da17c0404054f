/*
 * A notification recipient with user name, e-mail, phone, a Status flag and audit fields, linked
 * to monitored websites through TblUserNotificationAndWebsiteLink rows.
 */
using System;
using System.Collections.Generic;

namespace Data.Entity
{
    public class TblUserEmailMobileNotification
    {
        public TblUserEmailMobileNotification()
        {
            // Starting with an empty set lets callers add links or iterate without a null check;
            // EF Core adds loaded links to it when they are included in a query.
            TblUserNotificationAndWebsiteLink = new HashSet<TblUserNotificationAndWebsiteLink>();
        }

        public string Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public short? Status { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string AddedBy { get; set; }
        public DateTime? AddedOn { get; set; }

        public virtual ICollection<TblUserNotificationAndWebsiteLink> TblUserNotificationAndWebsiteLink { get; set; }
    }
}
