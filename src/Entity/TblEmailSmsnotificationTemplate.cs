/*
 * Holds one notification template: a lookup key, title, subject, type and body text, plus a
 * nullable status and audit fields for who added or updated it and when.
 */
using System;

namespace Data.Entity
{
    public class TblEmailSmsnotificationTemplate
    {
        public string Id { get; set; }
        public string TemplateKey { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string NotificationType { get; set; }
        public string NotificationBody { get; set; }
        public short? Status { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string AddedBy { get; set; }
        public DateTime? AddedOn { get; set; }
    }
}
