/*
 * Checks the schema migrations against a throwaway MySQL database. Applying every migration must
 * leave exactly the expected tables and two cascade-delete foreign keys, and migrating back to
 * target "0" must remove all of them again. A second test checks that the model snapshot matches
 * the current model.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Data.Tests
{
    public class MigrationTests
    {
        /// <summary>
        /// The order here does not matter, because the test sorts it ordinally before comparing it
        /// with ListTables.
        /// </summary>
        private static readonly string[] Tables =
        {
            "AspNetUsers", "Hangfire_AggregatedCounter", "Hangfire_Counter", "Hangfire_DistributedLock",
            "Hangfire_Hash", "Hangfire_Job", "Hangfire_JobParameter", "Hangfire_JobQueue", "Hangfire_JobState",
            "Hangfire_List", "Hangfire_Server", "Hangfire_Set", "Hangfire_State", "Logs", "tblDashboardAnalytics",
            "tblEmailSMSNotificationTemplate", "tblUserEmailMobileNotification",
            "tblUserNotificationAndWebsiteLink", "tblWebsiteMonitoring",
        };

        /// <summary>
        /// Reads table names only from the connection's current database and leaves out the
        /// migration history table, which stays after migrating down. The column is aliased Value
        /// because a scalar SqlQueryRaw reads a column of that name. Ordinal sorting makes the
        /// result independent of server order and culture.
        /// </summary>
        private static string[] ListTables(DbContext context) =>
            context.Database.SqlQueryRaw<string>(
                    "SELECT TABLE_NAME AS Value FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME <> '__EFMigrationsHistory'")
                .AsEnumerable().OrderBy(t => t, System.StringComparer.Ordinal).ToArray();

        [Fact]
        public void Migrate_creates_the_tables_and_migrating_to_zero_drops_them()
        {
            using var database = new TestDatabase();
            using var context = database.NewContext();

            context.Database.Migrate();
            Assert.Equal(Tables.OrderBy(t => t, System.StringComparer.Ordinal), ListTables(context));
            var cascades = context.Database.SqlQueryRaw<string>(
                    "SELECT CONSTRAINT_NAME AS Value FROM information_schema.REFERENTIAL_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = DATABASE() AND DELETE_RULE = 'CASCADE'")
                .AsEnumerable().OrderBy(n => n).ToArray();
            // These must be the only cascading constraints, and StoreTests depends on them when it
            // deletes a website and a recipient.
            Assert.Equal(new[] { "UserNotificationWebsiteLink_FK", "UserWebsiteLinkId_FK" }, cascades);

            // Target "0" means before the first migration, so every Down step runs in reverse
            // order.
            context.GetService<IMigrator>().Migrate("0");
            Assert.Empty(ListTables(context));
        }

        [Fact]
        public void The_snapshot_has_no_pending_model_changes()
        {
            // The database is never migrated here, because the check compares the model with the
            // snapshot in code.
            using var context = new TestDatabase().NewContext();

            Assert.False(context.Database.HasPendingModelChanges());
        }
    }
}
