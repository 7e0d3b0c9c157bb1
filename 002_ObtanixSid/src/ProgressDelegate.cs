namespace Obtanix.Sid
{
    /// <summary>
    /// Function signature for a progress delegate (when using the SID reader asynchronously).
    /// </summary>
    /// <param name="totalEntries">The total number of progress events.</param>
    /// <param name="count">The count of the number of progress events that have occurred.</param>
    /// <returns>If true, the event reader will continue, otherwise it will abort the read operation.</returns>
    public delegate bool ProgressDelegate(uint totalEntries, int count);
}
