namespace Obtanix.Sid
{
    using System;

    /// <summary>
    /// Generically provides the ability to invoke the SID file reader and determine the results.
    /// </summary>
    public interface ISidReader
    {
        #region Events
        /// <summary>
        /// Returning false from a handler aborts the read.
        /// </summary>
        event ProgressDelegate ProgressChanged;

        /// <summary>
        /// Raised with the loaded document when reading succeeds; failures are reported through
        /// Error instead.
        /// </summary>
        event Action<ISidDocument> Finished;

        event Action<string> Error;

        #endregion

        #region Methods
        /// <summary>
        /// The answer is passed to the callback rather than returned, so the check may complete
        /// asynchronously.
        /// </summary>
        void IsSidAvailable(Action<bool> isSidAvailableDelegate);

        void Read(string sidFilePath);

        #endregion
    }
}
