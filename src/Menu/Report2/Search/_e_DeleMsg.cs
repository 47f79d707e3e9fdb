/*
 * Declares _e_DeleMsg, an internal delegate with no parameters and void result.
 */
namespace Telbelio.Menu.Report2.Search
{
    internal delegate void _e_DeleMsg();
}
