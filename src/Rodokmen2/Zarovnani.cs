namespace Rodokmen2
{
    /// <summary>
    /// Horizontal alignment of a relation caption, in the order of VlastnostiVztahu's alignment list.
    /// </summary>
    public enum Zarovnani
    {
        vlevo,
        naStred,
        vpravo
    }
}
