using Microsoft.Data.Sqlite;
using System;
using System.Linq;

namespace RssOrm
{
    /// <summary>
    /// Stores websites in the SQLite file Websites.db in the current folder.
    /// </summary>
    public class WebsiteDB
    {
        /// <summary>
        /// Creates the table if it is not there.
        /// </summary>
        public WebsiteDB()
        {
            Run("CREATE TABLE IF NOT EXISTS Websites (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name, Link, LogoLink)", null, null);
        }

        public void Insert(Website w)
        {
            Run("INSERT INTO Websites (Name, Link, LogoLink) VALUES ($name, $link, $logo)", null, w);
        }

        public Websites SelectAll()
        {
            return Run("SELECT * FROM Websites ORDER BY ID", null, null);
        }

        /// <summary>
        /// Returns the site with that ID, or an empty Website (ID 0) when there is none.
        /// </summary>
        public Website SelectByID(string id)
        {
            return Run("SELECT * FROM Websites WHERE ID = $id", id, null).FirstOrDefault() ?? new Website();
        }

        public void Update(Website w)
        {
            Run("UPDATE Websites SET Name = $name, Link = $link, LogoLink = $logo WHERE ID = $id", w.ID, w);
        }

        public void Delete(Website w)
        {
            Run("DELETE FROM Websites WHERE ID = $id", w.ID, w);
        }

        /// <summary>
        /// Runs one statement and returns the rows it selects.
        /// </summary>
        private static Websites Run(string sql, object id, Website w)
        {
            using SqliteConnection connection = new SqliteConnection("Data Source=Websites.db");
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.Parameters.AddWithValue("$id", id ?? DBNull.Value);
            command.Parameters.AddWithValue("$name", (object)w?.Name ?? DBNull.Value);
            command.Parameters.AddWithValue("$link", (object)w?.Link ?? DBNull.Value);
            command.Parameters.AddWithValue("$logo", (object)w?.LogoLink ?? DBNull.Value);
            using SqliteDataReader reader = command.ExecuteReader();
            Websites found = new Websites();
            while (reader.Read())
                found.Add(new Website { ID = reader.GetInt32(0), Name = reader[1] as string, Link = reader[2] as string, LogoLink = reader[3] as string });
            return found;
        }
    }
}
