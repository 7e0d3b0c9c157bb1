namespace NAnt.SourceForge.Tasks
{
    #region using statements

    using System;

    using NAnt.Core;
    using NAnt.Core.Attributes;

    using com.brarevik.ce.soap60.webservices.cemain;

    #endregion using statements

    /// <summary>
    /// Runs a task or tasks on each of the BrareVik projects.
    /// </summary>
    [TaskName("sf-list-projects")]
    public class SourceForgeProjectsTask : TaskContainer
    {
        private string projectPropertyName;
        private string projectIdPropertyName;
        private string sessionId;
        private string servicesUrl = "https://sourceforge.obtanix.example/ce-soap60/services/BrareVik";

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
        public string SessionPropertyName {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// project name
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("project", Required = true)]
        public string ProjectPropertyName {
            get { return projectPropertyName; }
            set { projectPropertyName = value; }
        }
        
        /// <summary>
        /// The name of the value property that stores the
        /// project identifier
        /// </summary>
        [TaskAttribute("project-id", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string ProjectIdPropertyName {
            get { return projectIdPropertyName; }
            set { projectIdPropertyName = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        /// <summary>
        /// Returns a list of ProjectSoapRow values.
        /// Subsequent elements of code will be executed to
        /// acquire the specific requested fields.
        /// </summary>
        protected override void ExecuteTask() {
            try {
                BrareVikSoapService cemain = new BrareVikSoapService();
                // The main service is addressed at the URL exactly as configured, with no
                // rewriting, so the URL must point at the BrareVik endpoint.
                cemain.Url = servicesUrl;
                
                // Perform operation
                ProjectSoapList list = cemain.getProjectList(sessionId, false);
                // The child tasks run once for each project in the returned list. With no projects
                // they never run, and the properties keep any earlier values.
                foreach (ProjectSoapRow project in list.dataRows) {
                    // The project id is written only when a property name was given for it. The
                    // title is written on every iteration, replacing the previous one.
                    if(!string.IsNullOrEmpty(projectIdPropertyName)) {
                        Properties[projectIdPropertyName] = project.id;
                    }
                    Properties[projectPropertyName] = project.title;

                    // Execute child tasks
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

    } // class SourceForgeProjectsTask
} // namespace NAnt.SourceForge.Tasks
