using System;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;
using com.brarevik.ce.soap60.webservices.docman;
using com.brarevik.ce.soap60.webservices.filestorage;

namespace NAnt.SourceForge.Tasks
{
    /// <summary>
    /// NAnt task that uploads the first file of the file set as a new document in a folder, unless
    /// a document with the same title is already there.
    /// </summary>
    [TaskName("sf-create-document")]
    public class SourceForgeCreateDocumentTask : Task
    {
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";

        [TaskAttribute("services-url", Required = false)]
        [StringValidator(AllowEmpty=false)]
        public string ServicesUrl
        {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        private string sessionId;

        private string folderId;

        private string documentTitle;

        private string documentDescription;

        private string documentVersionComment = String.Empty;

        private string documentStatus;

        [TaskAttribute("session-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("folder-id", Required = true)]
        public string FolderId
        {
            get { return folderId; }
            set { folderId = value; }
        }

        [TaskAttribute("title", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string DocumentTitle
        {
            get { return documentTitle; }
            set { documentTitle = value; }
        }

        [TaskAttribute("description", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string DocumentDescription
        {
            get { return documentDescription; }
            set { documentDescription = value; }
        }

        [StringValidator(AllowEmpty = true)]
        [TaskAttribute("version-comment")]
        public string DocumentVersionComment
        {
            get { return documentVersionComment; }
            set { documentVersionComment = value; }
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("status", Required = true)]
        public string DocumentStatus
        {
            get { return documentStatus; }
            set { documentStatus = value; }
        }

        FileSet files = new FileSet();

        [BuildElement("fileset", Required = true)]
        public FileSet Files
        {
            get { return files; }
            set { files = value; }
        }

        bool failIfExists = false;

        [TaskAttribute("failifexists")]
        [BooleanValidator]
        public bool FailIfExists
        {
            get { return failIfExists; }
            set { failIfExists = value; }
        }

        int bytesPerChunk = 1048576;

        [Int32Validator(1024, 104857600)]
        [TaskAttribute("bytes-per-chunk")]
        public int BytesPerChunk
        {
            get { return bytesPerChunk; }
            set { bytesPerChunk = value; }
        }

        protected override void ExecuteTask()
        {
            if (Files.FileNames.Count == 0)
            {
                Log(Level.Error, "Document not specified for sf-create-document.");
                throw new BuildException("Document not specified for sf-create-document.");
            }
            // Only the first matching file is used; any others in the set are ignored.
            string documentLocation = Files.FileNames[0];
            if (!File.Exists(documentLocation))
            {
                Log(Level.Error, "'{0}' does not exist.", documentLocation);
                throw new BuildException("A required file did not exist!");
            }

            try
            {
                DocumentAppSoapService documentAppSoapService = new DocumentAppSoapService();
                // This rewrite changes the field itself, so later code sees a URL ending in
                // "DocumentApp" rather than "BrareVik".
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "DocumentApp";

                documentAppSoapService.Url = servicesUrl;
                
                DocumentSoapList documents = documentAppSoapService.getDocumentList(sessionId, folderId, null);
                bool exists = false;
                // Titles are compared exactly, including case. A match skips the upload entirely.
                foreach (DocumentSoapRow row in documents.dataRows)
                {
                    if (row.title == DocumentTitle)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    SimpleFileStorageAppSoapService simpleFileStorageAppSoapService =
                        new SimpleFileStorageAppSoapService();
                    // The "DocumentApp" case catches the URL rewritten just above; for example
                    // ".../DocumentApp" becomes ".../SimpleFileStorageApp".
                    if (servicesUrl.EndsWith("BrareVik"))
                        simpleFileStorageAppSoapService.Url = servicesUrl.Substring(0,
                            servicesUrl.Length - "BrareVik".Length) + "SimpleFileStorageApp";
                    else if (servicesUrl.EndsWith("DocumentApp"))
                        simpleFileStorageAppSoapService.Url = servicesUrl.Substring(0,
                            servicesUrl.Length - "DocumentApp".Length) + "SimpleFileStorageApp";
                    else
                        simpleFileStorageAppSoapService.Url = servicesUrl;
                    string remote_FileName = simpleFileStorageAppSoapService.startFileUpload(sessionId);

                    Log(Level.Info, "Uploading \"{0}\" to SourceForge folder \"{1}\"", Path.GetFileName(documentLocation), folderId);

                    byte[] chunk = new byte[BytesPerChunk];
                    Stopwatch stopwatch = Stopwatch.StartNew();
                    long totalBytesRead = 0;
                    int bytesRead = 0;
                    using (FileStream inFile = new FileStream(documentLocation, FileMode.Open, FileAccess.Read))
                    {
                        do
                        {
                            bytesRead = inFile.Read(chunk, 0, chunk.Length);
                            Log(Level.Verbose, "Uploading {0} bytes of {1}.  Uploaded {2} bytes already with a duration of {3} ms", bytesRead,
                                Path.GetFileName(documentLocation), totalBytesRead, stopwatch.ElapsedMilliseconds);
                            // Shrinking the buffer on the final short read keeps stale bytes from
                            // being sent. A file whose size is an exact multiple of the chunk size
                            // ends with a zero-byte write.
                            if (bytesRead < chunk.Length)
                                Array.Resize(ref chunk, bytesRead);
                            simpleFileStorageAppSoapService.write(sessionId, remote_FileName, chunk);
                            totalBytesRead += bytesRead;
                        }
                        while (bytesRead == BytesPerChunk);
                    }
                    simpleFileStorageAppSoapService.endFileUpload(sessionId, remote_FileName);

                    string associationId = null;
                    string associationDesc = null;

                    // The document is created only after endFileUpload, so it refers to a finished
                    // stored file.
                    documentAppSoapService.createDocument(sessionId,
                                                      folderId,
                                                      DocumentTitle,
                                                      DocumentDescription,
                                                      DocumentVersionComment,
                                                      DocumentStatus,
                                                      false,
                                                      Path.GetFileName(documentLocation),
                                                      SourceForgeUtils.MimeType(documentLocation),
                                                      remote_FileName,
                                                      associationId,
                                                      associationDesc);

                    stopwatch.Stop();
                    Log(Level.Verbose, "Create document \"{0}\" completed in {1} ms", DocumentTitle, stopwatch.ElapsedMilliseconds);
                }
                else if (FailIfExists)
                {
                    throw new BuildException(String.Format(CultureInfo.InvariantCulture, "A document called '{0}' is already present.", DocumentTitle), Location);
                }
            }
            catch (Exception ex)
            {
                if (ex is BuildException)
                    throw ex;
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }
    }
}
