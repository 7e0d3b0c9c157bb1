namespace Obtanix.Sid
{
    using System.Collections.Generic;

    /// <summary>
    /// Describes how to read an SID file generically from any VI, but it allows each VI to have a very different implementation.
    /// </summary>
    public interface ISidDocumentProvider : System.IDisposable
    {
        #region Properties
        /// <summary>
        /// Indicates if the SID document provider supports only one SID file.
        /// Both the VIs v4.x and newer will return true, for the time being
        /// newer will load only one Sid file in memory.
        /// </summary>
        bool IsOneAndOnlySidProvider
        {
            // When true, only one SID file is held in memory at a time.
            get;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the document that matches the given application identifier.
        /// </summary>
        ISidDocument GetSidDocument(ApplicationIdentifier identifier);

        /// <summary>
        /// Gets all of the SID documents that are compatible with the specifications that were passed in.
        /// </summary>
        /// <param name="specifications">List of specifications that you want to find compatible SID documents for.</param>
        /// <returns>The SID documents that are compatible</returns>
        Dictionary<string, ISidDocument> GetAllCompatibleSidDocuments(string[] specifications);


        /// <summary>
        /// Used for a few selectors that should just display one of the SID files specified. Just picks the first of all of the compatible SIDs
        /// </summary>
        /// <param name="specifications">List of specifications that you want to find compatible SID documents for.</param>
        /// <returns>list of multiple compatible SID documents</returns>
        List<ISidDocument> GetFirstCompatibleSidDocuments(string[] specifications);

        /// <summary>
        /// Returns the SidFileProperites for each SID file currently loaded.
        /// </summary>
        SidFileProperties[] GetSidFileProperties();

        /// <summary>
        /// Opens a SID Document from a specific path, usually used for bootstrapping a desired control strategy.
        /// </summary>
        ISidDocument OpenSidDocument(string sidFilePath);

        /// <summary>
        /// Used for generic interaction with a Sid Document, can be used for external purposes for reading purposes.
        /// Can also interact with CPT's if passed in.
        /// </summary>
        /// <param name="_sidReader">Expose all of the events, results of reading the SID document, and the ability to invoke synchronously or asynchronously</param>
        /// <param name="ApplicationId">Determines the Control Strategy that it wants to read</param>
        void ReadSidFile(ISidReader _sidReader, ApplicationIdentifier ApplicationId);

        #endregion Methods
    }
}
