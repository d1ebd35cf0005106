/*
 * Each call opens its own connection, runs the named stored procedure with the given parameters
 * and returns ExecuteNonQuery's affected-row count; the using block closes the connection even
 * when the command throws, and exceptions reach the caller.
 */
using System.Data;
using System.Data.SqlClient;

namespace ProBIDplus
{
    /// <summary>
    /// Runs stored procedures on the LAN master database.
    /// </summary>
    public class PBMBusinessLayer
    {
        public static int ExecuteNonQuery(string connection, string procedure, SqlParameter[] parameters)
        {
            using (SqlConnection cn = new SqlConnection(connection))
            {
                SqlCommand cmd = new SqlCommand(procedure, cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(parameters);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
