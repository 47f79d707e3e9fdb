namespace Telbelio.Menu.Editor.Sanad.En
{
    /// <summary>
    /// Column indexes of the invoice line grid (_o_grid of FrFactor), in the order the designer
    /// adds the columns: noe_arz is column 19, serial_factor (the line id) 23, serial_code 24 and
    /// TID_RF_ID 26.
    /// </summary>
    public enum EFactorClmn
    {
        jFi_TypeArz = 19,
        jFi_id = 23,
        jFi_serial_code = 24,
        jFi_RFID = 26
    }
}
