/*
 * Maps the entity classes to MySQL tables through EF Core: each DbSet names a table, and
 * OnModelCreating sets each table name, column type, length and index, plus the two cascading
 * relationships from the link table to recipients and websites. A context built without options
 * reads its connection string from the WMT_CONNECTION environment variable in OnConfiguring; a
 * context built with options uses those options instead. The Status, IsSiteUp and
 * NotificationEnabled properties of the template, recipient and website entities are bit(1)
 * columns and go through the shared ShortToBit converter, while AspNetUsers keeps its tinyint(1)
 * flags as plain bytes. Every query and save is translated using this model, so each type and name
 * given here has to match the real column.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Data.Entity
{
    public partial class WMTContext : DbContext
    {
        // The bit(1) columns are read and written as bool; the entities keep them as short.
        private static readonly ValueConverter<short, bool> ShortToBit =
            new ValueConverter<short, bool>(v => v != 0, v => (short)(v ? 1 : 0));

        /// <summary>
        /// The example program uses this constructor; because no options are passed, OnConfiguring
        /// supplies the MySQL connection.
        /// </summary>
        public WMTContext()
        {
        }

        /// <summary>
        /// Options passed here, for example by dependency injection or a test, count as configured,
        /// so OnConfiguring leaves them alone and WMT_CONNECTION is never read.
        /// </summary>
        public WMTContext(DbContextOptions<WMTContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Sets that get no ToTable call below, AspNetUsers and Logs, take their table name from
        /// the DbSet property name.
        /// </summary>
        public virtual DbSet<AspNetUsers> AspNetUsers { get; set; }
        /// <summary>
        /// The Hangfire sets map to tables with a Hangfire_ prefix, which ToTable sets below; their
        /// int Id keys are declared without MySQL auto-increment.
        /// </summary>
        public virtual DbSet<HangfireAggregatedCounter> HangfireAggregatedCounter { get; set; }
        public virtual DbSet<HangfireCounter> HangfireCounter { get; set; }
        public virtual DbSet<HangfireDistributedLock> HangfireDistributedLock { get; set; }
        public virtual DbSet<HangfireHash> HangfireHash { get; set; }
        public virtual DbSet<HangfireJob> HangfireJob { get; set; }
        public virtual DbSet<HangfireJobParameter> HangfireJobParameter { get; set; }
        public virtual DbSet<HangfireJobQueue> HangfireJobQueue { get; set; }
        public virtual DbSet<HangfireJobState> HangfireJobState { get; set; }
        public virtual DbSet<HangfireList> HangfireList { get; set; }
        public virtual DbSet<HangfireServer> HangfireServer { get; set; }
        public virtual DbSet<HangfireSet> HangfireSet { get; set; }
        public virtual DbSet<HangfireState> HangfireState { get; set; }
        public virtual DbSet<Logs> Logs { get; set; }
        /// <summary>
        /// The five Tbl* sets use char(36) string keys, and nothing in this model generates them;
        /// the example fills them with Guid strings, which are exactly 36 characters long.
        /// </summary>
        public virtual DbSet<TblDashboardAnalytics> TblDashboardAnalytics { get; set; }
        public virtual DbSet<TblEmailSmsnotificationTemplate> TblEmailSmsnotificationTemplate { get; set; }
        public virtual DbSet<TblUserEmailMobileNotification> TblUserEmailMobileNotification { get; set; }
        public virtual DbSet<TblUserNotificationAndWebsiteLink> TblUserNotificationAndWebsiteLink { get; set; }
        public virtual DbSet<TblWebsiteMonitoring> TblWebsiteMonitoring { get; set; }

        /// <summary>
        /// Runs when a context instance is initialized; the IsConfigured check keeps options given
        /// to the second constructor from being replaced.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // Read for each new context instance, so changing the variable affects only
                // contexts created afterwards.
                var connectionString = Environment.GetEnvironmentVariable("WMT_CONNECTION");
                // ServerVersion.AutoDetect opens a connection to read the server version, so each
                // new context contacts the server here, before it runs any query.
                optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
            }
        }

        /// <summary>
        /// EF Core builds the model once per context type and caches it; later contexts reuse it,
        /// so edits take effect only in a new process.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AspNetUsers>(entity =>
            {
                // This index is not unique, so two accounts may share a normalized e-mail; it only
                // speeds up lookups by that column.
                entity.HasIndex(e => e.NormalizedEmail)
                    .HasDatabaseName("EmailIndex");

                // Unique, so saving a second row with the same NormalizedUserName fails at the
                // database; rows where it is NULL may repeat, because MySQL unique indexes allow
                // several NULLs.
                entity.HasIndex(e => e.NormalizedUserName)
                    .IsUnique()
                    .HasDatabaseName("UserNameIndex");

                // The string key holds up to 767 characters. EF Core generates no value for string
                // keys by convention, so the caller must set Id before saving.
                entity.Property(e => e.Id)
                    .HasColumnType("varchar(767)")
                    .IsUnicode(false);

                entity.Property(e => e.AccessFailedCount).HasColumnType("int(11)");

                entity.Property(e => e.ConcurrencyStamp)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.CreatedBy)
                    .HasColumnType("varchar(250)")
                    .HasMaxLength(250)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                // A datetime column with no fractional precision keeps whole seconds, so the
                // sub-second part of a DateTime does not survive a round trip.
                entity.Property(e => e.CreatedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Email)
                    .HasColumnType("varchar(256)")
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                // The confirmed, lockout and two-factor flags are bytes in tinyint(1) columns and
                // have no converter, so a byte value is written as it is and not reduced to 0 or
                // 1.
                entity.Property(e => e.EmailConfirmed).HasColumnType("tinyint(1)");

                entity.Property(e => e.FirstName)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.LastName)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.LockoutEnabled).HasColumnType("tinyint(1)");

                // datetime(6) keeps microseconds, unlike the plain datetime columns used elsewhere
                // in this model.
                entity.Property(e => e.LockoutEnd)
                    .HasColumnType("datetime(6)")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.NormalizedEmail)
                    .HasColumnType("varchar(256)")
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.NormalizedUserName)
                    .HasColumnType("varchar(256)")
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.PasswordHash)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.PhoneNumber)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.PhoneNumberConfirmed).HasColumnType("tinyint(1)");

                entity.Property(e => e.SecurityStamp)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                // smallint with no converter: unlike the bit(1) Status columns of the Tbl* tables,
                // a value such as 2 is stored and read back as 2.
                entity.Property(e => e.Status)
                    .HasColumnType("smallint(1)")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.TwoFactorEnabled).HasColumnType("tinyint(1)");

                entity.Property(e => e.UpdatedBy)
                    .HasColumnType("varchar(250)")
                    .HasMaxLength(250)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UpdatedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UserName)
                    .HasColumnType("varchar(256)")
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });

            // The unique index on Key allows only one row per key, and a second insert with the
            // same Key fails.
            modelBuilder.Entity<HangfireAggregatedCounter>(entity =>
            {
                entity.ToTable("Hangfire_AggregatedCounter");

                entity.HasIndex(e => e.Key)
                    .IsUnique()
                    .HasDatabaseName("IX_CounterAggregated_Key");

                // The None strategy stops the MySQL provider from treating this int(11) key as
                // auto-increment; each int Id below repeats the same setting.
                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Key)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                // The int(11) column is a signed 32-bit integer, so a value above 2147483647 does
                // not fit.
                entity.Property(e => e.Value).HasColumnType("int(11)");
            });

            // Unlike the aggregated counter, Key here is indexed but not unique, so several rows
            // can share one key, each with its own Value.
            modelBuilder.Entity<HangfireCounter>(entity =>
            {
                entity.ToTable("Hangfire_Counter");

                entity.HasIndex(e => e.Key)
                    .HasDatabaseName("IX_Counter_Key");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Key)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                entity.Property(e => e.Value).HasColumnType("int(11)");
            });

            // A keyless entity: EF Core can query these rows but never tracks them, so SaveChanges
            // cannot insert, update or delete through this set.
            modelBuilder.Entity<HangfireDistributedLock>(entity =>
            {
                entity.HasNoKey();

                entity.ToTable("Hangfire_DistributedLock");

                entity.Property(e => e.CreatedAt).HasColumnType("datetime");

                // Resource is a required varchar(100), and CreatedAt is a plain datetime; this
                // model indexes neither column.
                entity.Property(e => e.Resource)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);
            });

            // Each Key and Field pair may exist only once, while the same Field name may repeat
            // under different keys.
            modelBuilder.Entity<HangfireHash>(entity =>
            {
                entity.ToTable("Hangfire_Hash");

                entity.HasIndex(e => new { e.Key, e.Field })
                    .IsUnique()
                    .HasDatabaseName("IX_Hash_Key_Field");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Field)
                    .IsRequired()
                    .HasColumnType("varchar(40)")
                    .HasMaxLength(40)
                    .IsUnicode(false);

                // This 100-character Key width is the same as in the counter, aggregated counter,
                // list and set tables.
                entity.Property(e => e.Key)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                entity.Property(e => e.Value)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<HangfireJob>(entity =>
            {
                entity.ToTable("Hangfire_Job");

                // The index on StateName alone serves lookups by state name; StateId is a nullable
                // int with no relationship declared to either state table.
                entity.HasIndex(e => e.StateName)
                    .HasDatabaseName("IX_Job_StateName");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                // Arguments and InvocationData are required longtext columns, so a job row needs
                // both before it is saved, while ExpireAt and StateId may stay null.
                entity.Property(e => e.Arguments)
                    .IsRequired()
                    .HasColumnType("longtext");

                entity.Property(e => e.CreatedAt).HasColumnType("datetime");

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.InvocationData)
                    .IsRequired()
                    .HasColumnType("longtext");

                entity.Property(e => e.StateId)
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("'NULL'");

                // StateName holds at most 20 characters, the same width as the required Name
                // columns of the two state tables.
                entity.Property(e => e.StateName)
                    .HasColumnType("varchar(20)")
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<HangfireJobParameter>(entity =>
            {
                entity.ToTable("Hangfire_JobParameter");

                // JobId is a plain int column indexed by itself; the model declares no
                // relationship to HangfireJob, so a job's parameters are found by filtering on
                // JobId.
                entity.HasIndex(e => e.JobId)
                    .HasDatabaseName("FK_JobParameter_Job");

                // Unique per job: two jobs may each have a parameter with the same Name, but one
                // job cannot hold that name twice, and the second insert fails.
                entity.HasIndex(e => new { e.JobId, e.Name })
                    .IsUnique()
                    .HasDatabaseName("IX_JobParameter_JobId_Name");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.JobId).HasColumnType("int(11)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnType("varchar(40)")
                    .HasMaxLength(40)
                    .IsUnicode(false);

                entity.Property(e => e.Value)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<HangfireJobQueue>(entity =>
            {
                entity.ToTable("Hangfire_JobQueue");

                // The composite index leads with Queue, so it serves lookups that filter on Queue,
                // alone or together with FetchedAt.
                entity.HasIndex(e => new { e.Queue, e.FetchedAt })
                    .HasDatabaseName("IX_JobQueue_QueueAndFetchedAt");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.FetchToken)
                    .HasColumnType("varchar(36)")
                    .HasMaxLength(36)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                // FetchedAt and FetchToken are nullable, so a queued row can exist with neither of
                // them set.
                entity.Property(e => e.FetchedAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.JobId).HasColumnType("int(11)");

                // Queue is required and holds at most 50 characters.
                entity.Property(e => e.Queue)
                    .IsRequired()
                    .HasColumnType("varchar(50)")
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            // This table has the same column layout as Hangfire_State below, including a JobId
            // index with no declared relationship.
            modelBuilder.Entity<HangfireJobState>(entity =>
            {
                entity.ToTable("Hangfire_JobState");

                entity.HasIndex(e => e.JobId)
                    .HasDatabaseName("FK_JobState_Job");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.CreatedAt).HasColumnType("datetime");

                entity.Property(e => e.Data)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.JobId).HasColumnType("int(11)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnType("varchar(20)")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                entity.Property(e => e.Reason)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });

            // No index is declared for this table, so reads by Key have no index to use.
            modelBuilder.Entity<HangfireList>(entity =>
            {
                entity.ToTable("Hangfire_List");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Key)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                entity.Property(e => e.Value)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");
            });

            // Id is a varchar(100) string key rather than an int, so the caller supplies it; Data
            // is required and LastHeartbeat may be null.
            modelBuilder.Entity<HangfireServer>(entity =>
            {
                entity.ToTable("Hangfire_Server");

                entity.Property(e => e.Id)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                entity.Property(e => e.Data)
                    .IsRequired()
                    .HasColumnType("longtext");

                entity.Property(e => e.LastHeartbeat)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");
            });

            // Each Key and Value pair is unique, so adding the same value to one key twice fails
            // on insert.
            modelBuilder.Entity<HangfireSet>(entity =>
            {
                entity.ToTable("Hangfire_Set");

                entity.HasIndex(e => new { e.Key, e.Value })
                    .IsUnique()
                    .HasDatabaseName("IX_Set_Key_Value");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Key)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                // MySQL float is single precision, which matches the C# float of Score.
                entity.Property(e => e.Score).HasColumnType("float");

                entity.Property(e => e.Value)
                    .IsRequired()
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false);
            });

            // Name is required and holds at most 20 characters, while Reason is optional and holds
            // at most 100.
            modelBuilder.Entity<HangfireState>(entity =>
            {
                entity.ToTable("Hangfire_State");

                entity.HasIndex(e => e.JobId)
                    .HasDatabaseName("FK_HangFire_State_Job");

                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.CreatedAt).HasColumnType("datetime");

                entity.Property(e => e.Data)
                    .HasColumnType("longtext")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.JobId).HasColumnType("int(11)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasColumnType("varchar(20)")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                entity.Property(e => e.Reason)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<Logs>(entity =>
            {
                // The int(11) key is declared without auto-increment, like the Hangfire tables.
                entity.Property(e => e.Id)
                    .HasColumnType("int(11)")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.None);

                entity.Property(e => e.Exception)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Level)
                    .HasColumnType("varchar(15)")
                    .HasMaxLength(15)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Message)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Properties)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                // TimeStamp is a separate text column of up to 100 characters, and nothing here
                // keeps it in step with Ts.
                entity.Property(e => e.TimeStamp)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                // Ts maps to the column _ts, whose MySQL type timestamp has a narrower date range
                // than datetime.
                entity.Property(e => e.Ts)
                    .HasColumnName("_ts")
                    .HasColumnType("timestamp")
                    .HasDefaultValueSql("'current_timestamp()'");
            });

            modelBuilder.Entity<TblDashboardAnalytics>(entity =>
            {
                // Datelog is required and stored as datetime, so the example's DateTime.Today
                // lands at midnight. Nothing here makes a day unique, so two rows for the same day
                // can coexist.
                entity.ToTable("tblDashboardAnalytics");

                // A Guid string fills char(36) exactly; by default MySQL pads shorter values with
                // spaces when storing and strips trailing spaces when reading.
                entity.Property(e => e.Id)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength();

                entity.Property(e => e.Datelog)
                    .IsRequired()
                    .HasColumnType("datetime");

                entity.Property(e => e.TotalEmailSent)
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("'NULL'");

                // The property TotalSmssent maps to the column TotalSMSSent. Both counters are
                // int(11) columns with no required setting, and the example reads them with a
                // fallback of 0.
                entity.Property(e => e.TotalSmssent)
                    .HasColumnName("TotalSMSSent")
                    .HasColumnType("int(11)")
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<TblEmailSmsnotificationTemplate>(entity =>
            {
                // On servers with case-sensitive table names, this mixed-case name must match the
                // real table exactly.
                entity.ToTable("tblEmailSMSNotificationTemplate");

                entity.Property(e => e.Id)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength();

                entity.Property(e => e.AddedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.AddedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                // NotificationBody is text and NotificationType a varchar(100); nothing in the
                // model restricts either to a fixed set of values.
                entity.Property(e => e.NotificationBody)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.NotificationType)
                    .HasColumnType("varchar(100)")
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                // Through ShortToBit, a nonzero Status is written as bit 1 and read back as 1, so
                // a saved 2 returns as 1 while 0 stays 0.
                entity.Property(e => e.Status)
                    .HasColumnType("bit(1)")
                    .HasDefaultValueSql("'NULL'")
                    .HasConversion(ShortToBit);

                entity.Property(e => e.UpdatedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UpdatedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");
            });

            modelBuilder.Entity<TblUserEmailMobileNotification>(entity =>
            {
                entity.ToTable("tblUserEmailMobileNotification");

                entity.Property(e => e.Id)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength();

                entity.Property(e => e.AddedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.AddedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                // Email holds up to 300 characters and PhoneNumber is unbounded text; neither is
                // required, so a recipient such as the example's editor may have no phone.
                entity.Property(e => e.Email)
                    .HasColumnType("varchar(300)")
                    .HasMaxLength(300)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.PhoneNumber)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                // The same converter applies here: a Status of 1 is stored as b'1' and read back
                // as the short 1.
                entity.Property(e => e.Status)
                    .HasColumnType("bit(1)")
                    .HasDefaultValueSql("'NULL'")
                    .HasConversion(ShortToBit);

                entity.Property(e => e.UpdatedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UpdatedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UserName)
                    .HasColumnType("varchar(500)")
                    .HasMaxLength(500)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });

            // A join table between recipients and websites: each row pairs one recipient with one
            // website, and both principals expose a collection of these rows.
            modelBuilder.Entity<TblUserNotificationAndWebsiteLink>(entity =>
            {
                entity.ToTable("tblUserNotificationAndWebsiteLink");

                // Both indexes share their names with the foreign-key constraints declared below
                // on the same columns.
                entity.HasIndex(e => e.UserNotificationId)
                    .HasDatabaseName("UserNotificationWebsiteLink_FK");

                entity.HasIndex(e => e.WebsiteId)
                    .HasDatabaseName("UserWebsiteLinkId_FK");

                entity.Property(e => e.Id)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength();

                // Holds the recipient's Id; the example never sets it, and EF Core copies it from
                // the UserNotification navigation when saving.
                entity.Property(e => e.UserNotificationId)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                // EF Core fills this column the same way, from the Website navigation.
                entity.Property(e => e.WebsiteId)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                // Deleting a recipient deletes its link rows but not the websites; removing the
                // example's ops removes two links, one to each site.
                entity.HasOne(d => d.UserNotification)
                    .WithMany(p => p.TblUserNotificationAndWebsiteLink)
                    .HasForeignKey(d => d.UserNotificationId)
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("UserNotificationWebsiteLink_FK");

                // Deleting a website likewise removes only its links; removing the example's blog
                // removes two rows and leaves the shop's link to ops.
                entity.HasOne(d => d.Website)
                    .WithMany(p => p.TblUserNotificationAndWebsiteLink)
                    .HasForeignKey(d => d.WebsiteId)
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("UserWebsiteLinkId_FK");
            });

            modelBuilder.Entity<TblWebsiteMonitoring>(entity =>
            {
                entity.ToTable("tblWebsiteMonitoring");

                entity.Property(e => e.Id)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength();

                entity.Property(e => e.AddedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.AddedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                // IsSiteUp, NotificationEnabled and Status all go through ShortToBit, so each
                // reads back as 0 or 1, whatever nonzero short was saved.
                entity.Property(e => e.IsSiteUp)
                    .HasColumnType("bit(1)")
                    .HasDefaultValueSql("'NULL'")
                    .HasConversion(ShortToBit);

                entity.Property(e => e.NotificationEnabled)
                    .HasColumnType("bit(1)")
                    .HasDefaultValueSql("'NULL'")
                    .HasConversion(ShortToBit);

                // PageLoadTime and Ttfb are double columns, and the model fixes no unit for
                // either.
                entity.Property(e => e.PageLoadTime)
                    .HasColumnType("double")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.Status)
                    .HasColumnType("bit(1)")
                    .HasDefaultValueSql("'NULL'")
                    .HasConversion(ShortToBit);

                // Ttfb differs from its column TTFB only in letter case.
                entity.Property(e => e.Ttfb)
                    .HasColumnName("TTFB")
                    .HasColumnType("double")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UpdatedBy)
                    .HasColumnType("char(36)")
                    .HasMaxLength(36)
                    .IsFixedLength()
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.UpdatedOn)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("'NULL'");

                // Url is unbounded text, while WebsiteName is capped at 500 characters.
                entity.Property(e => e.Url)
                    .HasColumnType("text")
                    .HasDefaultValueSql("'NULL'");

                entity.Property(e => e.WebsiteName)
                    .HasColumnType("varchar(500)")
                    .HasMaxLength(500)
                    .IsUnicode(false)
                    .HasDefaultValueSql("'NULL'");
            });
        }
    }
}
