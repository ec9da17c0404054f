using System;
using Data.Entity;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Data.Migrations {
    [DbContext(typeof(WMTContext))]
    [Migration("20230908120610_addadatelog")]
    public partial class addadatelog : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Non-nullable, so existing rows are filled with the default 0001-01-01; type "date"
            // stores no time of day.
            migrationBuilder.AddColumn<DateTime>(
                name: "dateUser",
                table: "token",
                type: "date",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1));

            // Nullable, so existing token rows need no default value; utf8mb4 sets the MySQL
            // character set for this column only.
            migrationBuilder.AddColumn<string>(
                name: "deviceID",
                table: "token",
                type: "varchar(255)",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Dropping removes the stored values; running Up again refills dateUser with the default.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) {
            migrationBuilder.DropColumn(
                name: "dateUser",
                table: "token");

            migrationBuilder.DropColumn(
                name: "deviceID",
                table: "token");
        }
    }
}
