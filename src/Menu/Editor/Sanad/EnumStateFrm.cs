namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// State of an editor form kept in its _stateFrm byte: 0 is the plain viewing state that the
    /// sibling forms start in (_stateFrm = 0).
    /// </summary>
    public enum EnumStateFrm : byte
    {
        VIEW = 0,
    }
}
