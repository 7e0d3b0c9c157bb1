using System;
using System.Globalization;
using System.Xml.Serialization;

using NAnt.Core;
using NAnt.Core.Util;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

using com.brarevik.ce.soap60.webservices.tracker;

namespace NAnt.SourceForge.Tasks
{
	/// <summary>
	/// Get feld values for a SourceForge task.
	/// </summary>
	/// <example>
	/// <para>Get field values for a SourceForge artifact</para>
	/// <code>
	///   <![CDATA[
	/// <sf-artifact-fields session-id="${session-id}" artifact-id="${artifact}"
	///     status="${task.status}" title="${task.title}"
	///     priority="${task.priority}" last-modify="${task.last-modify}"
	///     create-date="${task.create-date}" created-by="${task.created-by}"
	///     close-date="${task.close-date}" assigned-to="${task.assigned-to}"
	///     customer="${task.customer}" description="${task.description}"
	///     testing-required="${task.testing-required}"   planning-folder="${task.planning-folder}"
	///     target-release="${task.target-release}" target-branch="${task.target-branch}"
	///     actual-effort="${task.actual-effort}" estimated-effort="${task.estimated-effort}"
	///     remaining-effort="${task.remaining-effort}" owner="${task.owner}"
	///     group="${task.group}" story-points="${task.story-points}"
	///     autosumming="${task.autosumming}" reported-release="${task.reported-release}"
	///     resolved-release="${task.resolved-release}" category="${task.category}"/>
	///   ]]>
	/// </code>
	/// </example>
	[TaskName("sf-artifact-fields")]
	public class SourceForgeArtifactFieldsTask : TaskContainer  {

		#region Private Instance Fields

		/// <summary>
		/// Each of these holds the name of a build property to fill, not a field value; a null or
		/// empty name means that field is skipped in ExecuteTask.
		/// </summary>
		private string statusPropertyName;
		private string titlePropertyName;
		private string priorityPropertyName;
		private string lastModifyPropertyName;
		private string createDatePropertyName;
		private string createdByPropertyName;
		private string closeDatePropertyName;
		private string assignedToPropertyName;
		private string customerPropertyName;
		private string descriptionPropertyName;
		private string testingRequiredPropertyName;
		private string targetReleasePropertyName;
		private string targetBranchPropertyName;
		private string actualEffortPropertyName;
		private string  estimatedEffortPropertyName;
		private string  remainingEffortPropertyName;
		private string planningFolderPropertyName;
		private string groupPropertyName;
		private string storyPointsPropertyName;
		private string autosummingPropertyName;
		private string reportedReleasePropertyName;
		private string resolvedReleasePropertyName;
		private string categoryPropertyName;

		/// <summary>
		/// Each entry maps a flex field name (Pattern) to a build property name (Property); see the
		/// custom-field loop in ExecuteTask.
		/// </summary>
		private FormatterCollection _customFields = new FormatterCollection();

		private string sessionId;
		private string artifactId;

		/// <summary>
		/// ExecuteTask rewrites a trailing "BrareVik" to "TrackerApp", so this default ends up
		/// calling the TrackerApp endpoint.
		/// </summary>
		private string servicesUrl = "https://sourceforge.example/ce-soap60/services/BrareVik";

		#endregion Private Instance Fields

		#region Public Instance Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceForgeArtifactFieldsTask" /> class.
		/// </summary>
		public SourceForgeArtifactFieldsTask() {
		}

		#endregion Public Instance Constructors and Destructors

		#region Public Instance Properties

		/// <value>
		/// The SourceForge TrackerApp Webservices URL.
		/// </value>
		[StringValidator(AllowEmpty=false)]
		[TaskAttribute("services-url", Required=false)]
		public string ServicesUrl{
			get { return this.servicesUrl; }
			set { this.servicesUrl = value; }
		}


		/// <value>
		/// The SourceForge Session ID.
		/// </value>
		[TaskAttribute("session-id", Required=true)]
		[StringValidator(AllowEmpty = false)]
		public string SessionPropertyName {
			get {return sessionId;}
			set {sessionId = value;}
		}

		/// <value>
		/// SourceForge Artifact ID.
		/// </value>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("artifact-id", Required=true)]
		public string ArtifactID{
			get {return artifactId;}
			set {artifactId = value;}
		}

