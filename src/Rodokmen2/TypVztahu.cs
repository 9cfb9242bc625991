namespace Rodokmen2
{
    /// <summary>
    /// Type of the relation between two people. The order is that of the relation kinds in
    /// VlastnostiVztahu, whose index is cast to this type; specialni comes last.
    /// </summary>
    public enum TypVztahu
    {
        neni,
        manzele,
        zasnoubeni,
        zijiSpolu,
        rozvedeni,
        jiny,
        specialni
    }
}
