using Microsoft.Data.Sqlite;
using System;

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
            Run("CREATE TABLE IF NOT EXISTS Websites (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Link TEXT, LogoLink TEXT)", null, null);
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
            Websites found = Run("SELECT * FROM Websites WHERE ID = $id", id, null);
            return found.Count > 0 ? found[0] : new Website();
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
        /// Runs one statement with $id and the site's fields as parameters, and returns the rows it selects.
        /// </summary>
        private static Websites Run(string sql, object id, Website w)
        {
            Websites found = new Websites();
            using (SqliteConnection connection = new SqliteConnection("Data Source=Websites.db"))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddWithValue("$id", id ?? DBNull.Value);
                command.Parameters.AddWithValue("$name", (object)w?.Name ?? DBNull.Value);
                command.Parameters.AddWithValue("$link", (object)w?.Link ?? DBNull.Value);
                command.Parameters.AddWithValue("$logo", (object)w?.LogoLink ?? DBNull.Value);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Website site = new Website();
                        site.ID = reader.GetInt32(0);
                        site.Name = reader[1] as string;
                        site.Link = reader[2] as string;
                        site.LogoLink = reader[3] as string;
                        found.Add(site);
                    }
                }
            }
            return found;
        }
    }
}
