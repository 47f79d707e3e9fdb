/*
 * Declares _e_DeleMsg, an internal parameterless delegate with a void return.
 */
namespace Telbelio.Menu.Report.Kardex
{
    internal delegate void _e_DeleMsg();
}
