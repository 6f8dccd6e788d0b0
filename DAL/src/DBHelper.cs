using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace DAL
{
    /// <summary>
    /// Runs parameterised SQL against the PostgreSQL database named by BAR_DB.
    /// </summary>
    public static class DBHelper
    {
        public static readonly string ConnectionString =
            Environment.GetEnvironmentVariable("BAR_DB") ?? "Host=localhost;Database=bar;Username=postgres;Password=postgres";

        /// <summary>
        /// One parameter; a null value goes in as SQL NULL.
        /// </summary>
        public static NpgsqlParameter Param(string name, object value)
        {
            return new NpgsqlParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// One parameter per property of m, named by the property's name in lower case.
        /// </summary>
        public static NpgsqlParameter[] Params(object m)
        {
            return m.GetType().GetProperties().Select(p => Param(p.Name.ToLower(), p.GetValue(m))).ToArray();
        }

        private static T Run<T>(string sql, NpgsqlParameter[] ps, Func<NpgsqlCommand, T> work)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(ps);
                    return work(cmd);
                }
            }
        }

        /// <summary>
        /// Runs a statement and returns the rows affected.
        /// </summary>
        public static int Execute(string sql, params NpgsqlParameter[] ps)
        {
            return Run(sql, ps, cmd => cmd.ExecuteNonQuery());
        }

        public static object Scalar(string sql, params NpgsqlParameter[] ps)
        {
            return Run(sql, ps, cmd => cmd.ExecuteScalar());
        }

        public static DataTable Table(string sql, params NpgsqlParameter[] ps)
        {
            return Run(sql, ps, cmd =>
            {
                DataTable dt = new DataTable();
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                {
                    dt.Load(r);
                }
                return dt;
            });
        }

        /// <summary>
        /// Reads each row into a new T, every column into the property of the same name whatever
        /// its case; a NULL column leaves the property's default.
        /// </summary>
        public static List<T> Rows<T>(string sql, params NpgsqlParameter[] ps) where T : new()
        {
            return Run(sql, ps, cmd =>
            {
                List<T> lis = new List<T>();
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                {
                    PropertyInfo[] props = Enumerable.Range(0, r.FieldCount).Select(i => typeof(T).GetProperty(r.GetName(i),
                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToArray();
                    while (r.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            if (props[i] != null && !r.IsDBNull(i))
                            {
                                props[i].SetValue(item, Convert.ChangeType(r.GetValue(i), props[i].PropertyType));
                            }
                        }
                        lis.Add(item);
                    }
                }
                return lis;
            });
        }
    }
}
