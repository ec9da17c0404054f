/*
 * Defines an Entity Framework Core migration, bound to WMTContext, that builds a MySQL-family
 * schema from nothing and tears it down again. Up creates nineteen tables: the AspNetUsers user
 * table, thirteen Hangfire_-prefixed tables, a Logs table, and application tables for dashboard
 * counts, notification templates, notification recipients, monitored websites and a
 * recipient-to-website link. It then adds fourteen indexes once every table exists. The only
 * foreign keys are on the link table, so that table is created after its two parents and dropped
 * before them. Down reverses Up table by table, and dropping a table also drops its indexes.
 */
namespace Data.Migrations
{
    using System;
    using Data.Entity;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(WMTContext))]
    [Migration("20230908120610_addadatelog")]
    public partial class addadatelog : Migration
    {
        /// <summary>
        /// Creates every table that Down drops, shaped as the snapshot shapes them. MariaDB refuses
        /// the snapshot's quoted 'NULL' and 'current_timestamp()' defaults, so the columns here
        /// default to NULL and _ts to current_timestamp().
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a required varchar(767) string with no value generation, so each insert must
            // supply the key. Flags such as EmailConfirmed and LockoutEnabled map to sbyte over
            // tinyint(1), so they are read as numbers rather than bool. Status is smallint(1),
            // where the (1) is only a display width, so it still holds -32768 to 32767. LockoutEnd
            // is datetime(6) and keeps microseconds, while CreatedOn and UpdatedOn are plain
            // datetime and keep whole seconds. Non-null columns like AccessFailedCount have no
            // default and must be given on insert.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(767)", unicode: false, nullable: false),
                    UserName = table.Column<string>(type: "varchar(256)", unicode: false, maxLength: 256, nullable: true, defaultValueSql: "NULL"),
                    NormalizedUserName = table.Column<string>(type: "varchar(256)", unicode: false, maxLength: 256, nullable: true, defaultValueSql: "NULL"),
                    Email = table.Column<string>(type: "varchar(256)", unicode: false, maxLength: 256, nullable: true, defaultValueSql: "NULL"),
                    NormalizedEmail = table.Column<string>(type: "varchar(256)", unicode: false, maxLength: 256, nullable: true, defaultValueSql: "NULL"),
                    EmailConfirmed = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    PasswordHash = table.Column<string>(type: "longtext", nullable: true),
                    SecurityStamp = table.Column<string>(type: "longtext", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "longtext", nullable: true),
                    PhoneNumber = table.Column<string>(type: "longtext", nullable: true),
                    PhoneNumberConfirmed = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    TwoFactorEnabled = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    LockoutEnd = table.Column<DateTime>(type: "datetime(6)", nullable: true, defaultValueSql: "NULL"),
                    LockoutEnabled = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int(11)", nullable: false),
                    FirstName = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    LastName = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    Status = table.Column<short>(type: "smallint(1)", nullable: true, defaultValueSql: "NULL"),
                    CreatedBy = table.Column<string>(type: "varchar(250)", unicode: false, maxLength: 250, nullable: true, defaultValueSql: "NULL"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL"),
                    UpdatedBy = table.Column<string>(type: "varchar(250)", unicode: false, maxLength: 250, nullable: true, defaultValueSql: "NULL"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    // The key is the caller-supplied string Id; lookups by name or email go
                    // through the two indexes added after all tables exist.
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                });

            // Id is AUTO_INCREMENT through the IdentityColumn annotation, so inserts leave it out.
            // The unique IX_CounterAggregated_Key index allows at most one row per Key here,
            // unlike Hangfire_Counter below.
            migrationBuilder.CreateTable(
                name: "Hangfire_AggregatedCounter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Value = table.Column<int>(type: "int(11)", nullable: false),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_AggregatedCounter", x => x.Id);
                });

            // Has the same columns as Hangfire_AggregatedCounter, but its Key index is not unique,
            // so many rows may share one Key, each with its own Value and ExpireAt.
            migrationBuilder.CreateTable(
                name: "Hangfire_Counter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Value = table.Column<int>(type: "int(11)", nullable: false),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_Counter", x => x.Id);
                });

            // The constraints lambda is empty, so this table gets no primary key and no index.
            // Nothing in the schema stops two rows with the same Resource. Both columns are
            // required and CreatedAt has no default, so every insert must supply it.
            migrationBuilder.CreateTable(
                name: "Hangfire_DistributedLock",
                columns: table => new
                {
                    Resource = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                });

            // Rows are field/value pairs grouped by Key. The unique IX_Hash_Key_Field index admits
            // each (Key, Field) pair once, so inserting an existing pair as a new row fails. Field
            // is capped at 40 characters. Value is longtext and stays out of the index.
            migrationBuilder.CreateTable(
                name: "Hangfire_Hash",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Field = table.Column<string>(type: "varchar(40)", unicode: false, maxLength: 40, nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: true),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    // The key is the generated Id; (Key, Field) uniqueness comes only from the
                    // separate index.
                    table.PrimaryKey("PK_Hangfire_Hash", x => x.Id);
                });

            // StateId and StateName are nullable, and no foreign key ties StateId to the state
            // tables, so the schema does not check that it names an existing row. StateName holds
            // at most 20 characters and is indexed below. InvocationData, Arguments and CreatedAt
            // are required and have no default.
            migrationBuilder.CreateTable(
                name: "Hangfire_Job",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    StateId = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "NULL"),
                    StateName = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: true, defaultValueSql: "NULL"),
                    InvocationData = table.Column<string>(type: "longtext", nullable: false),
                    Arguments = table.Column<string>(type: "longtext", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_Job", x => x.Id);
                });

            // JobId is a plain int with no foreign key to Hangfire_Job, so deleting a job leaves
            // its parameter rows in place. Two indexes cover JobId: FK_JobParameter_Job on JobId
            // alone, and the unique IX_JobParameter_JobId_Name, which allows each Name once per
            // job.
            migrationBuilder.CreateTable(
                name: "Hangfire_JobParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JobId = table.Column<int>(type: "int(11)", nullable: false),
                    Name = table.Column<string>(type: "varchar(40)", unicode: false, maxLength: 40, nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_JobParameter", x => x.Id);
                });

            // FetchedAt and FetchToken are NULL when an insert omits them. Rows are indexed by
            // Queue then FetchedAt through IX_JobQueue_QueueAndFetchedAt. JobId has no foreign key
            // to Hangfire_Job.
            migrationBuilder.CreateTable(
                name: "Hangfire_JobQueue",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JobId = table.Column<int>(type: "int(11)", nullable: false),
                    Queue = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false),
                    FetchedAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL"),
                    FetchToken = table.Column<string>(type: "varchar(36)", unicode: false, maxLength: 36, nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_JobQueue", x => x.Id);
                });

            // Has the same column shape as Hangfire_State. Name is required and holds up to 20
            // characters, Reason is optional and holds up to 100, and Data is longtext. The only
            // index is the non-unique FK_JobState_Job on JobId, so a job may have any number of
            // state rows and nothing checks that JobId exists.
            migrationBuilder.CreateTable(
                name: "Hangfire_JobState",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JobId = table.Column<int>(type: "int(11)", nullable: false),
                    Name = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false),
                    Reason = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    Data = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_JobState", x => x.Id);
                });

            // No index of any kind is created for Hangfire_List, so rows are found by Id or by
            // scanning. Key is not unique, and one Key may hold many Value rows.
            migrationBuilder.CreateTable(
                name: "Hangfire_List",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: true),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_List", x => x.Id);
                });

            // The key is a caller-supplied varchar(100) string, not a generated number. Data is
            // required longtext, and LastHeartbeat is nullable and defaults to NULL.
            migrationBuilder.CreateTable(
                name: "Hangfire_Server",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Data = table.Column<string>(type: "longtext", nullable: false),
                    LastHeartbeat = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_Server", x => x.Id);
                });

            // Value here is varchar(100) rather than longtext as in Hash and List, and it joins
            // Key in the unique IX_Set_Key_Value. A (Key, Value) pair can therefore occur only
            // once, and adding it again as a new row fails. Score is a single-precision float with
            // about seven significant digits, so for example 16777217 is stored as 16777216.
            migrationBuilder.CreateTable(
                name: "Hangfire_Set",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Key = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    Score = table.Column<float>(type: "float", nullable: false),
                    Value = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false),
                    ExpireAt = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_Set", x => x.Id);
                });

            // Matches Hangfire_JobState column for column. Its JobId index FK_HangFire_State_Job
            // is again an index, not a foreign key.
            migrationBuilder.CreateTable(
                name: "Hangfire_State",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JobId = table.Column<int>(type: "int(11)", nullable: false),
                    Name = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false),
                    Reason = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    Data = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hangfire_State", x => x.Id);
                });

            // TimeStamp is free text up to 100 characters, so the database neither validates it as
            // a date nor sorts it as one. _ts is the real timestamp column and is filled by
            // current_timestamp() when an insert leaves it out. Message, Exception and Properties
            // are text, which caps each at 65,535 bytes, unlike the longtext columns elsewhere.
            // Level is limited to 15 characters.
            migrationBuilder.CreateTable(
                name: "Logs",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TimeStamp = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    Level = table.Column<string>(type: "varchar(15)", unicode: false, maxLength: 15, nullable: true, defaultValueSql: "NULL"),
                    Message = table.Column<string>(type: "text", nullable: true),
                    Exception = table.Column<string>(type: "text", nullable: true),
                    Properties = table.Column<string>(type: "text", nullable: true),
                    _ts = table.Column<DateTimeOffset>(type: "timestamp", nullable: false, defaultValueSql: "current_timestamp()")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Logs", x => x.Id);
                });

            // Id is char(36), the length of a GUID in hyphenated text form (32 hex digits plus 4
            // hyphens). It has no value generation, so the caller supplies it. Datelog is required
            // and has no default, so every insert must set it, while the two counts may be NULL.
            migrationBuilder.CreateTable(
                name: "tblDashboardAnalytics",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false),
                    TotalSMSSent = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "NULL"),
                    TotalEmailSent = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "NULL"),
                    Datelog = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblDashboardAnalytics", x => x.Id);
                });

            // TemplateKey, Title and Subject are longtext. TemplateKey is neither unique nor
            // indexed, so the schema allows several templates with the same key. Status is bit(1)
            // mapped to bool, unlike the sbyte tinyint(1) flags in AspNetUsers. UpdatedBy and
            // AddedBy are char(36) strings with no foreign key to any user table.
            migrationBuilder.CreateTable(
                name: "tblEmailSMSNotificationTemplate",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false),
                    TemplateKey = table.Column<string>(type: "longtext", nullable: true),
                    Title = table.Column<string>(type: "longtext", nullable: true),
                    Subject = table.Column<string>(type: "longtext", nullable: true),
                    NotificationType = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true, defaultValueSql: "NULL"),
                    NotificationBody = table.Column<string>(type: "text", nullable: true),
                    Status = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "NULL"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL"),
                    UpdatedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    AddedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    AddedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblEmailSMSNotificationTemplate", x => x.Id);
                });

            // This table is the parent side of UserNotificationWebsiteLink_FK, so deleting a row
            // here cascades to its link rows. UserName is varchar(500) and Email varchar(300),
            // wider than the 256-character fields in AspNetUsers, and neither is indexed or
            // unique. PhoneNumber is text.
            migrationBuilder.CreateTable(
                name: "tblUserEmailMobileNotification",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false),
                    UserName = table.Column<string>(type: "varchar(500)", unicode: false, maxLength: 500, nullable: true, defaultValueSql: "NULL"),
                    Email = table.Column<string>(type: "varchar(300)", unicode: false, maxLength: 300, nullable: true, defaultValueSql: "NULL"),
                    PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    Status = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "NULL"),
                    UpdatedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL"),
                    AddedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    AddedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblUserEmailMobileNotification", x => x.Id);
                });

            // This table is the parent side of UserWebsiteLinkId_FK, so deleting a website row
            // cascades to its link rows. PageLoadTime and TTFB are nullable doubles. IsSiteUp,
            // NotificationEnabled and Status are nullable bit(1) flags, so each can be true, false
            // or NULL. Url is text and has no index or uniqueness.
            migrationBuilder.CreateTable(
                name: "tblWebsiteMonitoring",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false),
                    WebsiteName = table.Column<string>(type: "varchar(500)", unicode: false, maxLength: 500, nullable: true, defaultValueSql: "NULL"),
                    Url = table.Column<string>(type: "text", nullable: true),
                    PageLoadTime = table.Column<double>(type: "double", nullable: true, defaultValueSql: "NULL"),
                    TTFB = table.Column<double>(type: "double", nullable: true, defaultValueSql: "NULL"),
                    IsSiteUp = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "NULL"),
                    NotificationEnabled = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "NULL"),
                    Status = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "NULL"),
                    UpdatedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL"),
                    AddedBy = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    AddedOn = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblWebsiteMonitoring", x => x.Id);
                });

            // Created last because its two foreign keys reference tblUserEmailMobileNotification
            // and tblWebsiteMonitoring, which must already exist. Both reference columns are
            // nullable, and a NULL is not checked against its parent, so a link row may name only
            // one side or neither.
            migrationBuilder.CreateTable(
                name: "tblUserNotificationAndWebsiteLink",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false),
                    UserNotificationId = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL"),
                    WebsiteId = table.Column<string>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblUserNotificationAndWebsiteLink", x => x.Id);
                    // ON DELETE CASCADE means deleting a recipient silently removes every link row
                    // that points at it. Restrict would instead block the delete while links
                    // remain.
                    table.ForeignKey(
                        name: "UserNotificationWebsiteLink_FK",
                        column: x => x.UserNotificationId,
                        principalTable: "tblUserEmailMobileNotification",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Applies the same cascade from the website side, so a link row disappears
                    // when either of its parents is deleted.
                    table.ForeignKey(
                        name: "UserWebsiteLinkId_FK",
                        column: x => x.WebsiteId,
                        principalTable: "tblWebsiteMonitoring",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This index is non-unique, so two users may share a NormalizedEmail at the database
            // level; only NormalizedUserName is forced unique.
            migrationBuilder.CreateIndex(
                name: "EmailIndex",
                table: "AspNetUsers",
                column: "NormalizedEmail");

            // Inserting a second user with the same NormalizedUserName fails. Rows with NULL there
            // do not clash, because MySQL unique indexes accept many NULLs.
            migrationBuilder.CreateIndex(
                name: "UserNameIndex",
                table: "AspNetUsers",
                column: "NormalizedUserName",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_CounterAggregated_Key",
                table: "Hangfire_AggregatedCounter",
                column: "Key",
                unique: true);

            // Non-unique, matching the many-rows-per-Key layout of Hangfire_Counter.
            migrationBuilder.CreateIndex(
                name: "IX_Counter_Key",
                table: "Hangfire_Counter",
                column: "Key");

            migrationBuilder.CreateIndex(
                name: "IX_Hash_Key_Field",
                table: "Hangfire_Hash",
                columns: new[] { "Key", "Field" },
                unique: true);

            // Lets queries that filter Hangfire_Job by StateName avoid scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Job_StateName",
                table: "Hangfire_Job",
                column: "StateName");

            // Named like a foreign key but only an index. JobId also leads
            // IX_JobParameter_JobId_Name, so lookups by JobId alone are covered twice.
            migrationBuilder.CreateIndex(
                name: "FK_JobParameter_Job",
                table: "Hangfire_JobParameter",
                column: "JobId");

            migrationBuilder.CreateIndex(
                name: "IX_JobParameter_JobId_Name",
                table: "Hangfire_JobParameter",
                columns: new[] { "JobId", "Name" },
                unique: true);

            // Column order matters here. Queue leads, so the index serves queries that fix a
            // Queue, but a query on FetchedAt alone cannot seek on it.
            migrationBuilder.CreateIndex(
                name: "IX_JobQueue_QueueAndFetchedAt",
                table: "Hangfire_JobQueue",
                columns: new[] { "Queue", "FetchedAt" });

            migrationBuilder.CreateIndex(
                name: "FK_JobState_Job",
                table: "Hangfire_JobState",
                column: "JobId");

            migrationBuilder.CreateIndex(
                name: "IX_Set_Key_Value",
                table: "Hangfire_Set",
                columns: new[] { "Key", "Value" },
                unique: true);

            // Like FK_JobState_Job, this is a plain index on JobId that adds no referential check.
            migrationBuilder.CreateIndex(
                name: "FK_HangFire_State_Job",
                table: "Hangfire_State",
                column: "JobId");

            // Gives each link column its own index, named after the foreign key it sits under, so
            // finding or cascading links by either parent Id needs no table scan.
            migrationBuilder.CreateIndex(
                name: "UserNotificationWebsiteLink_FK",
                table: "tblUserNotificationAndWebsiteLink",
                column: "UserNotificationId");

            migrationBuilder.CreateIndex(
                name: "UserWebsiteLinkId_FK",
                table: "tblUserNotificationAndWebsiteLink",
                column: "WebsiteId");
        }


        /// <summary>
        /// Drops all nineteen tables Up creates. Each drop also removes that table's indexes and
        /// foreign keys, so no DropIndex or DropForeignKey calls are needed. Order matters only
        /// around the link table, which must go before its two parents.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign key points at AspNetUsers, so it can be dropped first.
            migrationBuilder.DropTable(
                name: "AspNetUsers");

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

            // Dropping Logs discards every stored log row along with the table.
            migrationBuilder.DropTable(
                name: "Logs");

            migrationBuilder.DropTable(
                name: "tblDashboardAnalytics");

            migrationBuilder.DropTable(
                name: "tblEmailSMSNotificationTemplate");

            // Dropped before tblUserEmailMobileNotification and tblWebsiteMonitoring, because
            // while its foreign keys exist the server refuses to drop a parent table they
            // reference.
            migrationBuilder.DropTable(
                name: "tblUserNotificationAndWebsiteLink");

            // Once the link table is gone, no foreign key refers to this table, so the drop goes
            // through.
            migrationBuilder.DropTable(
                name: "tblUserEmailMobileNotification");

            // With this drop, none of the tables created by Up remain.
            migrationBuilder.DropTable(
                name: "tblWebsiteMonitoring");
        }
    }
}
