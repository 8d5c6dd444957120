// Stand-in for SQL Server (database C300335_zaldenor_dev), which is not on these machines: an
// SQLite database in memory (Mono.Data.Sqlite), with the databases C300335_zaldenor and dbo
// attached so that the names LINQ to SQL writes resolve, and the tables made from schema.sql.
// Hand the open connection to a context's IDbConnection constructor; keep it open while in use.
namespace SCNews.Models.Stubs
{
	using System;
	using System.Data;
	using System.IO;
	using Mono.Data.Sqlite;

	public static class SqlServerStandIn
	{
		public static IDbConnection Open()
		{
			var connection = new SqliteConnection("Data Source=:memory:");
			connection.Open();
			using (var command = connection.CreateCommand())
			{
				command.CommandText = "ATTACH DATABASE ':memory:' AS C300335_zaldenor; ATTACH DATABASE ':memory:' AS dbo;\n"
					+ File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
				command.ExecuteNonQuery();
			}
			return connection;
		}
	}
}
