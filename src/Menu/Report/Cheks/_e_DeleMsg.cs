/*
 * Declares _e_DeleMsg, an internal delegate with no parameters and no result.
 */
namespace Telbelio.Menu.Report.Cheks
{
    internal delegate void _e_DeleMsg();
}
