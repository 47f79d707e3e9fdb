using System.Data;
using System.Data.SqlClient;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Onvan
{
    /// <summary>
    /// _a_C_mydb with parameterised reads for the title classes: _a_C_mydb itself takes
    /// parameters only for writes (_a_G_Trans(SqlCommand)).
    /// </summary>
    internal class _a_C_mydbPrm : _a_C_mydb
    {
        internal static SqlCommand _a_G_Cmd(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? "");
            return cmd;
        }

        public DataTable _a_G_selectReader(SqlCommand command, DataTable myTable)
        {
            try { _o_cnn.Open(); }
            catch { }
            command.Connection = _o_cnn;
            command.CommandTimeout = 0;
            try
            {
                using (SqlDataReader rd = command.ExecuteReader())
                    myTable.Load(rd);
                for (int i = 0; i < myTable.Columns.Count; i++)
                    myTable.Columns[i].ReadOnly = false;
            }
            catch
            {
            }
            _o_cnn.Close();
            return myTable;
        }

        public string _a_G_selectMax(SqlCommand command)
        {
            string value = "";
            try { _o_cnn.Open(); }
            catch { }
            command.Connection = _o_cnn;
            command.CommandTimeout = 0;
            object myObj;
            try { myObj = command.ExecuteScalar(); }
            catch { myObj = ""; }
            if (myObj != null && myObj != System.DBNull.Value)
                value = myObj.ToString();
            _o_cnn.Close();
            return value;
        }
    }
}
