using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Draberix.Database;
using Npgsql;
using Xunit;

// The program's state is static (Global), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLNOREN.Tests
{
    /// <summary>
    /// A fresh database made from db/schema.sql on the PostgreSQL of 127.0.0.1 (db/pg-start),
    /// and the station's culture (pt-BR), as the program's start sets them.
    /// </summary>
    public static class Banco
    {
        public static readonly string Nome = Environment.GetEnvironmentVariable("SOLNOREN_TESTDB") ?? "solnoren_test";
        public static readonly string[] Argumentos = { "127.0.0.1", Porta, Nome, "solnoren", "solnoren" };
        static string Porta => Environment.GetEnvironmentVariable("PGPORT") ?? "5432";

        public static string Raiz
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(d, "db", "schema.sql"))) d = Path.GetDirectoryName(d);
                return d;
            }
        }

        /// <summary>Drops and recreates the test database, and returns a connection to it.</summary>
        public static DatabaseConnection Novo()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            NpgsqlConnection.ClearAllPools();
            string servidor = "Host=127.0.0.1;Port=" + Porta + ";Username=solnoren;Password=solnoren;Pooling=false;Database=";
            using (var c = new NpgsqlConnection(servidor + "postgres"))
            {
                c.Open();
                // An autovacuum worker on the old database can refuse the drop for a moment: try again.
                for (int tentativa = 1; ; tentativa++)
                    try { new NpgsqlCommand("DROP DATABASE IF EXISTS " + Nome + " WITH (FORCE)", c).ExecuteNonQuery(); break; }
                    catch (PostgresException) when (tentativa < 10) { Thread.Sleep(300); }
                new NpgsqlCommand("CREATE DATABASE " + Nome, c).ExecuteNonQuery();
            }
            using (var c = new NpgsqlConnection(servidor + Nome))
            {
                c.Open();
                new NpgsqlCommand(File.ReadAllText(Path.Combine(Raiz, "db", "schema.sql")), c).ExecuteNonQuery();
            }
            return Conectar();
        }

        public static DatabaseConnection Conectar()
        {
            var db = new DatabaseConnection(Argumentos[0], Argumentos[1], Argumentos[2], Argumentos[3], Argumentos[4]);
            Assert.Equal(enmDatabaseStatus.Conectado, db.Status);
            return db;
        }

        /// <summary>Runs statements of test data on the connection.</summary>
        public static void Executar(this DatabaseConnection db, string sql)
        {
            Assert.True(db.ToModify(sql), "falhou: " + sql);
        }
    }
}
