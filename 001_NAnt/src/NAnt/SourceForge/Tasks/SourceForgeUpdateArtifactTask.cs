#region Using directives

using System;
using System.IO;
using System.Diagnostics;
using System.Linq;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

using com.brarevik.ce.soap60.webservices.filestorage;
using com.brarevik.ce.soap60.webservices.tracker;

#endregion Using directives

namespace NAnt.SourceForge.Tasks {
    [TaskName("sf-update-artifact")]
    public class SourceForgeUpdateArtifactTask
        : Task {
        #region Private Instance Fields

        string planningFolderId = null;

        /// <summary>
        /// Null means the attribute was not given; the int getters report 0 in that case, but
        /// ExecuteTask reads these fields directly.
        /// </summary>
        int? actualEffort;
        string artifactId;
        string status;
        string title;
        int? priority;
        string assignedTo;
        string customer;
        string comment;
        string description;
        int? estimatedEffort;
        int? remainingEffort;
        string group;
        int? storyPoints;
        bool? autosumming;
        string reportedInReleaseId;
        string resolvedReleaseId;
        string category;

        string sessionId;
        string servicesUrl = @"https://brarevik.example/ce-soap60/services/BrareVik";

        OptionCollection _customFields = new OptionCollection();
        FileSet files = new FileSet();

        /// <summary>
        /// 1024 * 1024 is the 1 MB default chunk size.
        /// </summary>
        int bytesPerChunk = 1024 * 1024;

        #endregion Private Instance Fields

        #region Public Instance Properties

        /// <summary>
        /// Base URL where the "BrareVik" web service resides.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("services-url", Required = false)]
        public string ServicesUrl {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        /// <summary>
        /// The session id used to authenticate against the web services.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("session-id", Required = true)]
        public string SessionPropertyName {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// <para>The id of the artifact in form Package[PkgNum]:[Category].[UniqueNumber]</para>
        /// <para>The ':' after PkgNum is required even if not specifying a category.</para>
        /// </summary>
        [TaskAttribute("artifact-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ArtifactId {
            get { return artifactId; }
            set { artifactId = value; }
        }

        /// <summary>
        /// Optional comment to be placed within the history of Sourceforge artifact.
        /// </summary>
        [TaskAttribute("comment", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string Comment {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// The new status of the artifact.  Available options depend on tracker configuration.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("status", Required = false)]
        public string Status {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// The title of the artifact.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("title", Required = false)]
        public string Title {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// The priority of the artifact (0-5).
        /// </summary>
        [TaskAttribute("priority", Required = false)]
        [Int32Validator(0, 5)]
        public int Priority {
            get { return priority.GetValueOrDefault(); }
            set { priority = value; }
        }

        /// <summary>
        /// Actual amount of effort this artifact has taken.
        /// </summary>
        [TaskAttribute("actual-effort", Required = false)]
        public int ActualEffort {
            get { return actualEffort.GetValueOrDefault(); }
            set { actualEffort = value; }
        }

        /// <summary>
        /// The user this artifact is assigned to (i.e. jdoe).
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("assigned-to", Required = false)]
        public string AssignedTo {
            get { return assignedTo; }
            set { assignedTo = value; }
        }

        /// <summary>
        /// The name of the customer of this artifact.
        /// </summary>
        [TaskAttribute("customer", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string Customer {
            get { return customer; }
            set { customer = value; }
        }

        /// <summary>
        /// The description of the artifact.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("description", Required = false)]
        public string Description {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// The estimated time to complete the artifact during the planning phase of an iteration / sprint.
        /// </summary>
        [TaskAttribute("estimated-effort", Required = false)]
        public int EstimatedEffort {
            get { return estimatedEffort.GetValueOrDefault(); }
            set { estimatedEffort = value; }
        }

        /// <summary>
        /// The new amount of time remaining to complete this story.
        /// </summary>
        [TaskAttribute("remaining-effort", Required = false)]
        public int RemainingEffort {
            get { return remainingEffort.GetValueOrDefault(); }
            set { remainingEffort = value; }
        }

        /// <summary>
        /// The ID of the planning folder this artifact belongs to.
        /// </summary>
        [TaskAttribute("planning-folder-id", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string PlanningFolderId {
            get { return planningFolderId; }
            set { planningFolderId = value; }
        }

        /// <summary>
        /// The name of the group this artifact is associated with.
        /// </summary>
        [TaskAttribute("group", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string Group {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// The story points given to this artifact during the planning phase of an iteration / sprint.
        /// </summary>
        [TaskAttribute("story-points", Required = false)]
        public int StoryPoints {
            get { return storyPoints.GetValueOrDefault(); }
            set { storyPoints = value; }
        }

        /// <summary>
        /// Whether this artifact's status / progress will automatically sum the progress of its children.
        /// </summary>
        [TaskAttribute("autosumming", Required = false)]
        [BooleanValidator]
        public bool Autosumming {
            get { return autosumming.GetValueOrDefault(); }
            set { autosumming = value; }
        }

        /// <summary>
        /// The ID of the planned release this artifact is reported as found within.
        /// </summary>
        [TaskAttribute("reported-release-id", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string ReportedInReleaseId {
            get { return reportedInReleaseId; }
            set { reportedInReleaseId = value; }
        }

        /// <summary>
        /// The release ID of the planned release this artifact was resolved / fixed within.
        /// </summary>
        [TaskAttribute("resolved-release", Required = false)]
        [StringValidator(AllowEmpty = true)]
        public string ResolvedReleaseId {
            get { return resolvedReleaseId; }
            set { resolvedReleaseId = value; }
        }

        /// <summary>
        /// The category of this artifact.
        /// </summary>
        [TaskAttribute("category", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string Category {
            get { return category; }
            set { category = value; }
        }

        /// <summary>
        /// <para>Any name / value pair represented within the flexFields of SourceForge.  The Value in its tag is the name of the corresponding flexField.</para>
        /// <para>Optional.</para>
        /// </summary>
        [BuildElementCollection("custom-fields", "custom-field")]
        public OptionCollection CustomFields {
            get { return _customFields; }
        }

        /// <summary>
        /// An FileSet of absolute file paths to upload and attach to this artifact.
        /// </summary>
        [BuildElement("attachments", Required = false)]
        public FileSet Files {
            get { return files; }
            set { files = value; }
        }

        /// <summary>
        /// The number of bytes that will be included within each chunk when uploading (defaults to 1MB).
        /// </summary>
        [TaskAttribute("bytes-per-chunk"), Int32Validator(1024, 1024 * 1024 * 100)]
        public int BytesPerChunk {
            get { return bytesPerChunk; }
            set { bytesPerChunk = value; }
        }

        #endregion Public Instance Properties

        #region Overrides Task

        /// <summary>
        /// Executes the task.
        /// </summary>
        protected override void ExecuteTask() {
            int i;

            try {
                TrackerAppSoapService ws = new TrackerAppSoapService();

                // Derive the tracker service URL from the BrareVik services URL
                string url = servicesUrl;
                // Only a URL ending in "BrareVik" is rewritten to the tracker endpoint; any other
                // URL is used as given.
                if(url.EndsWith(@"BrareVik"))
                    url = servicesUrl.Substring(0, servicesUrl.Length - @"BrareVik".Length) + "TrackerApp";
                ws.Url = url;

                // The artifact is fetched first so that only the fields this task sets are
                // changed; every other field goes back with the value the server already has.
                Artifact3SoapDO dataobj = ws.getArtifactData3(sessionId, artifactId);

                //
                // Process all custom name/value pairs
                //
                foreach(Option option in CustomFields) {
                    // Options whose if/unless conditions exclude them are left out entirely, so
                    // the server keeps the existing value for that field.
                    if(!option.IfDefined || option.UnlessDefined)
                        continue;

                    // Custom fields are matched by exact name against the names the server
                    // returned; an unknown name is logged and skipped rather than failing the
                    // build.
                    if((i = Array.IndexOf<string>(dataobj.flexFields.names, option.OptionName)) == -1) {
                        Log(Level.Info, "Warning: Couldn't locate field \"{0}\" within Artifact \"{1}\".  Skipping...", option.OptionName, ArtifactId);
                        continue;
                    }

                    // The flex field is always sent as a String, whatever type it had on the
                    // server, because option values are plain text.
                    dataobj.flexFields.types[i] = "String";
                    dataobj.flexFields.values[i] = option.Value;
                }

                // The nullable backing fields tell "not set" apart from zero, so an omitted
                // numeric attribute never overwrites the server's value with 0.
                if(actualEffort != null)
                    dataobj.actualEffort = actualEffort.Value;
                if(priority != null)
                    dataobj.priority = priority.Value;
                if(storyPoints != null)
                    dataobj.points = storyPoints.Value;
                if(estimatedEffort != null)
                    dataobj.estimatedEffort = estimatedEffort.Value;
                if(remainingEffort != null)
                    dataobj.remainingEffort = remainingEffort.Value;
                if(autosumming != null)
                    dataobj.autosumming = autosumming.Value;

                // Title and description are applied only when non-empty, while the string fields
                // below are applied whenever they were given, so an empty value for those clears
                // the field on the server.
                if(string.IsNullOrEmpty(title) == false)
                    dataobj.title = title;

                if(string.IsNullOrEmpty(description) == false)
                    dataobj.description = description;

                if(group != null)
                    dataobj.group = group;

                if(status != null)
                    dataobj.status = status;

                if(category != null)
                    dataobj.category = category;

                if(customer != null)
                    dataobj.customer = customer;

                if(assignedTo != null)
                    dataobj.assignedTo = assignedTo;

                if(reportedInReleaseId != null)
                    dataobj.reportedReleaseId = reportedInReleaseId;

                if(resolvedReleaseId != null)
                    dataobj.resolvedReleaseId = resolvedReleaseId;

                if(planningFolderId != null)
                    dataobj.planningFolderId = planningFolderId;

                Log(Level.Info, "Executing update to artifact '{0}'", artifactId);

                // Files are uploaded before the update call because that call needs the storage
                // ids; if an upload fails, the artifact is not changed at all.
                var attachments = this.UploadAttachments();

                // The comment may be null or empty; it is passed through unchanged together with
                // the attachments (null when there are no files).
                ws.setArtifactData4(sessionId, dataobj, comment, attachments);
            } catch(Exception ex) {
                // Build exceptions are rethrown unchanged to keep their message and location;
                // every other failure is wrapped so NAnt reports it as a build failure.
                if(ex is BuildException)
                    throw;

                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Overrides Task

        #region Private Instance Methods

        /// <summary>
        /// Preliminary implementation of upload.  Uploads all of the specified local files to be later attached
        /// upon setting the artifact data.
        /// </summary>
        /// <return>An array of path / identifier pairs now within our temporary storage.</return>
        private AttachmentSoapDO[] UploadAttachments() {
            // Returning null instead of an empty array means the update call gets no attachments
            // at all when the file set is empty.
            if(this.Files.FileNames.Count == 0)
                return null;

            try {
                // The array is sized to the file count and filled in order; any failure throws, so
                // a partly filled array is never returned.
                AttachmentSoapDO[] attachments = new AttachmentSoapDO[this.Files.FileNames.Count];
                var ws = new SimpleFileStorageAppSoapService();

                // Derive the file storage service URL from the BrareVik services URL
                if(servicesUrl.EndsWith(@"BrareVik"))
                    ws.Url = servicesUrl.Substring(0, servicesUrl.Length - @"BrareVik".Length) + "SimpleFileStorageApp";
                else
                    ws.Url = servicesUrl;

                int i = 0;
                foreach(string path in this.Files.FileNames) {
                    // A missing file stops the whole task before its upload session starts, though
                    // files earlier in the set have already been uploaded.
                    if(!File.Exists(path)) {
                        this.Log(Level.Error, "'{0}' does not exist.", path);
                        throw new BuildException("A required file did not exist!");
                    }

                    // Each file gets its own upload id, and that id later identifies the
                    // attachment to the tracker.
                    string id = ws.startFileUpload(sessionId);
                    this.Log(Level.Info, "Uploading \"{0}\" to SourceForge for attachment within Artifact \"{1}\"", Path.GetFileName(path), artifactId);

                    // BytesPerChunk is limited to 1 KB through 100 MB, so the buffer is never
                    // empty and never larger than 100 MB.
                    byte[] buff = new byte[this.BytesPerChunk];
                    var watch = Stopwatch.StartNew();
                    long total = 0;
                    int ccount = 0;

                    // Open/Create our file
                    using(FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                        // Every pass writes, so an empty file or one whose length is an exact
                        // multiple of BytesPerChunk ends with a zero-length write. For a 2.5 MB
                        // file at the 1 MB default this sends 1 MB, 1 MB, then 0.5 MB and stops.
                        do {
                            ccount = stream.Read(buff, 0, buff.Length);
                            this.Log(Level.Verbose, "Uploading {0} bytes of {1}.  Uploaded {2} bytes already with a duration of {3} ms", ccount, Path.GetFileName(path), total, watch.ElapsedMilliseconds);

                            // A short read means end of file; shrinking the buffer keeps the final
                            // write from sending stale bytes left over from the previous chunk.
                            // After a resize the buffer stays short, which is why the loop
                            // compares against BytesPerChunk rather than buff.Length.
                            if(ccount < buff.Length) // We may have read less than BUFF.  So clean-up the remains otherwise our last bit of data will be BUFF long
                                Array.Resize<byte>(ref buff, ccount);

                            ws.write(sessionId, id, buff);
                            total += ccount;
                        } while(ccount == this.BytesPerChunk);
                    }

                    // The upload has to be closed before the id is used as an attachment in the
                    // update call.
                    ws.endFileUpload(sessionId, id);
                    watch.Stop();
                    this.Log(Level.Verbose, "Uploading \"{0}\" completed in {1} ms", Path.GetFileName(path), watch.ElapsedMilliseconds);

                    AttachmentSoapDO attachment = new AttachmentSoapDO();
                    attachments[i] = attachment;
                    attachment.attachmentFileName = Path.GetFileName(path);
                    attachment.attachmentFileId = id;
                    // The file name sent to the server is only the leaf name; the local directory
                    // is dropped.
                    attachment.attachmentMimeType = SourceForgeUtils.MimeType(path);
                    ++i;
                }

                return attachments;
            } catch(Exception ex) {
                // Every failure here, including the missing-file BuildException, is rewrapped with
                // only its message, so the caller always gets a BuildException.
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Private Instance Methods
    }
}
