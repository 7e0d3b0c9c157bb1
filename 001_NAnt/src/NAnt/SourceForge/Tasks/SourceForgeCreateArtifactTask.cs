/*
 * Creates one tracker artifact through the SOAP tracker service and can store the new artifact's
 * id in a build property. Execution first fetches the tracker's field names and keeps only the
 * custom-field elements whose names occur there. It then uploads every attachment file in chunks
 * through the file storage service. Finally it passes the fields, the attachment records and the
 * scalar attributes to one createArtifact2 call. Both service URLs are derived from services-url
 * by replacing a trailing "BrareVik", and a failed upload stops the task before any artifact is
 * created.
 */
using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;
using System.Diagnostics;
using System.IO;
using com.brarevik.ce.soap60.webservices.tracker;
using com.brarevik.ce.soap60.webservices.filestorage;
using Microsoft.Win32;

namespace NAnt.SourceForge.Tasks
{
    [TaskName("sf-create-artifact")]
    public class SourceForgeCreateArtifactTask : Task
    {
        /// <summary>
        /// Default main-service endpoint. The tracker and file storage URLs are both derived from
        /// it, so changing its ending also changes where those calls go.
        /// </summary>
        private string servicesUrl = "https://teamforge.example/ce-soap60/services/BrareVik";

