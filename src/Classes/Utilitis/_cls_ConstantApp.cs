namespace Telbelio.Classes.Utilitis
{
    /// <summary>Constants shared by the forms.</summary>
    public static class _cls_ConstantApp
    {
        /// <summary>
        /// Column positions of the gold stock card table (_a_C_KardexJozTala), in the order of
        /// FrKardexJozTala's grid: serial_factor, date_sanad, sho_sanad, onvan_hes, varedat,
        /// saderat, ayar, fee, tedad, mande_vazn, mande_tedad.
        /// </summary>
        public enum enmKardexJozTala
        {
            tala_daryafti = 4,
            tala_pardakht = 5,
            tedad = 8,
            mande_vazn = 9,
            mande_tedad = 10
        }
    }
}
