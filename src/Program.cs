using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace NetSend7
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CreateBase();
            Application.Run(new MainFrm());
        }

        /// <summary>
        /// Создаёт таблицы и группы «Все» и «БД», если их ещё нет (base.sql рядом с программой).
        /// </summary>
        internal static void CreateBase()
        {
            using (SqliteConnection conn = new SqliteConnection(Properties.Settings.Default.baseConnectionString))
            using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "base.sql")), conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
