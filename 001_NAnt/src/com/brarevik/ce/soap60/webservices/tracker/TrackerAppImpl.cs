using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.brarevik.ce.soap60.webservices.tracker
{
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class ArtifactDetailSoapRow
	{
		private int actualEffortField;
		private string artifactGroupField;
		private string assignedToFullnameField;
		private string assignedToUsernameField;
		private bool autosummingField;
		private string categoryField;
		private DateTime? closeDateField;
		private string customerField;
		private string descriptionField;
		private int estimatedEffortField;
		private SoapFieldValues flexFieldsField;
		private string folderIdField;
		private string folderPathStringField;
		private string folderTitleField;
		private string idField;
		private DateTime? lastModifiedDateField;
		private string planningFolderIdField;
		private string planningFolderTitleField;
		private int pointsField;
		private int priorityField;
		private string projectIdField;
		private string projectPathStringField;
		private string projectTitleField;
		private int remainingEffortField;
		private string reportedInReleaseIdField;
		private string reportedInReleaseTitleField;
		private string resolvedInReleaseIdField;
		private string resolvedInReleaseTitleField;
		private string statusField;
		private string statusClassField;
		private string submittedByFullnameField;
		private string submittedByUsernameField;
		private DateTime? submittedDateField;
		private string titleField;
		private string trackerIconField;
		private int versionField;
		public int actualEffort
		{
			get
			{
				return actualEffortField;
			}
			set
			{
				actualEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string artifactGroup
		{
			get
			{
				return artifactGroupField;
			}
			set
			{
				artifactGroupField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToFullname
		{
			get
			{
				return assignedToFullnameField;
			}
			set
			{
				assignedToFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToUsername
		{
			get
			{
				return assignedToUsernameField;
			}
			set
			{
				assignedToUsernameField = value;
			}
		}
		public bool autosumming
		{
			get
			{
				return autosummingField;
			}
			set
			{
				autosummingField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string category
		{
			get
			{
				return categoryField;
			}
			set
			{
				categoryField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? closeDate
		{
			get
			{
				return closeDateField;
			}
			set
			{
				closeDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string customer
		{
			get
			{
				return customerField;
			}
			set
			{
				customerField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string description
		{
			get
			{
				return descriptionField;
			}
			set
			{
				descriptionField = value;
			}
		}
		public int estimatedEffort
		{
			get
			{
				return estimatedEffortField;
			}
			set
			{
				estimatedEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public SoapFieldValues flexFields
		{
			get
			{
				return flexFieldsField;
			}
			set
			{
				flexFieldsField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderId
		{
			get
			{
				return folderIdField;
			}
			set
			{
				folderIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderPathString
		{
			get
			{
				return folderPathStringField;
			}
			set
			{
				folderPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderTitle
		{
			get
			{
				return folderTitleField;
			}
			set
			{
				folderTitleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? lastModifiedDate
		{
			get
			{
				return lastModifiedDateField;
			}
			set
			{
				lastModifiedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string planningFolderId
		{
			get
			{
				return planningFolderIdField;
			}
			set
			{
				planningFolderIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string planningFolderTitle
		{
			get
			{
				return planningFolderTitleField;
			}
			set
			{
				planningFolderTitleField = value;
			}
		}
		public int points
		{
			get
			{
				return pointsField;
			}
			set
			{
				pointsField = value;
			}
		}
		public int priority
		{
			get
			{
				return priorityField;
			}
			set
			{
				priorityField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectId
		{
			get
			{
				return projectIdField;
			}
			set
			{
				projectIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectPathString
		{
			get
			{
				return projectPathStringField;
			}
			set
			{
				projectPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectTitle
		{
			get
			{
				return projectTitleField;
			}
			set
			{
				projectTitleField = value;
			}
		}
		public int remainingEffort
		{
			get
			{
				return remainingEffortField;
			}
			set
			{
				remainingEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string reportedInReleaseId
		{
			get
			{
				return reportedInReleaseIdField;
			}
			set
			{
				reportedInReleaseIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string reportedInReleaseTitle
		{
			get
			{
				return reportedInReleaseTitleField;
			}
			set
			{
				reportedInReleaseTitleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string resolvedInReleaseId
		{
			get
			{
				return resolvedInReleaseIdField;
			}
			set
			{
				resolvedInReleaseIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string resolvedInReleaseTitle
		{
			get
			{
				return resolvedInReleaseTitleField;
			}
			set
			{
				resolvedInReleaseTitleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string statusClass
		{
			get
			{
				return statusClassField;
			}
			set
			{
				statusClassField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByFullname
		{
			get
			{
				return submittedByFullnameField;
			}
			set
			{
				submittedByFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByUsername
		{
			get
			{
				return submittedByUsernameField;
			}
			set
			{
				submittedByUsernameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? submittedDate
		{
			get
			{
				return submittedDateField;
			}
			set
			{
				submittedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string title
		{
			get
			{
				return titleField;
			}
			set
			{
				titleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string trackerIcon
		{
			get
			{
				return trackerIconField;
			}
			set
			{
				trackerIconField = value;
			}
		}
		public int version
		{
			get
			{
				return versionField;
			}
			set
			{
				versionField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class WorkflowTransition3SoapList
	{
		private WorkflowTransition3SoapRow[] dataRowsField;
		[SoapElement(IsNullable = true)]
		public WorkflowTransition3SoapRow[] dataRows
		{
			get
			{
				return dataRowsField;
			}
			set
			{
				dataRowsField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class WorkflowTransition3SoapRow
	{
		private WorkflowAutoPopulateSoapDO[] autoPopulateDataField;
		private int? displayOrderField;
		private string fromStatusNameField;
		private string[] hiddenFieldsField;
		private string[] requiredFieldsField;
		private string toStatusNameField;
		[SoapElement(IsNullable = true)]
		public WorkflowAutoPopulateSoapDO[] autoPopulateData
		{
			get
			{
				return autoPopulateDataField;
			}
			set
			{
				autoPopulateDataField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public int? displayOrder
		{
			get
			{
				return displayOrderField;
			}
			set
			{
				displayOrderField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string fromStatusName
		{
			get
			{
				return fromStatusNameField;
			}
			set
			{
				fromStatusNameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string[] hiddenFields
		{
			get
			{
				return hiddenFieldsField;
			}
			set
			{
				hiddenFieldsField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string[] requiredFields
		{
			get
			{
				return requiredFieldsField;
			}
			set
			{
				requiredFieldsField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string toStatusName
		{
			get
			{
				return toStatusNameField;
			}
			set
			{
				toStatusNameField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class WorkflowAutoPopulateSoapDO
	{
		private string fieldIdField;
		private string[] valuesField;
		[SoapElement(IsNullable = true)]
		public string fieldId
		{
			get
			{
				return fieldIdField;
			}
			set
			{
				fieldIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string[] values
		{
			get
			{
				return valuesField;
			}
			set
			{
				valuesField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class SearchQuerySyntaxFault
	{
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class Artifact2SoapList
	{
		private Artifact2SoapRow[] dataRowsField;
		[SoapElement(IsNullable = true)]
		public Artifact2SoapRow[] dataRows
		{
			get
			{
				return dataRowsField;
			}
			set
			{
				dataRowsField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class Artifact2SoapRow
	{
		private int actualEffortField;
		private string artifactGroupField;
		private string assignedToFullnameField;
		private string assignedToUsernameField;
		private bool autoSummingPointsField;
		private bool autosummingField;
		private string categoryField;
		private DateTime? closeDateField;
		private string customerField;
		private string descriptionField;
		private int estimatedEffortField;
		private string folderIdField;
		private string folderPathStringField;
		private string folderTitleField;
		private string idField;
		private DateTime? lastModifiedDateField;
		private string planningFolderIdField;
		private int pointsField;
		private int priorityField;
		private string projectIdField;
		private string projectPathStringField;
		private string projectTitleField;
		private int remainingEffortField;
		private string statusField;
		private string statusClassField;
		private string submittedByFullnameField;
		private string submittedByUsernameField;
		private DateTime? submittedDateField;
		private string teamIdField;
		private string titleField;
		private int versionField;
		public int actualEffort
		{
			get
			{
				return actualEffortField;
			}
			set
			{
				actualEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string artifactGroup
		{
			get
			{
				return artifactGroupField;
			}
			set
			{
				artifactGroupField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToFullname
		{
			get
			{
				return assignedToFullnameField;
			}
			set
			{
				assignedToFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToUsername
		{
			get
			{
				return assignedToUsernameField;
			}
			set
			{
				assignedToUsernameField = value;
			}
		}
		public bool autoSummingPoints
		{
			get
			{
				return autoSummingPointsField;
			}
			set
			{
				autoSummingPointsField = value;
			}
		}
		public bool autosumming
		{
			get
			{
				return autosummingField;
			}
			set
			{
				autosummingField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string category
		{
			get
			{
				return categoryField;
			}
			set
			{
				categoryField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? closeDate
		{
			get
			{
				return closeDateField;
			}
			set
			{
				closeDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string customer
		{
			get
			{
				return customerField;
			}
			set
			{
				customerField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string description
		{
			get
			{
				return descriptionField;
			}
			set
			{
				descriptionField = value;
			}
		}
		public int estimatedEffort
		{
			get
			{
				return estimatedEffortField;
			}
			set
			{
				estimatedEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderId
		{
			get
			{
				return folderIdField;
			}
			set
			{
				folderIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderPathString
		{
			get
			{
				return folderPathStringField;
			}
			set
			{
				folderPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderTitle
		{
			get
			{
				return folderTitleField;
			}
			set
			{
				folderTitleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? lastModifiedDate
		{
			get
			{
				return lastModifiedDateField;
			}
			set
			{
				lastModifiedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string planningFolderId
		{
			get
			{
				return planningFolderIdField;
			}
			set
			{
				planningFolderIdField = value;
			}
		}
		public int points
		{
			get
			{
				return pointsField;
			}
			set
			{
				pointsField = value;
			}
		}
		public int priority
		{
			get
			{
				return priorityField;
			}
			set
			{
				priorityField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectId
		{
			get
			{
				return projectIdField;
			}
			set
			{
				projectIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectPathString
		{
			get
			{
				return projectPathStringField;
			}
			set
			{
				projectPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectTitle
		{
			get
			{
				return projectTitleField;
			}
			set
			{
				projectTitleField = value;
			}
		}
		public int remainingEffort
		{
			get
			{
				return remainingEffortField;
			}
			set
			{
				remainingEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string statusClass
		{
			get
			{
				return statusClassField;
			}
			set
			{
				statusClassField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByFullname
		{
			get
			{
				return submittedByFullnameField;
			}
			set
			{
				submittedByFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByUsername
		{
			get
			{
				return submittedByUsernameField;
			}
			set
			{
				submittedByUsernameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? submittedDate
		{
			get
			{
				return submittedDateField;
			}
			set
			{
				submittedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string teamId
		{
			get
			{
				return teamIdField;
			}
			set
			{
				teamIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string title
		{
			get
			{
				return titleField;
			}
			set
			{
				titleField = value;
			}
		}
		public int version
		{
			get
			{
				return versionField;
			}
			set
			{
				versionField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class InvalidFilterFault
	{
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class ArtifactSoapList
	{
		private ArtifactSoapRow[] dataRowsField;
		[SoapElement(IsNullable = true)]
		public ArtifactSoapRow[] dataRows
		{
			get
			{
				return dataRowsField;
			}
			set
			{
				dataRowsField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class ArtifactSoapRow
	{
		private int actualEffortField;
		private string artifactGroupField;
		private string assignedToFullnameField;
		private string assignedToUsernameField;
		private bool autosummingField;
		private string categoryField;
		private DateTime? closeDateField;
		private string customerField;
		private string descriptionField;
		private int estimatedEffortField;
		private string folderIdField;
		private string folderPathStringField;
		private string folderTitleField;
		private string idField;
		private DateTime? lastModifiedDateField;
		private string planningFolderIdField;
		private int pointsField;
		private int priorityField;
		private string projectIdField;
		private string projectPathStringField;
		private string projectTitleField;
		private int remainingEffortField;
		private string statusField;
		private string statusClassField;
		private string submittedByFullnameField;
		private string submittedByUsernameField;
		private DateTime? submittedDateField;
		private string titleField;
		private int versionField;
		public int actualEffort
		{
			get
			{
				return actualEffortField;
			}
			set
			{
				actualEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string artifactGroup
		{
			get
			{
				return artifactGroupField;
			}
			set
			{
				artifactGroupField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToFullname
		{
			get
			{
				return assignedToFullnameField;
			}
			set
			{
				assignedToFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string assignedToUsername
		{
			get
			{
				return assignedToUsernameField;
			}
			set
			{
				assignedToUsernameField = value;
			}
		}
		public bool autosumming
		{
			get
			{
				return autosummingField;
			}
			set
			{
				autosummingField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string category
		{
			get
			{
				return categoryField;
			}
			set
			{
				categoryField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? closeDate
		{
			get
			{
				return closeDateField;
			}
			set
			{
				closeDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string customer
		{
			get
			{
				return customerField;
			}
			set
			{
				customerField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string description
		{
			get
			{
				return descriptionField;
			}
			set
			{
				descriptionField = value;
			}
		}
		public int estimatedEffort
		{
			get
			{
				return estimatedEffortField;
			}
			set
			{
				estimatedEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderId
		{
			get
			{
				return folderIdField;
			}
			set
			{
				folderIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderPathString
		{
			get
			{
				return folderPathStringField;
			}
			set
			{
				folderPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string folderTitle
		{
			get
			{
				return folderTitleField;
			}
			set
			{
				folderTitleField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? lastModifiedDate
		{
			get
			{
				return lastModifiedDateField;
			}
			set
			{
				lastModifiedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string planningFolderId
		{
			get
			{
				return planningFolderIdField;
			}
			set
			{
				planningFolderIdField = value;
			}
		}
		public int points
		{
			get
			{
				return pointsField;
			}
			set
			{
				pointsField = value;
			}
		}
		public int priority
		{
			get
			{
				return priorityField;
			}
			set
			{
				priorityField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectId
		{
			get
			{
				return projectIdField;
			}
			set
			{
				projectIdField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectPathString
		{
			get
			{
				return projectPathStringField;
			}
			set
			{
				projectPathStringField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string projectTitle
		{
			get
			{
				return projectTitleField;
			}
			set
			{
				projectTitleField = value;
			}
		}
		public int remainingEffort
		{
			get
			{
				return remainingEffortField;
			}
			set
			{
				remainingEffortField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string statusClass
		{
			get
			{
				return statusClassField;
			}
			set
			{
				statusClassField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByFullname
		{
			get
			{
				return submittedByFullnameField;
			}
			set
			{
				submittedByFullnameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string submittedByUsername
		{
			get
			{
				return submittedByUsernameField;
			}
			set
			{
				submittedByUsernameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public DateTime? submittedDate
		{
			get
			{
				return submittedDateField;
			}
			set
			{
				submittedDateField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string title
		{
			get
			{
				return titleField;
			}
			set
			{
				titleField = value;
			}
		}
		public int version
		{
			get
			{
				return versionField;
			}
			set
			{
				versionField = value;
			}
		}
	}
	[GeneratedCode("wsdl", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
	public class SoapFilter
	{
		private string nameField;
		private string valueField;
		[SoapElement(IsNullable = true)]
		public string name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
			}
		}
		[SoapElement(IsNullable = true)]
		public string value
		{
			get
			{
				return valueField;
			}
			set
			{
				valueField = value;
			}
		}
	}
}
