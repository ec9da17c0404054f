/*
 * Records WMTContext's entity model as of the last migration. EF Core's migrations tooling
 * compares the current model against this snapshot to work out the next migration, so a hand edit
 * here changes what the next migration contains. The single BuildModel override replays the
 * mapping through a ModelBuilder. It names each entity by string rather than by CLR type, so the
 * snapshot does not depend on the current entity classes. Each entity block declares its columns
 * with MySQL store types, then its key, indexes and table name. The two foreign-key relationships
 * come last, in a separate pass over the link entity.
 */
using System;
using Data.Entity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Data.Migrations
{
    /// <summary>
    /// The attribute is how EF Core's migrations tooling matches this snapshot to WMTContext;
    /// without it the class would not be tied to that context.
    /// </summary>
    [DbContext(typeof(WMTContext))]
    internal class WMTContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 tells the relational layer to shorten any generated key,
            // index or constraint name longer than 64 characters. The explicit names given with
            // HasName below are all far shorter than that.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("Data.Entity.AspNetUsers", b =>
                {
                    // The string key has no ValueGeneratedOnAdd, so EF never creates an Id and one
                    // must be assigned before saving. IsUnicode(false) keeps it in a non-Unicode
                    // varchar of up to 767 characters.
                    b.Property<string>("Id")
                        .HasColumnType("varchar(767)")
                        .IsUnicode(false);

                    // This is a non-nullable int with no default, so EF always writes it and a new
                    // user starts at the CLR default of 0.
                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int(11)");

                    // ValueGeneratedOnAdd paired with HasDefaultValueSql makes EF treat the column
                    // as filled by the database on insert. While the property still holds null, EF
                    // leaves the column out of the INSERT and reads back whatever the database
                    // stored. The same pairing repeats on most nullable columns below.
                    b.Property<string>("ConcurrencyStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    // HasMaxLength(250) matches varchar(250), so the model and the column agree on
                    // size. EF does not cut longer values; MySQL rejects or truncates them
                    // depending on its SQL mode.
                    b.Property<string>("CreatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(250)")
                        .HasMaxLength(250)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // Plain datetime has no fractional precision, so sub-second parts of CreatedOn
                    // are not kept. LockoutEnd below uses datetime(6) instead.
                    b.Property<DateTime?>("CreatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // Email is stored as entered; the index that speeds lookups is on
                    // NormalizedEmail, not on this column.
                    b.Property<string>("Email")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)")
                        .HasMaxLength(256)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // The confirmation and lockout flags are bytes over tinyint(1) rather than
                    // bools, so code reads and writes them as 0 and 1. Being non-nullable, a new
                    // row gets 0 unless the flag is set.
                    b.Property<byte>("EmailConfirmed")
                        .HasColumnType("tinyint(1)");

                    // FirstName and LastName share one shape: optional, non-Unicode and at most
                    // 100 characters.
                    b.Property<string>("FirstName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("LastName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<byte>("LockoutEnabled")
                        .HasColumnType("tinyint(1)");

                    // datetime(6) keeps microseconds, so LockoutEnd survives a round trip with the
                    // sub-second precision that CreatedOn and UpdatedOn lose.
                    b.Property<DateTime?>("LockoutEnd")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("'NULL'");

                    // The normalized copies are capped at 256 characters, matching the limit on
                    // Email and UserName.
                    b.Property<string>("NormalizedEmail")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)")
                        .HasMaxLength(256)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // This column backs the unique UserNameIndex declared further down.
                    b.Property<string>("NormalizedUserName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)")
                        .HasMaxLength(256)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // PasswordHash, PhoneNumber and SecurityStamp are longtext with no
                    // HasMaxLength, so the model places no length limit on them.
                    b.Property<string>("PasswordHash")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("PhoneNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<byte>("PhoneNumberConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SecurityStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    // smallint(1) keeps the full smallint range. The (1) is only a MySQL display
                    // width, so Status is not limited to one digit.
                    b.Property<short?>("Status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint(1)")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<byte>("TwoFactorEnabled")
                        .HasColumnType("tinyint(1)");

                    // UpdatedBy and UpdatedOn mirror CreatedBy and CreatedOn in type and length.
                    b.Property<string>("UpdatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(250)")
                        .HasMaxLength(250)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("UserName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)")
                        .HasMaxLength(256)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // Id alone is the primary key. Because Id is not value-generated, inserting
                    // two users with the same Id fails at the database.
                    b.HasKey("Id");

                    // EmailIndex is not unique, so two users may share one NormalizedEmail; the
                    // index only speeds lookups by that column.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // UserNameIndex is unique. An insert or update that gives a second user an
                    // existing NormalizedUserName fails in SaveChanges with the database's
                    // duplicate-key error.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    // ToTable fixes the table name regardless of the entity's CLR name.
                    b.ToTable("AspNetUsers");
                });

            // The unique index on Key allows only one row per key here, unlike in
            // Hangfire_Counter.
            modelBuilder.Entity("Data.Entity.HangfireAggregatedCounter", b =>
                {
                    // This is an auto-increment key. EF omits Id from the INSERT and copies the
                    // generated value back onto the entity after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // IsRequired makes Key a non-nullable column. EF does not check for null
                    // itself, so saving a null Key fails at the database.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    // Value is a non-nullable int. The (11) is display width only, so values are
                    // bounded by the signed 32-bit range of about ±2.1 billion.
                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("Key")
                        .IsUnique()
                        .HasName("IX_CounterAggregated_Key");

                    b.ToTable("Hangfire_AggregatedCounter");
                });

            // This table has the same columns as Hangfire_AggregatedCounter, but its Key index is
            // not unique, so many rows may share one Key. For example, two rows with Key k and
            // Value 1 can coexist here, while the aggregated table could hold only one k row.
            modelBuilder.Entity("Data.Entity.HangfireCounter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    // The index is non-unique and only speeds finding rows by Key.
                    b.HasIndex("Key")
                        .HasName("IX_Counter_Key");

                    b.ToTable("Hangfire_Counter");
                });

            modelBuilder.Entity("Data.Entity.HangfireDistributedLock", b =>
                {
                    // CreatedAt is non-nullable with no default or value generation, so EF always
                    // writes whatever the property holds.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    // Resource is required and limited to 100 non-Unicode characters.
                    b.Property<string>("Resource")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    b.ToTable("Hangfire_DistributedLock");
                });

            modelBuilder.Entity("Data.Entity.HangfireHash", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // Field is required and capped at 40 characters, narrower than the 100 allowed
                    // for Key.
                    b.Property<string>("Field")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .IsUnicode(false);

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    // Value is the only optional content column in Hangfire_Hash; Key and Field
                    // must both be present.
                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    // The unique index spans both columns, so the same Field may appear under
                    // different Keys but a pair may not repeat. For example, (a, x) and (b, x) can
                    // coexist, but a second (a, x) is refused.
                    b.HasIndex("Key", "Field")
                        .IsUnique()
                        .HasName("IX_Hash_Key_Field");

                    b.ToTable("Hangfire_Hash");
                });

            modelBuilder.Entity("Data.Entity.HangfireJob", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Arguments and InvocationData are required longtext columns: they are
                    // non-nullable and have no size limit in the model.
                    b.Property<string>("Arguments")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // CreatedAt has no default, so EF always writes the property's value.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("InvocationData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // StateId is a nullable int with no foreign key declared in this snapshot, so
                    // nothing in the model ties it to the Hangfire_State or Hangfire_JobState
                    // rows.
                    b.Property<int?>("StateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasDefaultValueSql("'NULL'");

                    // StateName is capped at 20 characters, the same as Name in the state tables.
                    // It carries the non-unique IX_Job_StateName index, so rows can be found by
                    // state name.
                    b.Property<string>("StateName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.HasIndex("StateName")
                        .HasName("IX_Job_StateName");

                    b.ToTable("Hangfire_Job");
                });

            modelBuilder.Entity("Data.Entity.HangfireJobParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // JobId is a plain required int with no relationship to Hangfire_Job
                    // configured here, so EF neither checks it nor cascades deletes through it.
                    b.Property<int>("JobId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .IsUnicode(false);

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    // Two indexes begin with JobId: this single-column one and the unique (JobId,
                    // Name) index below.
                    b.HasIndex("JobId")
                        .HasName("FK_JobParameter_Job");

                    // A job may hold at most one parameter with a given Name. For example, JobId 5
                    // may have a parameter named a once; a second a for JobId 5 is refused, while
                    // JobId 6 may still use a.
                    b.HasIndex("JobId", "Name")
                        .IsUnique()
                        .HasName("IX_JobParameter_JobId_Name");

                    b.ToTable("Hangfire_JobParameter");
                });

            modelBuilder.Entity("Data.Entity.HangfireJobQueue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // FetchToken and FetchedAt are both nullable, so a queue row can be inserted
                    // with neither set.
                    b.Property<string>("FetchToken")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36)")
                        .HasMaxLength(36)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("FetchedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // JobId is required but has no relationship configured in this snapshot.
                    b.Property<int>("JobId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Queue")
                        .IsRequired()
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false);

                    b.HasKey("Id");

                    // The composite index is ordered Queue, then FetchedAt, and is not unique. It
                    // serves queries that filter on Queue, alone or with FetchedAt, but not
                    // queries on FetchedAt alone.
                    b.HasIndex("Queue", "FetchedAt")
                        .HasName("IX_JobQueue_QueueAndFetchedAt");

                    b.ToTable("Hangfire_JobQueue");
                });

            // Hangfire_JobState has the same columns and types as Hangfire_State further down;
            // only the entity, table and JobId index names differ.
            modelBuilder.Entity("Data.Entity.HangfireJobState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<string>("Data")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<int>("JobId")
                        .HasColumnType("int(11)");

                    // Name is required and capped at 20 characters, while Reason is optional and
                    // allows up to 100.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false);

                    b.Property<string>("Reason")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    // The JobId index is not unique, so one job may have many state rows.
                    b.HasIndex("JobId")
                        .HasName("FK_JobState_Job");

                    b.ToTable("Hangfire_JobState");
                });

            modelBuilder.Entity("Data.Entity.HangfireList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // Key is required, but this table has no index on it, unlike the hash and set
                    // tables. A lookup by Key can only use the primary key's table scan.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.ToTable("Hangfire_List");
                });

            modelBuilder.Entity("Data.Entity.HangfireServer", b =>
                {
                    // The string key allows up to 100 characters and is not value-generated, so
                    // each server row's Id must be supplied by the code that inserts it.
                    b.Property<string>("Id")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    // Data is required, while LastHeartbeat may stay null.
                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("LastHeartbeat")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.ToTable("Hangfire_Server");
                });

            modelBuilder.Entity("Data.Entity.HangfireSet", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ExpireAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    // Score is a float property over a MySQL float column, both single precision,
                    // so values keep about seven significant digits. For example, 16777217 reads
                    // back as 16777216.
                    b.Property<float>("Score")
                        .HasColumnType("float");

                    // Value is required here and capped at 100 characters, unlike the optional
                    // longtext Value of Hangfire_List and Hangfire_Hash.
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false);

                    b.HasKey("Id");

                    // A (Key, Value) pair can appear only once, but the same Value may sit under
                    // different Keys.
                    b.HasIndex("Key", "Value")
                        .IsUnique()
                        .HasName("IX_Set_Key_Value");

                    b.ToTable("Hangfire_Set");
                });

            // Hangfire_State has the same shape as Hangfire_JobState; its non-unique JobId index
            // is named FK_HangFire_State_Job.
            modelBuilder.Entity("Data.Entity.HangfireState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<string>("Data")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<int>("JobId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false);

                    b.Property<string>("Reason")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.HasIndex("JobId")
                        .HasName("FK_HangFire_State_Job");

                    b.ToTable("Hangfire_State");
                });

            // Several log columns are nullable text with the quoted 'NULL' default; the migration
            // creates them with a plain NULL default, so a column the writing logger never fills
            // reads back as null.
            modelBuilder.Entity("Data.Entity.Logs", b =>
                {
                    // Id is an auto-increment key whose value EF reads back after insert.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Exception, Message and Properties use MySQL text, which holds at most 65,535
                    // bytes, less than the longtext used elsewhere in this model.
                    b.Property<string>("Exception")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    // Level is limited to 15 non-Unicode characters.
                    b.Property<string>("Level")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(15)")
                        .HasMaxLength(15)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("Message")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("Properties")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    // TimeStamp is a free-form string of up to 100 characters, separate from the
                    // typed Ts column below.
                    b.Property<string>("TimeStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // Ts maps to the column _ts. Because it is ValueGeneratedOnAdd, EF leaves it
                    // out of an INSERT while the property holds default(DateTimeOffset) and takes
                    // the database's value instead. Any other value is sent as set.
                    b.Property<DateTimeOffset>("Ts")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasColumnName("_ts")
                        .HasDefaultValueSql("'current_timestamp()'");

                    b.HasKey("Id");

                    b.ToTable("Logs");
                });

            modelBuilder.Entity("Data.Entity.TblDashboardAnalytics", b =>
                {
                    // char(36) is exactly the length of a GUID in hyphenated text: 8+4+4+4+12 hex
                    // digits plus 4 hyphens. MySQL pads shorter values with spaces in storage and
                    // strips the padding on read. No value generation is configured, so the Id
                    // must be supplied.
                    b.Property<string>("Id")
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36);

                    // Datelog is non-nullable with no default, so EF always writes it.
                    b.Property<DateTime>("Datelog")
                        .HasColumnType("datetime");

                    // Both totals are nullable ints, so a row can exist before either count is
                    // known.
                    b.Property<int?>("TotalEmailSent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasDefaultValueSql("'NULL'");

                    // Property TotalSmssent maps to the column TotalSMSSent; only the column name
                    // carries this casing.
                    b.Property<int?>("TotalSmssent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("TotalSMSSent")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.ToTable("tblDashboardAnalytics");
                });

            modelBuilder.Entity("Data.Entity.TblEmailSmsnotificationTemplate", b =>
                {
                    b.Property<string>("Id")
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36);

                    // AddedBy and UpdatedBy are fixed char(36) like the key column, rather than
                    // the varchar(250) audit columns of AspNetUsers.
                    b.Property<string>("AddedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("AddedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("NotificationBody")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("NotificationType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // Status is a nullable short stored in bit(1), so the column only holds 0 or
                    // 1.
                    b.Property<short?>("Status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("'NULL'");

                    // Subject, TemplateKey and Title have no ValueGeneratedOnAdd and no default,
                    // so EF always includes them in the INSERT, writing null when they are unset.
                    b.Property<string>("Subject")
                        .HasColumnType("longtext");

                    b.Property<string>("TemplateKey")
                        .HasColumnType("longtext");

                    b.Property<string>("Title")
                        .HasColumnType("longtext");

                    b.Property<string>("UpdatedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.ToTable("tblEmailSMSNotificationTemplate");
                });

            modelBuilder.Entity("Data.Entity.TblUserEmailMobileNotification", b =>
                {
                    b.Property<string>("Id")
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36);

                    b.Property<string>("AddedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("AddedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // Email allows 300 characters, while UserName below allows 500; PhoneNumber is
                    // unbounded text.
                    b.Property<string>("Email")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(300)")
                        .HasMaxLength(300)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("PhoneNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    // This Status uses the same nullable short over bit(1) as the template table,
                    // so only 0 and 1 fit.
                    b.Property<short?>("Status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("UpdatedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("UserName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(500)")
                        .HasMaxLength(500)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    // Rows here are the one side of the UserNotification relationship configured
                    // at the end of BuildModel.
                    b.HasKey("Id");

                    b.ToTable("tblUserEmailMobileNotification");
                });

            // Each row links one TblUserEmailMobileNotification to one TblWebsiteMonitoring; the
            // foreign keys themselves are declared in the last block.
            modelBuilder.Entity("Data.Entity.TblUserNotificationAndWebsiteLink", b =>
                {
                    b.Property<string>("Id")
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36);

                    // Both foreign-key columns are nullable char(36), so a link row may be saved
                    // with either side missing.
                    b.Property<string>("UserNotificationId")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("WebsiteId")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    // These indexes carry the same names as the foreign-key constraints configured
                    // at the end of BuildModel.
                    b.HasIndex("UserNotificationId")
                        .HasName("UserNotificationWebsiteLink_FK");

                    b.HasIndex("WebsiteId")
                        .HasName("UserWebsiteLinkId_FK");

                    b.ToTable("tblUserNotificationAndWebsiteLink");
                });

            modelBuilder.Entity("Data.Entity.TblWebsiteMonitoring", b =>
                {
                    b.Property<string>("Id")
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36);

                    b.Property<string>("AddedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("AddedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // IsSiteUp, NotificationEnabled and Status are nullable shorts over bit(1),
                    // each holding only 0 or 1.
                    b.Property<short?>("IsSiteUp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<short?>("NotificationEnabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("'NULL'");

                    // PageLoadTime and Ttfb are nullable doubles with no unit recorded in the
                    // model.
                    b.Property<double?>("PageLoadTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<short?>("Status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("'NULL'");

                    // Property Ttfb maps to the column TTFB.
                    b.Property<double?>("Ttfb")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double")
                        .HasColumnName("TTFB")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("UpdatedBy")
                        .ValueGeneratedOnAdd()
                        .IsFixedLength(true)
                        .HasColumnType("char(36)")
                        .HasMaxLength(36)
                        .HasDefaultValueSql("'NULL'");

                    b.Property<DateTime?>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("'NULL'");

                    // Url is unbounded text, while WebsiteName is capped at 500 non-Unicode
                    // characters.
                    b.Property<string>("Url")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("'NULL'");

                    b.Property<string>("WebsiteName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(500)")
                        .HasMaxLength(500)
                        .IsUnicode(false)
                        .HasDefaultValueSql("'NULL'");

                    b.HasKey("Id");

                    b.ToTable("tblWebsiteMonitoring");
                });

            // A second Entity call for the same entity adds only its relationships. EF merges it
            // with the earlier block, which already declared the foreign-key columns and their
            // indexes.
            modelBuilder.Entity("Data.Entity.TblUserNotificationAndWebsiteLink", b =>
                {
                    // Each link row refers to at most one notification, and each notification
                    // exposes its link rows through the TblUserNotificationAndWebsiteLink
                    // collection. Cascade means deleting a notification deletes its link rows as
                    // well.
                    b.HasOne("Data.Entity.TblUserEmailMobileNotification", "UserNotification")
                        .WithMany("TblUserNotificationAndWebsiteLink")
                        .HasForeignKey("UserNotificationId")
                        .HasConstraintName("UserNotificationWebsiteLink_FK")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The same pattern applies toward websites, and deleting either side never
                    // deletes the other. For example, if notification N is linked to sites A and
                    // B, deleting A removes only the N–A row, and deleting N removes both rows
                    // while A and B remain.
                    b.HasOne("Data.Entity.TblWebsiteMonitoring", "Website")
                        .WithMany("TblUserNotificationAndWebsiteLink")
                        .HasForeignKey("WebsiteId")
                        .HasConstraintName("UserWebsiteLinkId_FK")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
