namespace Data.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class addadatelog : Migration
    {
        /// <summary>
        /// Undoes this migration by dropping every table it created. Rows in these tables are
        /// deleted with them, so running this loses user accounts, queued jobs and monitoring
        /// history.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "AspNetUsers");

            // The Hangfire storage tables are dropped here, so the background job server cannot
            // run against this database until they exist again.
            migrationBuilder.DropTable(
                name: "Hangfire_AggregatedCounter");

            migrationBuilder.DropTable(
                name: "Hangfire_Counter");

            migrationBuilder.DropTable(
                name: "Hangfire_DistributedLock");

            migrationBuilder.DropTable(
                name: "Hangfire_Hash");

            migrationBuilder.DropTable(
                name: "Hangfire_Job");

            migrationBuilder.DropTable(
                name: "Hangfire_JobParameter");

            migrationBuilder.DropTable(
                name: "Hangfire_JobQueue");

            migrationBuilder.DropTable(
                name: "Hangfire_JobState");

            migrationBuilder.DropTable(
                name: "Hangfire_List");

            migrationBuilder.DropTable(
                name: "Hangfire_Server");

            migrationBuilder.DropTable(
                name: "Hangfire_Set");

            migrationBuilder.DropTable(
                name: "Hangfire_State");

            migrationBuilder.DropTable(
                name: "Logs");

            migrationBuilder.DropTable(
                name: "tblDashboardAnalytics");

            migrationBuilder.DropTable(
                name: "tblEmailSMSNotificationTemplate");

            // If this link table holds foreign keys to the two tables below, it must stay ahead of
            // them in this order or MySQL rejects those drops.
            migrationBuilder.DropTable(
                name: "tblUserNotificationAndWebsiteLink");

            migrationBuilder.DropTable(
                name: "tblUserEmailMobileNotification");

            migrationBuilder.DropTable(
                name: "tblWebsiteMonitoring");
        }
    }
}
