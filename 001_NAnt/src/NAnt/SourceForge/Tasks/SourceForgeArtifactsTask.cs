using System;
using System.Xml.Serialization;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

using com.brarevik.ce.soap60.webservices.tracker;

namespace NAnt.SourceForge.Tasks {
	/// <summary>
	/// Lists tracker Artifacts in SourceForge for each running Tasks.
	/// </summary>
	/// <example>
	///  <para>List Artifacts</para>
	///  <code>
	/// <sf-list-artifacts session-id="session-id" tracker-id="ID" artifact="task.title">
	///		<filters>
	///			<filter name="assignedTo" value="username" />
	///		</filters>
	///		<sf-artifact-fields session-id="session-id" artifact-id="${task.id}" status="status"/>
	///		<echo message="Artifact ${task.id} ${status}" />
	/// </sf-list-artifacts>
	///	</code>
	/// </example>
	[TaskName("sf-list-artifacts")]
	public class SourceForgeArtifactsTask : TaskContainer {

		#region Private Instance Fields
		private string artifactPropertyName;
		private string artifactIdPropertyName;
    	/// <summary>
    	/// Each option becomes one SoapFilter, in document order.
    	/// </summary>
    	private OptionCollection _filters = new OptionCollection();
		private string sessionId;
		private string trackerId;
    	/// <summary>
    	/// This default is rewritten to the TrackerApp endpoint at the start of ExecuteTask.
    	/// </summary>
    	private string servicesUrl = "https://sourceforge.example/ce-soap60/services/BrareVik";
		#endregion Private Instance Fields

		#region Public Instance Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceForgeArtifactsTask" /> class.
		/// </summary>
		public SourceForgeArtifactsTask() {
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
		/// SourceForge Trackr ID.
		/// </value>
		[TaskAttribute("tracker-id", Required=true)]
		[StringValidator(AllowEmpty = false)]
		public string TrackerID{
			get {return trackerId;}
			set {trackerId = value;}
		}

		/// <summary>
		/// Property to hold the current artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[StringValidator(AllowEmpty = false)]
		[NAnt.Core.Attributes.TaskAttribute("artifact", Required=true)]
		public string ArtifactPropertyName {
			get {
				return artifactPropertyName;
			}
			set {
				artifactPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the id of the current artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("artifact-id", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string ArtifactIdPropertyName {
			get {
				return artifactIdPropertyName;
			}
			set {
				artifactIdPropertyName = value;
			}
		}

		/// <summary>
		/// Filters to apply.
		/// </summary>
		/// <remarks>
		/// <b>NOTE:</b> Ommitting this will cause no artifacts to be returned
		/// </remarks>
		[NAnt.Core.Attributes.BuildElementCollection("filters", "filter")]
		public OptionCollection Filters {
			get { return _filters; }
		}

		#endregion Public Instance Properties

		#region Override implementation of TaskContainer

		/// <summary>
		/// Gets a collection of SourceForge artifacts matching the filters.
		/// </summary>
		protected override void ExecuteTask() {
			// create Web service client for SourceForge
			try {
				TrackerAppSoapService trackerAppSoapService = new TrackerAppSoapService();
				//we really want to use the TrackerApp API as it returns more info than the Tracker SOAP service
				if( this.servicesUrl.EndsWith("BrareVik") ){
					this.servicesUrl = this.servicesUrl.Substring(0, this.servicesUrl.Length - "BrareVik".Length) + "TrackerApp";
				}
				trackerAppSoapService.Url = this.servicesUrl;
				//create filters from the <filters> child element
				SoapFilter[] filters = new SoapFilter[Filters.Count];
				int i =0;
				foreach (Option opt in Filters) {
					filters[i] = new SoapFilter();
					// A disabled filter is sent as an empty name and value rather than being
					// dropped, which keeps the array full; how the service treats empty pairs is
					// up to the service.
					if( opt.IfDefined && !opt.UnlessDefined ){
						filters[i].name = opt.OptionName;
						filters[i].value = opt.Value;
					}else{
						filters[i].name = "";
						filters[i].value = "";
					}
					i++;
				}
				//make service call to get artifacts
				ArtifactSoapList artifacts = trackerAppSoapService.getArtifactList(sessionId, trackerId, filters);

				//assign the artifact id and title for this iteration to properties
				foreach (ArtifactSoapRow artifact in artifacts.dataRows) {
					if( ! string.IsNullOrEmpty( artifactIdPropertyName ) ){
						// The id property is optional; the title property is required and is
						// always set.
						Properties[artifactIdPropertyName] = artifact.id;
					}
					Properties[artifactPropertyName] = artifact.title;
					//run all child tasks
					ExecuteChildTasks();
				}
			} catch (Exception ex) {
				if (ex is BuildException) {
					throw;
				}
				throw new BuildException(ex.Message, Location.UnknownLocation);
			}
		}
		#endregion Override implementation of TaskContainer
	}
}
