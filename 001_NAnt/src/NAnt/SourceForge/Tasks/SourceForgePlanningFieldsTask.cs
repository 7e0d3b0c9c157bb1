namespace NAnt.SourceForge.Tasks
{
    #region using statements

    using System;
    using System.Globalization;

    using NAnt.Core;
    using NAnt.Core.Attributes;
    using NAnt.Core.Util;

    using com.brarevik.ce.soap60.webservices.planning;

    #endregion using statements

    /// <summary>
    /// Retrieves several key fields from a planning folder
    /// record and keeps them in the properties.
    /// </summary>
    [TaskName("sf-planning-fields")]
    public class SourceForgePlanningFieldsTask : TaskContainer
    {
        private string startDatePropertyName;
        private string endDatePropertyName;
        
        private string actualPropertyName;
        private string estimatedPropertyName;
        private string remainingPropertyName;
        private string capacityPropertyName;
        private string statusPropertyName;

        private string sessionId;
        private string planningFolderId;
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
        public string SessionPropertyName {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// The name or identifier of the "Tasks" folder
        /// that will be examined.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("planning-folder-id", Required = true)]
        public string PlanningFolderID {
            get { return planningFolderId; }
            set { planningFolderId = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder start date.
        /// </summary>
        [TaskAttribute("start-date", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string StartDatePropertyName {
            get { return startDatePropertyName; }
            set { startDatePropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder end date.
        /// </summary>
        [TaskAttribute("end-date", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string EndDatePropertyName {
            get { return endDatePropertyName; }
            set { endDatePropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder actual effort field.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("actual", Required = false)]
        public string ActualPropertyName {
            get { return actualPropertyName; }
            set { actualPropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder estimated effort field.
        /// </summary>
        [TaskAttribute("estimated", Required = false)]
        [StringValidator(AllowEmpty = false)]
        public string EstimatedPropertyName {
            get { return estimatedPropertyName; }
            set { estimatedPropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder remaining effort field.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("remaining", Required = false)]
        public string RemainingPropertyName {
            get { return remainingPropertyName; }
            set { remainingPropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder capacity field.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("capacity", Required = false)]
        public string CapacityPropertyName {
            get { return capacityPropertyName; }
            set { capacityPropertyName = value; }
        }

        /// <summary>
        /// The name of the value property that stores the
        /// planning folder status field.
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("status", Required = false)]
        public string StatusPropertyName {
            get { return statusPropertyName; }
            set { statusPropertyName = value; }
        }

        #endregion Public Instance Properties

        #region Override implementation of Task

        /// <summary>
        /// Executes the API call to Sourceforge to retrieve the
        /// properties.
        /// </summary>
        protected override void ExecuteTask() {
            
            try {
                PlanningAppSoapService planner = new PlanningAppSoapService();
                // A "BrareVik" endpoint is rewritten to the sibling PlanningApp endpoint, and the
                // field keeps the rewritten value after execution. The default already points at
                // PlanningApp, so it is used unchanged.
                if (servicesUrl.EndsWith("BrareVik")) {
                    servicesUrl = servicesUrl.Substring(0, servicesUrl.Length - "BrareVik".Length) + "PlanningApp";
                }
                planner.Url = servicesUrl;

                // Perform operation
                PlanningFolderSummary2SoapDO summary = planner.getPlanningFolderSummary2(sessionId, planningFolderId);

                // Save values
                if (!string.IsNullOrEmpty(endDatePropertyName)) {
					// When the folder has no end date, the property is removed rather than left
					// alone. This keeps a value set by an earlier iteration or task from being
					// mistaken for this folder's date.
					if (summary.endDate.HasValue) Properties[endDatePropertyName] = summary.endDate.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
					else {
						if (Properties.Contains(endDatePropertyName)) Properties.Remove(endDatePropertyName);
					}
                }
                if (!string.IsNullOrEmpty(startDatePropertyName)) {
					// The start date follows the same rule as the end date. It is formatted with
					// invariant date patterns so that the text does not depend on the build
					// machine's culture.
					if(summary.startDate.HasValue) 
                    	Properties[startDatePropertyName] = summary.startDate.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
					else {
						if (Properties.Contains(startDatePropertyName)) Properties.Remove(startDatePropertyName);
					}
				}

                // Each effort field is written only when its property name was supplied. Unnamed
                // fields are skipped and their properties are left as they were.
                if (!string.IsNullOrEmpty(actualPropertyName)) {
                    Properties[actualPropertyName] = summary.actualEffortSummary.ToString();
                }
                if (!string.IsNullOrEmpty(estimatedPropertyName)) {
                    Properties[estimatedPropertyName] = summary.estimatedEffortSummary.ToString();
                }
                if (!string.IsNullOrEmpty(remainingPropertyName)) {
                    Properties[remainingPropertyName] = summary.remainingEffortSummary.ToString();
                }
                if (!string.IsNullOrEmpty(capacityPropertyName)) {
                    Properties[capacityPropertyName] = summary.capacity.ToString();
                }
                if (!string.IsNullOrEmpty(statusPropertyName)) {
                    // Status is stored exactly as the server returned it, with no formatting.
                    Properties[statusPropertyName] = summary.status;
                }
                // Unlike the listing tasks, this task runs its child tasks exactly once, after all
                // requested properties have been set.
                ExecuteChildTasks();
                
            } catch(Exception ex) {
                // BuildExceptions are rethrown so their own location and message reach the build.
                // Any other exception is wrapped with no location.
                if (ex is BuildException) throw ex;
                throw new BuildException(ex.Message, Location.UnknownLocation);
            }
        }

        #endregion Override implementation of Task

    } // class SourceForgePlanningFieldsTask
} // namespace NAnt.SourceForge.Tasks
