/*
 * Join record that links one user notification to one website by their string ids, with virtual
 * navigation properties to both ends.
 */
namespace Data.Entity
{
    public class TblUserNotificationAndWebsiteLink
    {
        public string Id { get; set; }
        public string UserNotificationId { get; set; }
        public string WebsiteId { get; set; }

        public virtual TblUserEmailMobileNotification UserNotification { get; set; }
        public virtual TblWebsiteMonitoring Website { get; set; }
    }
}
