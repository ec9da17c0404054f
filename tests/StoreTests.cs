/*
 * Exercises the mapped entities against a freshly migrated database. It writes websites,
 * recipients and link rows, reads them back through navigation includes, and checks which deletes
 * cascade and which inserts the schema refuses. xUnit builds a new instance for each test, so the
 * constructor migrates a new database and Dispose drops it, keeping the tests isolated.
 */
using System;
using System.Linq;
using Data.Entity;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Data.Tests
{
    public sealed class StoreTests : IDisposable
    {
        private readonly TestDatabase database = new TestDatabase();

        public StoreTests()
        {
            using var context = database.NewContext();
            context.Database.Migrate();
        }

        public void Dispose() => database.Dispose();

        /// <summary>
        /// Keys are strings made on the client, so each entity needs one before it is added.
        /// </summary>
        private static string NewId() => Guid.NewGuid().ToString();

        [Fact]
        public void Links_read_back_both_ways_and_cascade_on_delete()
        {
            var shop = new TblWebsiteMonitoring { Id = NewId(), WebsiteName = "Shop", Url = "https://shop.test", Ttfb = 0.2, IsSiteUp = 1, NotificationEnabled = 0 };
            var blog = new TblWebsiteMonitoring { Id = NewId(), WebsiteName = "Blog" };
            var ann = new TblUserEmailMobileNotification { Id = NewId(), UserName = "ann", Email = "ann@shop.test" };
            var bob = new TblUserEmailMobileNotification { Id = NewId(), UserName = "bob" };
            // Writing, reading and deleting use separate contexts, so that reads come from the
            // database and not from entities the change tracker already holds.
            using (var context = database.NewContext())
            {
                context.AddRange(shop, blog, ann, bob);
                // The links set only navigation properties, and SaveChanges fills their foreign
                // keys from the related entities added above.
                context.AddRange(
                    new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = shop, UserNotification = ann },
                    new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = shop, UserNotification = bob },
                    new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = blog, UserNotification = ann });
                context.SaveChanges();
            }

            using (var context = database.NewContext())
            {
                var site = context.TblWebsiteMonitoring
                    .Include(w => w.TblUserNotificationAndWebsiteLink).ThenInclude(l => l.UserNotification)
                    .Single(w => w.Id == shop.Id);
                Assert.Equal(0.2, site.Ttfb);
                Assert.Equal((short?)1, site.IsSiteUp);
                Assert.Equal((short?)0, site.NotificationEnabled);
                // Status was never set on Shop, so it must read back as null.
                Assert.Null(site.Status);
                Assert.Equal(new[] { "ann", "bob" }, site.TblUserNotificationAndWebsiteLink.Select(l => l.UserNotification.UserName).OrderBy(n => n));

                var recipient = context.TblUserEmailMobileNotification
                    .Include(r => r.TblUserNotificationAndWebsiteLink).ThenInclude(l => l.Website)
                    .Single(r => r.Id == ann.Id);
                Assert.Equal(new[] { "Blog", "Shop" }, recipient.TblUserNotificationAndWebsiteLink.Select(l => l.Website.WebsiteName).OrderBy(n => n));
            }

            using (var context = database.NewContext())
            {
                // ExecuteDelete sends a DELETE straight to the database and bypasses the change
                // tracker, so only ON DELETE CASCADE removes links. Shop's two links go, leaving
                // one link (Blog to ann), and both recipients remain.
                context.TblWebsiteMonitoring.Where(w => w.Id == shop.Id).ExecuteDelete();
                Assert.Equal(1, context.TblUserNotificationAndWebsiteLink.Count());
                Assert.Equal(2, context.TblUserEmailMobileNotification.Count());

                // Deleting ann cascades to the last link, while Blog stays, which leaves one
                // website.
                context.TblUserEmailMobileNotification.Where(r => r.Id == ann.Id).ExecuteDelete();
                Assert.Equal(0, context.TblUserNotificationAndWebsiteLink.Count());
                Assert.Equal(1, context.TblWebsiteMonitoring.Count());
            }
        }

        [Fact]
        public void The_schema_refuses_a_duplicate_counter_key_a_dangling_link_and_a_dateless_day()
        {
            using (var context = database.NewContext())
            {
                // The key is stored once in its own context, so the duplicate below clashes with a
                // saved row.
                context.HangfireAggregatedCounter.Add(new HangfireAggregatedCounter { Key = "stats:succeeded", Value = 1 });
                context.SaveChanges();
            }

            // Each refused row gets a fresh context, so an entry left tracked after a failed
            // SaveChanges cannot affect the next attempt.
            void Refused(object row)
            {
                using var context = database.NewContext();
                context.Add(row);
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }

            Refused(new HangfireAggregatedCounter { Key = "stats:succeeded", Value = 2 });
            // The WebsiteId matches no website row, so the foreign key rejects the link.
            Refused(new TblUserNotificationAndWebsiteLink { Id = NewId(), WebsiteId = NewId() });
            // No date is set on this row, and the test expects the database to reject it.
            Refused(new TblDashboardAnalytics { Id = NewId(), TotalEmailSent = 3 });
        }
    }
}
