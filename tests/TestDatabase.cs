/*
 * Gives each test a uniquely named database on the server named in the WMT_CONNECTION environment
 * variable. Every context it builds uses the same connection string. The database is created by
 * Migrate in the tests and dropped by Dispose.
 */
using System;
using Data.Entity;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;

namespace Data.Tests
{
    /// <summary>
    /// A database of its own, on the server that WMT_CONNECTION names, dropped when disposed.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        private static readonly string Configured = Environment.GetEnvironmentVariable("WMT_CONNECTION");
        /// <summary>
        /// AutoDetect runs once per process, so every context shares the detected version without
        /// asking the server again.
        /// </summary>
        private static readonly ServerVersion Server = ServerVersion.AutoDetect(Configured);
        private readonly string connectionString;

        public TestDatabase()
        {
            var builder = new MySqlConnectionStringBuilder(Configured);
            // Twelve hex characters of a GUID keep the names of parallel test databases apart.
            builder.Database = "wmt_test_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            connectionString = builder.ConnectionString;
        }

        public WMTContext NewContext() =>
            new WMTContext(new DbContextOptionsBuilder<WMTContext>()
                .UseMySql(connectionString, Server).Options);

        public void Dispose()
        {
            using var context = NewContext();
            context.Database.EnsureDeleted();
        }
    }
}
