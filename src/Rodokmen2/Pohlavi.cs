namespace Rodokmen2
{
    /// <summary>
    /// Sex of a person, which picks the symbol drawn for the person.
    /// </summary>
    public enum Pohlavi
    {
        muž,
        žena,
        neznámé,
        zvíře
    }
}