        [TaskAttribute("services-url", Required = false)]
        [StringValidator(AllowEmpty=false)]
        public string ServicesUrl
        {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        private string sessionId;
        private string trackerId;
        private string artifactIdPropertyName, status, title, customer, description, planningFolderId,
            group, category;
        /// <summary>
        /// Defaults sent when the attributes are omitted: priority 4, inside the 0 to 5 range the
        /// validator accepts, the assignee "nobody", and zero for both efforts and the story
        /// points.
        /// </summary>
        private int priority = 4;
        private string assignedTo = "nobody";
        private int estimatedEffort = 0;
        private int remainingEffort = 0;
        private int storyPoints = 0;
        private bool autosumming = false;
        /// <summary>
        /// Null unless the attribute is set; this and the other unset string fields reach
        /// createArtifact2 as null.
        /// </summary>
        private string reportedInReleaseId = null;
        /// <summary>
        /// Has no setter, so the nested custom-field elements are added to this one instance.
        /// </summary>
        readonly OptionCollection _customFields = new OptionCollection();

        /// <summary>
        /// Holds the session id itself, which is passed to every service call; it is not the name
        /// of a property.
        /// </summary>
        [TaskAttribute("session-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionPropertyName
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        [TaskAttribute("tracker-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string TrackerID
        {
            get { return trackerId; }
            set { trackerId = value; }
        }
        
        /// <summary>
        /// Names the property that receives the created artifact's id; when it is left unset, the
        /// id is not stored.
        /// </summary>
        [TaskAttribute("artifact-id", Required=false)]
        [StringValidator(AllowEmpty = false)]
        public string ArtifactIdPropertyName
        {
            get { return artifactIdPropertyName; }
            set { artifactIdPropertyName = value; }
        }

        [TaskAttribute("status",Required=false)]
        [StringValidator(AllowEmpty = false)]
        public string Status
        {
            get { return status; }
            set { status = value; }
 
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("title", Required = true)]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [Int32Validator(0, 5)]
        [TaskAttribute("priority", Required = false)]
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("assigned-to", Required = false)]
        public string AssignedTo
        {
            get { return assignedTo; }
            set { assignedTo = value; }
        }

        /// <summary>
        /// Unlike most of the string attributes, customer, planning-folder-id, group and
        /// reported-release-id accept an empty value.
        /// </summary>
        [StringValidator(AllowEmpty = true)]
        [TaskAttribute("customer", Required = false)]
        public string Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("description", Required = true)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [TaskAttribute("estimated-effort", Required = false)]
        public int EstimatedEffort
        {
            get { return estimatedEffort; }
            set { estimatedEffort = value; }
        }

        [TaskAttribute("remaining-effort", Required = false)]
        public int RemainingEffort
        {
            get { return remainingEffort; }
            set { remainingEffort = value; }
        }

        [TaskAttribute("planning-folder-id", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string PlanningFolderId
        {
            get { return planningFolderId; }
            set { planningFolderId = value; }
        }

        [StringValidator(AllowEmpty = true)]
        [TaskAttribute("group", Required = false)]
        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        [TaskAttribute("story-points", Required = false)]
        public int StoryPoints
        {
            get { return storyPoints; }
            set { storyPoints = value; }
        }

        [BooleanValidator]
        [TaskAttribute("autosumming", Required = false)]
        public bool Autosumming
        {
            get { return autosumming; }
            set { autosumming = value; }
        }

        [TaskAttribute("reported-release-id", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string ReportedInReleaseId
        {
            get { return reportedInReleaseId; }
            set { reportedInReleaseId = value; }
        }

        [TaskAttribute("category", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        [BuildElementCollection("custom-fields", "custom-field")]
        public OptionCollection CustomFields
        {
            get { return _customFields; }
        }

        /// <summary>
        /// Files from the nested attachments element. An empty set means nothing is uploaded and
        /// the attachment array passed on is null.
        /// </summary>
        FileSet files = new FileSet();

        [BuildElement("attachments", Required = false)]
        public FileSet Files
        {
            get { return files; }
            set { files = value; }
        }

        /// <summary>
        /// Upload chunk size, 1048576 bytes by default. The validator keeps it between 1024 and
        /// 104857600 bytes, which also bounds the buffer allocated for each file.
        /// </summary>
        int bytesPerChunk = 1048576;

        [TaskAttribute("bytes-per-chunk")]
        [Int32Validator(1024, 104857600)]
        public int BytesPerChunk
        {
            get { return bytesPerChunk; }
            set { bytesPerChunk = value; }
        }

        protected override void ExecuteTask()
        {
            try
            {
                TrackerAppSoapService TrackerAppSoapService = new TrackerAppSoapService();
                string servicesUrl = this.servicesUrl;
                // The default URL names the main service; the tracker service lives beside it. For
                // example, ".../services/BrareVik" becomes ".../services/TrackerApp". A URL with
                // any other ending is used as given.
                if (servicesUrl.EndsWith("BrareVik"))
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "TrackerApp";
                TrackerAppSoapService.Url = servicesUrl;

                // The tracker's own field names are fetched first, so custom fields the tracker
                // does not define can be dropped instead of sent.
                TrackerFieldSoapDO[] tracker_fields = TrackerAppSoapService.getFields(sessionId, trackerId);
                List<string> trackerFieldNames = new List<string>();
                foreach (TrackerFieldSoapDO trackerField in tracker_fields)
                    trackerFieldNames.Add(trackerField.name);

                // The names, values and types arrays are parallel: each accepted field is appended
                // to all three, so index n in each one describes the same field.
                SoapFieldValues soapFieldValues = new SoapFieldValues();
                List<string> fieldValueNames = new List<string>();
                List<object> fieldValues = new List<object>();
                List<string> fieldValueTypes = new List<string>();
                foreach (Option customField in CustomFields)
                {
                    // A field excluded by its if or unless condition is skipped silently, before
                    // the name check runs.
                    if (!customField.IfDefined || customField.UnlessDefined) continue;
                    // The lookup compares the name exactly and is case-sensitive, using the
                    // default string equality of List.IndexOf.
                    int index = trackerFieldNames.IndexOf(customField.OptionName);
                    if (index == -1)
                    {
                        Log(Level.Info, "Warning: Couldn't locate field \"{0}\" within Tracker \"{1}\".  Skipping...",
                            customField.OptionName, trackerId);
                        continue;
                    }
                    fieldValueNames.Add(customField.OptionName);
                    fieldValues.Add(customField.Value);
                    // Every custom value is sent with the type "String", whatever kind of field
                    // the tracker defines.
                    fieldValueTypes.Add("String");
                }
                soapFieldValues.names = fieldValueNames.ToArray();
                soapFieldValues.values = fieldValues.ToArray();
                soapFieldValues.types = fieldValueTypes.ToArray();

                // Only the log line is shortened: a 120-character title logs its first 90
                // characters followed by " ...", while the full title is still sent.
                Log(Level.Info, "Creating a new artifact with title '{0}'", title.Length > 90 ? title.Substring(0, 90) + " ..." : title);
                // Uploads run before the create call because the artifact is created together with
                // the returned attachment records. A failed upload throws, so no artifact is
                // created.
                AttachmentSoapDO[] attachments = UploadAttachments();
                ArtifactSoapDO artifact = TrackerAppSoapService.createArtifact2(sessionId,
                                                         trackerId,
                                                         title,
                                                         description,
                                                         group,
                                                         category,
                                                         status,
                                                         customer,
                                                         priority,
                                                         estimatedEffort,
                                                         remainingEffort,
                                                         autosumming,
                                                         storyPoints,
                                                         assignedTo,
                                                         reportedInReleaseId,
                                                         planningFolderId,
                                                         soapFieldValues,
                                                         attachments);

                // The new id is stored only when an artifact-id property name was given.
                if (!String.IsNullOrEmpty(artifactIdPropertyName))
                    Properties[artifactIdPropertyName] = artifact.id;
            }
            catch (Exception ex)
            {
                // BuildExceptions, including every exception that leaves UploadAttachments, pass
                // through unchanged. Any other exception is rewrapped with only its message and no
                // location.
                if (ex is BuildException) throw ex;
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }

        }

        /// <summary>
        /// Uploads each file in Files and returns one attachment record per file, in FileNames
        /// order, or null when there are no files. Each upload opens a remote file, writes the
        /// content in chunks and then ends the upload. The name returned by startFileUpload becomes
        /// the record's file id.
        /// </summary>
        private AttachmentSoapDO[] UploadAttachments()
        {
            if(Files.FileNames.Count == 0) return null;

            try
            {
                // The array is sized from the file count and filled at index i as each upload
                // finishes.
                AttachmentSoapDO[] result = new AttachmentSoapDO[Files.FileNames.Count];
                SimpleFileStorageAppSoapService SimpleFileStorageAppSoapService = new SimpleFileStorageAppSoapService();
                // This uses the field, not the local URL rewritten in ExecuteTask, so the
                // "BrareVik" ending is still present here when the default URL is used.
                if (servicesUrl.EndsWith("BrareVik"))
                    SimpleFileStorageAppSoapService.Url = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length)
                        + "SimpleFileStorageApp";
                else
                    SimpleFileStorageAppSoapService.Url = servicesUrl;

                int i = 0;
                foreach (string fileName in Files.FileNames)
                {
                    // A missing file stops the whole upload, and the artifact is then never
                    // created.
                    if (!File.Exists(fileName))
                    {
                        Log(Level.Error, "'{0}' does not exist.", fileName);
                        throw new BuildException("A required file did not exist!");
                    }

                    string remote_FileName = SimpleFileStorageAppSoapService.startFileUpload(sessionId);

                    Log(Level.Info, "Uploading \"{0}\" to SourceForge for attachment within Tracker \"{1}\"", Path.GetFileName(fileName), trackerId);


                    // A new buffer is allocated for each file, because the previous file's last
                    // chunk may have been shrunk by Array.Resize.
                    byte[] chunk = new byte[BytesPerChunk];
                    Stopwatch stopwatch = Stopwatch.StartNew();
                    long totalBytesRead = 0;
                    int bytesRead = 0;
                    using (FileStream inFile = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        do
                        {
                            bytesRead = inFile.Read(chunk, 0, chunk.Length);
                            Log(Level.Verbose, "Uploading {0} bytes of {1}.  Uploaded {2} bytes already with a duration of {3} ms", bytesRead,
                                Path.GetFileName(fileName), totalBytesRead, stopwatch.ElapsedMilliseconds);
                            // Shrinking the buffer makes only the bytes actually read get sent.
                            // With the default size and a 2621440-byte file, the reads return
                            // 1048576, 1048576 and 524288; the third buffer is resized, written,
                            // and ends the loop. When the length is an exact multiple, the last
                            // read returns 0, and a zero-length chunk is written before the loop
                            // stops.
                            if (bytesRead < chunk.Length)
                                Array.Resize(ref chunk, bytesRead);
                            SimpleFileStorageAppSoapService.write(sessionId, remote_FileName, chunk);
                            totalBytesRead += bytesRead;
                        }
                        while (bytesRead == BytesPerChunk);
                    }
                    // The upload is ended after the stream is disposed, and the stopwatch is
                    // stopped after this call, so the logged time includes it.
                    SimpleFileStorageAppSoapService.endFileUpload(sessionId, remote_FileName);

                    stopwatch.Stop();
                    Log(Level.Verbose, "Uploading \"{0}\" completed in {1} ms", Path.GetFileName(fileName), stopwatch.ElapsedMilliseconds);

                    AttachmentSoapDO attachment = new AttachmentSoapDO();
                    result[i] = attachment;
                    // The record carries only the local file's name without its path, plus the
                    // remote name from startFileUpload.
                    attachment.attachmentFileName = Path.GetFileName(fileName);
                    attachment.attachmentFileId = remote_FileName;
                    attachment.attachmentMimeType = SourceForgeUtils.MimeType(fileName);

                    i++;
                }
                return result;
            }
            catch (Exception e)
            {
                // Every failure, including the missing-file BuildException, is rewrapped with its
                // message and an unknown location.
                throw new BuildException(e.Message, Location.UnknownLocation);
            }
        }

        /// <summary>
        /// Reads the "Content Type" value stored under the file extension's key in the Windows
        /// registry's classes root. An extension with no key, or a key without that value, gives
        /// the default string.
        /// </summary>
        private string MimeType(string Filename)
        {
            string mime = "application/octetstream";
            string ext = Path.GetExtension(Filename).ToLower();
            RegistryKey rk = Registry.ClassesRoot.OpenSubKey(ext);
            if (rk != null && rk.GetValue("Content Type") != null)
                mime = rk.GetValue("Content Type").ToString();
            return mime;
        }
    }
}
