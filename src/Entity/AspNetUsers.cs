/*
 * Holds one row of the AspNetUsers table as WMTContext maps it: user name and e-mail with their
 * normalized forms, password hash and stamps, phone, lockout and two-factor settings, and audit
 * fields.
 */
using System;

namespace Data.Entity
{
    public class AspNetUsers
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// A unique index covers this column, so two rows with the same value cannot both be saved.
        /// </summary>
        public string NormalizedUserName { get; set; }
        public string Email { get; set; }
        public string NormalizedEmail { get; set; }
        /// <summary>
        /// These flags are bytes in tinyint(1) columns and have no converter.
        /// </summary>
        public byte EmailConfirmed { get; set; }
        public string PasswordHash { get; set; }
        public string SecurityStamp { get; set; }
        public string ConcurrencyStamp { get; set; }
        public string PhoneNumber { get; set; }
        public byte PhoneNumberConfirmed { get; set; }
        public byte TwoFactorEnabled { get; set; }
        public DateTime? LockoutEnd { get; set; }
        public byte LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public short? Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
