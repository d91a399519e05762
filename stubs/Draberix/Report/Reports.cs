// Stand-in for the framework's report host (Draberix.Report.Reports): runs a report DLL of Reports/ on the report engine
// stand-in (stubs/Stimulsoft), on the program's database connection.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Database;
using Stimulsoft.Report;

namespace Draberix.Report
{
    public static class Reports
    {
        private static DatabaseConnection db;

        /// <summary>Keeps the program's connection, on which every report runs its queries.</summary>
        public static void Conectar(DatabaseConnection db)
        {
            Reports.db = db;
        }

        /// <summary>Shows a report of the folder Reports/ beside the program: its dialog, then its pages in a preview window.</summary>
        public static void Exibir(string dllName)
        {
            Carregar(dllName).Show();
        }

        /// <summary>Shows a report fed by the caller's data: the DataSet's table feeds the report's source.</summary>
        public static void Exibir(string dllName, DataSet ds)
        {
            StiReport report = Carregar(dllName);
            report.RegData(ds);
            report.Show();
        }

        /// <summary>Shows a report with one of its variables set by the caller.</summary>
        public static void Exibir(string dllName, string variable, object value)
        {
            StiReport report = Carregar(dllName);
            report[variable] = value;
            report.Show();
        }

        /// <summary>Creates the report class (the StiReport of the DLL) on the program's connection.</summary>
        private static StiReport Carregar(string dllName)
        {
            string arquivo = Path.IsPathRooted(dllName) ? dllName : Path.Combine(Application.StartupPath, "Reports", dllName);
            Type tipo = Assembly.LoadFrom(arquivo).GetTypes().First(t => typeof(StiReport).IsAssignableFrom(t) && !t.IsAbstract);
            var report = (StiReport)Activator.CreateInstance(tipo);
            if (db != null) report.Connection = sql => db.AsDataset(sql).Tables[0];
            return report;
        }
    }
}
