using System;
using System.Xml.Serialization;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

using com.brarevik.ce.soap60.webservices.tracker;

namespace NAnt.SourceForge.Tasks {
	/// <summary>
	/// Lists the child artifacts of a SourceForge artifact, running the child tasks for each.
	/// </summary>
	/// <example>
	///  <para>List Children</para>
	///  <code>
	/// <sf-list-children session-id="session-id" artifact-id="ID" child="task.title">
	///		<sf-artifact-fields session-id="session-id" artifact-id="${task.id}" status="status"/>
	///		<echo message="Artifact ${task.id} ${status}" />
	/// </sf-list-children>
	///	</code>
	/// </example>
	[TaskName("sf-list-children")]
	public class SourceForgeChildrenTask : TaskContainer {

		#region Private Instance Fields
		private string childPropertyName;
		private string childIdPropertyName;
		private string sessionId;
		private string artifactId;
    	/// <summary>
    	/// Unlike the other two tasks, this default already ends in TrackerApp, so the rewrite
    	/// below only applies to a supplied URL that ends in "BrareVik".
    	/// </summary>
    	private string servicesUrl = "https://sourceforge.example/ce-soap60/services/TrackerApp";
		#endregion Private Instance Fields

		#region Public Instance Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceForgeChildrenTask" /> class.
		/// </summary>
		public SourceForgeChildrenTask() {
		}

		#endregion Public Instance Constructors and Destructors

		#region Public Instance Properties

		/// <value>
		/// The SourceForge Webservices URL.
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
		[StringValidator(AllowEmpty = false)]
		[TaskAttribute("session-id", Required=true)]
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
		/// Property to hold the current child artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("child", Required=true)]
		[StringValidator(AllowEmpty = false)]
		public string ChildPropertyName {
			get {
				return childPropertyName;
			}
			set {
				childPropertyName = value;
			}
		}

		/// <summary>
		/// Property to hold the id of the current child artifact.
		/// </summary>
		/// <remarks>
		/// A string value.
		/// </remarks>
		[TaskAttribute("child-id", Required=false)]
		[StringValidator(AllowEmpty = false)]
		public string ChildIdPropertyName {
			get {
				return childIdPropertyName;
			}
			set {
				childIdPropertyName = value;
			}
		}
		#endregion Public Instance Properties

		#region Override implementation of TaskContainer

		/// <summary>
		/// Gets the child artifacts of a SourceForge artifact.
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
				// Gets the child dependencies of the artifact.
				ArtifactDependencySoapList dependancyList = trackerAppSoapService.getChildDependencyList(sessionId, artifactId);

				//assign the artifact id and title for this iteration to properties
				foreach (ArtifactDependencySoapRow dependency in dependancyList.dataRows) {
					if( ! string.IsNullOrEmpty( childIdPropertyName ) ){
						Properties[childIdPropertyName] = dependency.targetId;
					}
					// This is overwritten each iteration, so after the loop it holds the last
					// child's title. With no children, the nested tasks never run.
					Properties[childPropertyName] = dependency.targetTitle;
					//run all child tasks
					ExecuteChildTasks();
				}
			} catch (Exception ex) {
				// BuildExceptions from nested tasks pass through unchanged; service or other
				// errors become BuildExceptions with no location.
				if (ex is BuildException) {
					throw;
				}
				throw new BuildException(ex.Message, Location.UnknownLocation);
			}
		}
		#endregion Override implementation of TaskContainer
	}
}
