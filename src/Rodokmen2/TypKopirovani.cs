namespace Rodokmen2
{
    /// <summary>
    /// What Vlastnosti.KopirovatDoSchranky puts on the system clipboard.
    /// </summary>
    public enum TypKopirovani
    {
        text
    }
}
