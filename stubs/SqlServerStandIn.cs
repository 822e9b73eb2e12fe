// Stand-in for SQL Server, which can't run on these machines. It does SQL Server's part for Entity
// Framework 6 on a SQLite database file, through Microsoft.Data.Sqlite: EF keeps its own SQL Server
// provider (manifest, T-SQL generation, DDL script) and this stand-in runs what it builds on SQLite,
// turned into SQLite's dialect just before it runs. It is not part of the library; a caller's
// App.config names it: <entityFramework codeConfigurationType="SqlServerStandIn.StandInConfiguration, SqlServerStandIn">.
namespace SqlServerStandIn
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure.Interception;
    using System.Data.Entity.SqlServer;
    using System.IO;
    using Microsoft.Data.Sqlite;

    public class StandInConfiguration : DbConfiguration
    {
        const string SqlServer = "System.Data.SqlClient";

        public StandInConfiguration()
        {
            SetProviderFactory(SqlServer, SqliteFactory.Instance);
            SetProviderServices(SqlServer, new StandInProviderServices());
            AddInterceptor(new TSqlInterceptor());
        }
    }

    /// <summary>
    /// SQL Server's own provider services build the manifest, the commands and the DDL; each command
    /// is copied into a SqliteCommand, and the database is the file that the connection names.
    /// </summary>
    public class StandInProviderServices : DbProviderServices
    {
        static readonly SqlProviderServices SqlServer = SqlProviderServices.Instance;

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
            SqlServer.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
            new SqliteCommandDefinition(SqlServer.CreateCommandDefinition(providerManifest, commandTree).CreateCommand());

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) =>
            File.Exists(DatabaseFile(connection));

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var sqlite = new SqliteConnection(connection.ConnectionString))
            using (var command = sqlite.CreateCommand())
            {
                sqlite.Open();
                command.CommandText = TSql.ToSqlite(SqlServer.CreateDatabaseScript("2008", storeItemCollection));
                command.ExecuteNonQuery();
            }
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            SqliteConnection.ClearAllPools();
            File.Delete(DatabaseFile(connection));
        }

        static string DatabaseFile(DbConnection connection) =>
            new SqliteConnectionStringBuilder(connection.ConnectionString).DataSource;
    }

    /// <summary>
    /// DbCommandDefinition's (command, clone) constructor is internal, so this one makes the copies.
    /// SQLite has no stored procedures: a call to one becomes "EXEC [dbo].[Name]" for TSqlInterceptor.
    /// </summary>
    class SqliteCommandDefinition : DbCommandDefinition
    {
        readonly DbCommand prototype;

        public SqliteCommandDefinition(DbCommand prototype) => this.prototype = prototype;

        public override DbCommand CreateCommand()
        {
            var command = new SqliteCommand(prototype.CommandType == System.Data.CommandType.StoredProcedure
                ? "EXEC " + prototype.CommandText : prototype.CommandText);
            foreach (DbParameter parameter in prototype.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            return command;
        }
    }
}
