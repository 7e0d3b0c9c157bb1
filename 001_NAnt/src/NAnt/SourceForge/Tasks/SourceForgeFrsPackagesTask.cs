namespace NAnt.SourceForge.Tasks
{
    #region using statements

    using System;

    using NAnt.Core;
    using NAnt.Core.Attributes;

    using com.brarevik.ce.soap60.webservices.frs;

    #endregion using statements

    /// <summary>
    /// Lists the file release system packages and their identifiers.
    /// </summary>
    [TaskName("sf-list-frs-packages")]
    public class SourceForgeFrsPackagesTask : TaskContainer
    {
        private string packagePropertyName;
        private string packageIdPropertyName;
        private string projectId;        
        private string sessionId;
        private string servicesUrl = "https://sourceforge.obtanix.example/ce-soap60/services/BrareVik";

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
        /// project identifier.
        /// </summary>
        [TaskAttribute("project-id", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string ProjectId {
            get { return projectId; }
            set { projectId = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// package title.
        /// </summary>
        [TaskAttribute("package", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string PackagePropertyName {
            get { return packagePropertyName; }
            set { packagePropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// package identifier if present.
        /// </summary>
        [TaskAttribute("package-id", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string PackageIdPropertyName {
            get { return packageIdPropertyName; }
            set { packageIdPropertyName = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        /// <summary>
        /// Returns a list of PackageSoapRow values.
        /// Subsequent elements of code will be executed to
        /// acquire the specific requested fields.
        /// </summary>
        protected override void ExecuteTask() {            
            try {
                FrsAppSoapService frs = new FrsAppSoapService();
                if (servicesUrl.EndsWith("BrareVik")) {
                    // The field itself is rewritten to the FrsApp endpoint. After the first run,
                    // ServicesUrl reads back ".../services/FrsApp" instead of the value that was
                    // set.
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "FrsApp";
                }                
                // A URL that does not end in "BrareVik" is used as given, so it must already
                // point at the FRS service.
                frs.Url = servicesUrl;

                PackageSoapList packageList = frs.getPackageList(sessionId, projectId);
                // The child tasks run once per package in server order. An empty package list runs
                // them zero times and leaves both properties untouched.
                foreach(PackageSoapRow package in packageList.dataRows) {
                    // The id property is optional. When it is omitted, only the title is published
                    // for each package.
                    if (!string.IsNullOrEmpty(packageIdPropertyName)) {
                        Properties[packageIdPropertyName] = package.id;
                    }
                    Properties[packagePropertyName] = package.title;

                    // Execute child task
                    ExecuteChildTasks();
                }
                
            } catch(Exception ex) {
                // BuildExceptions from child tasks are rethrown so their own location and message
                // reach the build. Any other exception is wrapped with no location.
                if (ex is BuildException) throw ex;
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Override implementation of Task

    } // class SourceForgeFrsPackagesTask
} // namespace NAnt.SourceForge.Tasks
