namespace NAnt.SourceForge.Tasks
{
    #region using statements

    using System;

    using NAnt.Core;
    using NAnt.Core.Attributes;

    using com.brarevik.ce.soap60.webservices.planning;

    #endregion using statements

    /// <summary>
    /// Identifies planning folders and their identifiers.
    /// </summary>
    [TaskName("sf-list-planning-folders")]
    public class SourceForgePlanningFoldersTask : TaskContainer
    {
        private string sessionId;
        private string projectOrFolderId;
        private string folderPropertyName;
        private string folderIdPropertyName;
        private string servicesUrl = "https://sourceforge.obtanix.example/ce-soap60/services/PlanningApp";

        #region Public Instance Properties

        /// <summary>
        /// The URL of the BrareVik services.
        /// The default URL is for Obtanix.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("services-url", Required = false)]
        public string ServicesUrl {
            get { return servicesUrl; }
            set { servicesUrl = value; }
        }

        /// <summary>
        /// The name of the property that stores the authentication
        /// token for the session.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("session-id", Required = true)]
        public string SessionId {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// project or folder identifier.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("project-or-folder-id", Required = true)]
        public string ProjectOrFolderId {
            get { return projectOrFolderId; }
            set { projectOrFolderId = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder title.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("planning-folder", Required = true)]
        public string FolderPropertyName {
            get { return folderPropertyName; }
            set { folderPropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder identifier if present.
        /// </summary>
        [TaskAttribute("planning-folder-id", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string FolderIdPropertyName {
            get { return folderIdPropertyName; }
            set { folderIdPropertyName = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        /// <summary>
        /// Returns a list of PlanningFolderSoapRow values.
        /// Subsequent elements of code will be executed to
        /// acquire the specific requested fields.
        /// </summary>
        protected override void ExecuteTask() {
            try {
                PlanningAppSoapService planner = new PlanningAppSoapService();
                if (servicesUrl.EndsWith("BrareVik")) {
                    // A "BrareVik" endpoint is rewritten to PlanningApp, and the field keeps the
                    // rewritten value. The PlanningApp default passes through unchanged.
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "PlanningApp";
                }
                planner.Url = servicesUrl;

                // Perform operation
                PlanningFolderSoapList folderList = planner.getPlanningFolderList(sessionId, projectOrFolderId, false);
                // The child tasks run once per folder returned for the given project or folder. An
                // empty list runs them zero times and leaves the properties unchanged.
                foreach(PlanningFolderSoapRow folder in folderList.dataRows) {
                    // The folder id is published only when a property name was given for it. The
                    // title is always published.
                    if (!string.IsNullOrEmpty(folderIdPropertyName)) {
                        Properties[folderIdPropertyName] = folder.id;
                    }
                    Properties[folderPropertyName] = folder.title;
                    
                    // Execute child task
                    ExecuteChildTasks();
                }

            } catch(Exception ex) {
                // BuildExceptions are rethrown so their own location and message reach the build.
                // Any other exception is wrapped with no location.
                if (ex is BuildException) throw ex;
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Override implementation of Task

    } // class SourceForgePlanningFoldersTask
} // namespace NAnt.SourceForge.Tasks
