namespace kolokIII
{
    /// <summary>
    /// Holds no members and nothing in the shown code refers to it.
    /// </summary>
    class StartupPlaceholder
    {
    }
}
