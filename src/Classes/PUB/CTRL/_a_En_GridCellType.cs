namespace Telbelio.Classes.PUB.CTRL
{
    /// <summary>
    /// Column formats for the grid: plain, date, integer, decimal and amount.
    /// </summary>
    public enum _a_En_GridCellType
    {
        ساده, 
        تاریخ,//Date
        عدد,  //Integer
        اعشاری,//float
        مبلغ//Fee
    }
}
