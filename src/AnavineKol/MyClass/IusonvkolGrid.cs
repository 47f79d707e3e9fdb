/*
 * Declares a contract for loading a DataTable into a grid, reading one column's value as a string,
 * and exposing four read-only string properties.
 */
namespace AnavineKol.MyClass
{
    public interface IusonvkolGrid
    {
        void _a_g_SetdataGridView1WithDataTable(System.Data.DataTable myTable);

        string _a_g_dataGridView1ReturnColumnValue(int mycolumn);

        string _a_p_num_kol
        {
            get;
        }

        string _a_p_nam_kol
        {
            get;
        }

        string _a_p_darsad_kol
        {
            get;
        }

        string _a_p_sharh_kol
        {
            get;
        }
    }
}
