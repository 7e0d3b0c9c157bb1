namespace NAnt.SourceForge.Tasks
{
    #region using statements

    using System;
    using System.Diagnostics;
    using System.IO;

    using NAnt.Core;
    using NAnt.Core.Attributes;
    using NAnt.Core.Util;

    using com.brarevik.ce.soap60.webservices.filestorage;
    using com.brarevik.ce.soap60.webservices.frs;
    using com.brarevik.ce.soap60.webservices.docman;

    #endregion using statements

    /// <summary>
    /// Downloads a file from a SourceForge service.
    /// </summary>
    [TaskName("sf-download-file")]
    public class SourceForgeDownloadFile : Task
    {
        private string fileId;
        private string sessionId;
        private string destination;
        private string servicesUrl = "https://sourceforge.obtanix.example/ce-soap60/services/BrareVik";
        private bool isDocument = false;

        #region Public Instance Properties

        /// <summary>
        /// The URL of the BrareVik services.
        /// The default URL is for Obtanix.
        /// </summary>
        [TaskAttribute("services-url", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string ServicesUrl {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        /// <summary>
        /// The name of the property that stores the authentication
        /// token for the session.
        /// </summary>
        [TaskAttribute("session-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionId {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// Guid for for the original file.
        /// </summary>
        [TaskAttribute("file-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string FileId {
            get { return fileId; }
            set { fileId = value; }
        }

        /// <summary>
        /// The name of the property that stores the fully
        /// qualified path of the destination file.
        /// The file and directory structure will be created if it does not
        /// already exist.
        /// </summary>
        [TaskAttribute("destination", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string Destination {
            get { return destination; }
            set { destination = value; }
        }

        /// <summary>
        /// Specifies whether or not the file being downloaded is a Document to be
        /// accessed through the Documents service (true) or an FRS file to be accessed
        /// through the FRS service (false).
        /// Defaults to false.
        /// </summary>
        [TaskAttribute("is-document", Required = false)]
        [BooleanValidator()]
        public bool IsDocument {
            get { return isDocument; }
            set { isDocument = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        /// <summary>
        /// Identifies the docman file identifier and downloads its content.
        /// </summary>
        protected override void ExecuteTask() {
            // Ensure required fields
            if(string.IsNullOrEmpty(destination)) {
                // Rejecting a missing destination here stops FileStream from being asked to open a
                // null or empty path further down.
                throw new BuildException("The destination for sf-download-file was not provided");
            }
            // Every failure inside the block, including a missing file or a session the server
            // rejects, is rethrown as a BuildException carrying only the message text.
            try {
                // Conduction #1
                SimpleFileStorageAppSoapService fileStorage = new SimpleFileStorageAppSoapService();
                // The file storage endpoint sits beside the main endpoint. For example
                // ".../services/BrareVik" becomes ".../services/SimpleFileStorageApp".
                if (servicesUrl.EndsWith("BrareVik")) {
                    fileStorage.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "SimpleFileStorageApp";
                } else {
                    // Relative Uri resolution replaces the last path segment. So
                    // ".../services/Other" resolves to ".../services/SimpleFileStorageApp", while
                    // a URL ending in "/" has the name appended.
                    fileStorage.Url = new Uri(new Uri(servicesUrl), "SimpleFileStorageApp").ToString();
                }
                
                // Conduction #2
                string fileStorageId;
                // Documents and FRS files use different identifiers. Each service must turn the
                // given id into a file storage id before any bytes can be read.
                if (isDocument) {
                    // Use docman
                    DocumentAppSoapService docman = new DocumentAppSoapService();
                    if (servicesUrl.EndsWith("BrareVik")) {
                        docman.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "DocumentApp";
                    } else {
                        // Unlike the storage URL, a services URL that does not end in "BrareVik"
                        // is passed through unchanged.
                        docman.Url = servicesUrl;
                    }
                    // The trailing 0 is passed as the version argument of getDocumentFileId.
                    fileStorageId = docman.getDocumentFileId(sessionId, fileId, 0);
                } else {
                    // Use FRS
                    FrsAppSoapService frs = new FrsAppSoapService();
                    if (servicesUrl.EndsWith("BrareVik")) {
                        frs.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "FrsApp";
                    } else {
                        frs.Url = servicesUrl;
                    }
                    fileStorageId = frs.getFrsFileId(sessionId, fileId);
                }

                // Execution
                long fileSize = fileStorage.getSize(sessionId, fileStorageId);
                Log (Level.Info, "Downloading {0} byte file with identifier \"{1}\" from {2} service to \"{3}\"", fileSize, fileId, ((isDocument) ? "Document" : "FRS"), destination);
                Stopwatch overallStopwatch = Stopwatch.StartNew();
                // Each read call asks the server for at most 1 MiB. A 2,500,000 byte file takes
                // three calls: 1048576, 1048576 and 402848 bytes.
                const int BLOCK_SIZE = 1024 * 1024; // 1 Meg
                long size = 0;
                // FileMode.Create truncates any existing file at the destination. The caller must
                // make sure the directory already exists.
                using(FileStream fs = new FileStream(destination, FileMode.Create)) {
                    // Because this is a do-while loop, read is called once even for a zero-byte
                    // file, asking for 0 bytes at offset 0.
                    do {
                        int nextBlock = Math.Min((int)(fileSize - size), BLOCK_SIZE);
                        Log(Level.Verbose, "Downloading {0} bytes.  Downloaded {1} bytes already with a duration of {2} ms", nextBlock, size, overallStopwatch.ElapsedMilliseconds);
                        byte[] bytes = fileStorage.read(sessionId, fileStorageId, (int)size, nextBlock);
                        // The loop writes the requested block length and advances the offset by
                        // it, not by bytes.Length. The returned array is taken to hold exactly
                        // nextBlock bytes.
                        fs.Write(bytes, 0, nextBlock);
                        size += nextBlock;
                    } while (size < fileSize);
                }
                overallStopwatch.Stop();
                Log(Level.Info, "Download to \"{0}\" completed in {1} ms", Path.GetFileName(destination), overallStopwatch.ElapsedMilliseconds);
            } catch(Exception ex) {
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Override implementation of Task

    } // class SourceForgeDownloadFile
} // namespace NAnt.SourceForge.Tasks
