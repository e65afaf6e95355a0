/*
 * Returns the keywords in the SQLite search database that start with a given prefix, yielding each
 * matching row as a SearchSum.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using 站内搜索.Model;

namespace 站内搜索.Dao
{
    public class KeywordDao
    {
        /// <summary>
        /// Lazy iterator: nothing opens until enumeration starts, and disposing the enumerator
        /// closes the connection.
        /// </summary>
        public IEnumerable<SearchSum> GetSuggestion(string term)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=|DataDirectory|search.db"))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand("select Keyword from SearchSum where Keyword like @term", conn);
                // The trailing % makes LIKE match prefixes.
                cmd.Parameters.AddWithValue("@term", term + "%");
                SqliteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    yield return new SearchSum { Keyword = reader.GetString(0) };
                }
            }
        }
    }
}