		/// <summary>
		/// Property to hold the status of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("status", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string StatusPropertyName {
			get {
				return statusPropertyName;
			}
			set {
				statusPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the title of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("title", Required=false)]
		public string TitlePropertyName {
			get {
				return titlePropertyName;
			}
			set {
				titlePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the priority of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("priority", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string PriorityPropertyName {
			get {
				return priorityPropertyName;
			}
			set {
				priorityPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the DateTime artifact was last modified.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("last-modify", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string LastModifyPropertyName {
			get {
				return lastModifyPropertyName;
			}
			set {
				lastModifyPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the create date of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("create-date", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string CreateDatePropertyName {
			get {
				return createDatePropertyName;
			}
			set {
				createDatePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the created by value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("created-by", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string CreatedByPropertyName {
			get {
				return createdByPropertyName;
			}
			set {
				createdByPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the close date of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("close-date", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string CloseDatePropertyName {
			get {
				return closeDatePropertyName;
			}
			set {
				closeDatePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the assigned to value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("assigned-to", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string AssignedToPropertyName {
			get {
				return assignedToPropertyName;
			}
			set {
				assignedToPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the customer value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("customer", Required=false)]
		public string CustomerPropertyName {
			get {
				return customerPropertyName;
			}
			set {
				customerPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the description value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("description", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string DescriptionPropertyName {
			get {
				return descriptionPropertyName;
			}
			set {
				descriptionPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the testing required value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("testing-required", Required=false)]
		public string TestingRequiredPropertyName {
			get {
				return testingRequiredPropertyName;
			}
			set {
				testingRequiredPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the target release value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("target-release", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string TargetReleasePropertyName {
			get {
				return targetReleasePropertyName;
			}
			set {
				targetReleasePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the target branch value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("target-branch", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string TargetBranchPropertyName {
			get {
				return targetBranchPropertyName;
			}
			set {
				targetBranchPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the actual effort value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("actual-effort", Required=false)]
		public string ActualEffortPropertyName {
			get {
				return actualEffortPropertyName;
			}
			set {
				actualEffortPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the estimated effort value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("estimated-effort", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string EstimatedEffortPropertyName {
			get {
				return estimatedEffortPropertyName;
			}
			set {
				estimatedEffortPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the remaining effort value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("remaining-effort", Required=false)]
		public string RemainingEffortPropertyName {
			get {
				return remainingEffortPropertyName;
			}
			set {
				remainingEffortPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the planning folder value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("planning-folder", Required=false)]
		public string PlanningFolderPropertyName {
			get {
				return planningFolderPropertyName;
			}
			set {
				planningFolderPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the group value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("group", Required=false)]
		public string GroupPropertyName {
			get {
				return groupPropertyName;
			}
			set {
				groupPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the story points value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("story-points", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string StoryPointsPropertyName {
			get {
				return storyPointsPropertyName;
			}
			set {
				storyPointsPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the autosumming value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("autosumming", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string AutosummingPropertyName {
			get {
				return autosummingPropertyName;
			}
			set {
				autosummingPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the reported release value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("reported-release", Required=false)]
		public string ReportedReleasePropertyName {
			get {
				return reportedReleasePropertyName;
			}
			set {
				reportedReleasePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the resolved release value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("resolved-release", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string ResolvedReleasePropertyName {
			get {
				return resolvedReleasePropertyName;
			}
			set {
				resolvedReleasePropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the category value of the artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("category", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string CategoryPropertyName {
			get {
				return categoryPropertyName;
			}
			set {
				categoryPropertyName = value;
			}
		}

		/// <summary>
		/// Repeated custom-field elements let a build read flex fields that have no dedicated
		/// attribute; entries are handled in the order given.
		/// </summary>
		[BuildElementArray("custom-field")]
		public FormatterCollection CustomFields {
			get { return _customFields; }
		}

		#endregion Public Instance Properties

		#region Override implementation of TaskContainer

		/// <summary>
		/// Gets SourceForge artifact fields values.
		/// </summary>
		protected override void ExecuteTask() {
			// create Web service client for SourceForge
			try {
				TrackerAppSoapService trackerAppSoapService = new TrackerAppSoapService();
				//we really want to use the TrackerApp API as it returns more info than the Tracker SOAP service
				if( this.servicesUrl.EndsWith("BrareVik") ){
					// Only the suffix changes, e.g. ".../services/BrareVik" becomes
					// ".../services/TrackerApp". This also writes back to the field, so a second
					// run on the same instance sees the already rewritten URL and leaves it alone.
					this.servicesUrl = this.servicesUrl.Substring(0, this.servicesUrl.Length - "BrareVik".Length) + "TrackerApp";
				}
				trackerAppSoapService.Url = this.servicesUrl;
				//get artifact info
				Artifact3SoapDO artifact = trackerAppSoapService.getArtifactData3(sessionId, artifactId);
				
				//set build properties
				if( ! string.IsNullOrEmpty( priorityPropertyName ) ){
					// Written without a null check, unlike status; whatever priority.ToString()
					// gives is stored as it stands.
					Properties[priorityPropertyName] = artifact.priority.ToString();
				}
				if( !string.IsNullOrEmpty( statusPropertyName ) ){
					// A stale value from an earlier run, such as one per item inside
					// sf-list-artifacts, is removed rather than left behind when the artifact has
					// no status.
					if(artifact.status != null){
						Properties[statusPropertyName] = artifact.status;
					}else if (Properties.Contains (statusPropertyName)) {
						Properties.Remove (statusPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( titlePropertyName ) ){
					// Title, assigned-to, description and created-by are assigned directly with no
					// removal branch, so a null from the service goes straight to the property
					// indexer.
					Properties[titlePropertyName] = artifact.title;
				}
				if( !string.IsNullOrEmpty( assignedToPropertyName ) ){
					Properties[assignedToPropertyName] = artifact.assignedTo;
				}
				if( !string.IsNullOrEmpty( descriptionPropertyName ) ){
					Properties[descriptionPropertyName] = artifact.description;
				}
				if( ! string.IsNullOrEmpty( lastModifyPropertyName ) ){
					// The invariant culture keeps the text the same whatever the build machine's
					// locale is. .Value throws if the date is absent, and the catch below reports
					// that as a BuildException.
					Properties[lastModifyPropertyName] = artifact.lastModifiedDate.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
				}
				if( ! string.IsNullOrEmpty( createDatePropertyName ) ){
					Properties[createDatePropertyName] = artifact.createdDate.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
				}
				if( ! string.IsNullOrEmpty( createdByPropertyName ) ){
					Properties[createdByPropertyName] = artifact.createdBy;
				}
				if( ! string.IsNullOrEmpty( closeDatePropertyName ) ){
					// Close date is the only date checked with HasValue, so an open artifact
					// clears the property instead of throwing.
					if(artifact.closeDate.HasValue){
						Properties[closeDatePropertyName] = artifact.closeDate.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
					}else if (Properties.Contains (closeDatePropertyName)) {
						Properties.Remove (closeDatePropertyName);
					}
				}
				//Flex fields
				SoapFieldValues flex_fields = artifact.flexFields;
				// The names and values arrays are parallel: the index found in names is used to
				// read values.
				String[] field_names = flex_fields.names;
				if( ! string.IsNullOrEmpty( customerPropertyName ) ){
					// The match is exact and case-sensitive against the flex field's display name.
					// When the field is not on the artifact, the old property is removed so no
					// earlier value lingers.
					int idx = Array.IndexOf<String>(flex_fields.names, "Customer");
					if(idx != -1){
						Properties[customerPropertyName] = flex_fields.values[idx].ToString();
					}else if (Properties.Contains (customerPropertyName)) {
						Properties.Remove (customerPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( testingRequiredPropertyName ) ){
					// The trailing space is part of the name being matched; removing it changes
					// which field is found.
					int idx = Array.IndexOf<String>(flex_fields.names, "Testing Required ");
					if(idx != -1){
						Properties[testingRequiredPropertyName] = flex_fields.values[idx].ToString();
					}else if (Properties.Contains (testingRequiredPropertyName)) {
						Properties.Remove (testingRequiredPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( targetReleasePropertyName ) ){
					int idx = Array.IndexOf<String>(flex_fields.names, "Target Release");
					if(idx != -1){
						Properties[targetReleasePropertyName] = flex_fields.values[idx].ToString();
					}else if (Properties.Contains (targetReleasePropertyName)) {
						Properties.Remove (targetReleasePropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( targetBranchPropertyName ) ){
					// The whole display name, including the parenthetical text, must match exactly
					// for the lookup to succeed.
					int idx = Array.IndexOf<String>(flex_fields.names, "Target Branch (2008a, 2008b, etc..)");
					if(idx != -1){
						Properties[targetBranchPropertyName] = flex_fields.values[idx].ToString();
					}else if (Properties.Contains (targetBranchPropertyName)) {
						Properties.Remove (targetBranchPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( actualEffortPropertyName ) ){
					// The effort, points and autosumming values are always written as their
					// ToString() text, so the property is set even when the artifact has no
					// meaningful value for it.
					Properties[actualEffortPropertyName] = artifact.actualEffort.ToString();
				}
				if( ! string.IsNullOrEmpty( estimatedEffortPropertyName ) ){
					Properties[estimatedEffortPropertyName] = artifact.estimatedEffort.ToString();
				}
				if( ! string.IsNullOrEmpty( remainingEffortPropertyName ) ){
					Properties[remainingEffortPropertyName] = artifact.remainingEffort.ToString();
				}
				if( ! string.IsNullOrEmpty( planningFolderPropertyName ) ){
					// This stores the folder's id, not its title; the same is true for the
					// reported and resolved release properties below.
					if(artifact.planningFolderId != null){
						Properties[planningFolderPropertyName] = artifact.planningFolderId;
					}else if (Properties.Contains (planningFolderPropertyName)) {
						Properties.Remove (planningFolderPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( groupPropertyName ) ){
					if(artifact.group != null){
						Properties[groupPropertyName] = artifact.group;
					}else if (Properties.Contains (groupPropertyName)) {
						Properties.Remove (groupPropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( storyPointsPropertyName ) ){
					Properties[storyPointsPropertyName] = artifact.points.ToString();
				}
				if( ! string.IsNullOrEmpty( autosummingPropertyName ) ){
					Properties[autosummingPropertyName] = artifact.autosumming.ToString();
				}
				if( ! string.IsNullOrEmpty( reportedReleasePropertyName ) ){
					if(artifact.reportedReleaseId != null){
						Properties[reportedReleasePropertyName] = artifact.reportedReleaseId;
					}else if (Properties.Contains (reportedReleasePropertyName)) {
						Properties.Remove (reportedReleasePropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( resolvedReleasePropertyName ) ){
					if(artifact.resolvedReleaseId != null){
						Properties[resolvedReleasePropertyName] = artifact.resolvedReleaseId;
					}else if (Properties.Contains (resolvedReleasePropertyName)) {
						Properties.Remove (resolvedReleasePropertyName);
					}
				}
				if( ! string.IsNullOrEmpty( categoryPropertyName ) ){
					if(artifact.category != null){
						Properties[categoryPropertyName] = artifact.category;
					}else if (Properties.Contains (categoryPropertyName)) {
						Properties.Remove (categoryPropertyName);
					}
				}

				foreach (Formatter cf in CustomFields) {
					// An entry is used only when its if/unless conditions allow it and it names a
					// target property; other entries are skipped without touching any property.
					if (cf.IfDefined && !cf.UnlessDefined &&
						(!string.IsNullOrEmpty(cf.Property))) {
						int idx = Array.IndexOf<String>(flex_fields.names, cf.Pattern);
						// Unlike the fixed flex fields above, a present field with a null value
						// also clears the property instead of failing on ToString().
						if(idx != -1 && flex_fields.values[idx] != null) {
							Properties[cf.Property] = flex_fields.values[idx].ToString();
						}else if (Properties.Contains (cf.Property)) {
							Properties.Remove (cf.Property);
						}
					}
				}
				// Nested tasks run once, after every requested property is set, so they can read
				// the values.
				ExecuteChildTasks();
			} catch (Exception ex) {
				// Build errors are rethrown unchanged so their location is kept; any other failure
				// is wrapped with only its message, so the inner stack trace is lost.
				if (ex is BuildException) {
					throw;
				}
				throw new BuildException(ex.Message, Location.UnknownLocation);
			}
		}
		#endregion Override implementation of TaskContainer
	}
}
