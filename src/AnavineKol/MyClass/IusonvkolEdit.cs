/*
 * Declares pairs of string set and get methods for four named fields, so callers can fill and read
 * them through this contract alone.
 */
namespace AnavineKol.MyClass
{
    public interface IusonvkolEdit
    {
        void a_g_mtxtShomareKol_SetValue(string myValue);

        string a_g_mtxtShomareKol_GetValue();

        void a_g_txtOnKol_SetValue(string myValue);

        string a_g_txtOnKol_GetValue();

        void a_g_mtxtDarsad_SetValue(string myValue);

        string a_g_mtxtDarsad_GetValue();

        void a_g_txtSharh_SetValue(string myValue);

        string a_g_txtSharh_GetValue();
    }
}
