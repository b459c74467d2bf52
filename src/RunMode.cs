namespace UpdaterSettings
{
    /// <summary>
    /// The ways the updater can run. UpdaterSettings writes them in lower case.
    /// </summary>
    public enum RunMode
    {
        Full,
        Silent,
        VerySilent,
        Hidden
    }
}
