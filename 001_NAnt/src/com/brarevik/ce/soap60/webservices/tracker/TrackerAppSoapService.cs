using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.brarevik.ce.soap60.webservices.tracker
{
  [GeneratedCode("wsdl", "4.0.30319.17929")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [WebServiceBinding(Name = "TrackerAppSoapBinding", Namespace = "http://schema.open.collab.net/sfee50/soap60/service")]
  [SoapInclude(typeof(ArtifactDetail2SoapRow))]
  [SoapInclude(typeof(TrackerFieldValueSoapDO))]
  [SoapInclude(typeof(WorkflowTransition2SoapRow))]
  [SoapInclude(typeof(InvalidRankFault))]
  [SoapInclude(typeof(TrackerUnitSoapRow))]
  [SoapInclude(typeof(SoapSortKey))]
  [SoapInclude(typeof(TrackerSoapRow))]
  [SoapInclude(typeof(NoSuchObjectFault))]
  [SoapInclude(typeof(WorkflowTransition3SoapRow))]
  [SoapInclude(typeof(WorkflowAutoPopulateSoapDO))]
  [SoapInclude(typeof(SearchQuerySyntaxFault))]
  [SoapInclude(typeof(Artifact2SoapRow))]
  [SoapInclude(typeof(InvalidFilterFault))]
  [SoapInclude(typeof(ArtifactSoapRow))]
  [SoapInclude(typeof(SoapFilter))]
  [SoapInclude(typeof(NoSuchRelationshipFault))]
  [SoapInclude(typeof(ArtifactDependencySoapRow))]
  [SoapInclude(typeof(OrderedTrackerFieldSoapRow))]
  [SoapInclude(typeof(PlanningFolderRuleViolationFault))]
  [SoapInclude(typeof(WorkflowViolationFault))]
  [SoapInclude(typeof(ArtifactDetailSoapRow))]
  [SoapInclude(typeof(Tracker3SoapRow))]
  [SoapInclude(typeof(Tracker2SoapRow))]
  [SoapInclude(typeof(WorkflowTransitionSoapRow))]
  [SoapInclude(typeof(InconsistentFieldValueFault))]
  [SoapInclude(typeof(AttachmentSoapDO))]
  [SoapInclude(typeof(ObjectAlreadyExistsFault))]
  [SoapInclude(typeof(DependencyViolationFault))]
  [SoapInclude(typeof(SystemFault))]
  [SoapInclude(typeof(InvalidOperationFault))]
  [SoapInclude(typeof(IllegalArgumentFault))]
  [SoapInclude(typeof(VersionMismatchFault))]
  [SoapInclude(typeof(PermissionDeniedFault))]
  [SoapInclude(typeof(InvalidSessionFault))]
  public partial class TrackerAppSoapService : SoapHttpClientProtocol
  {
	private SendOrPostCallback setFieldOperationCompleted;
	private SendOrPostCallback createTracker3OperationCompleted;
	private SendOrPostCallback addSingleSelectFieldOperationCompleted;
	private SendOrPostCallback createTracker2OperationCompleted;
	private SendOrPostCallback addUserSelectFieldOperationCompleted;
	private SendOrPostCallback setTracker2DataOperationCompleted;
	private SendOrPostCallback getTracker3DataOperationCompleted;
	private SendOrPostCallback setTracker3DataOperationCompleted;
	private SendOrPostCallback addSingleSelectChildFieldOperationCompleted;
	private SendOrPostCallback setField2OperationCompleted;
	private SendOrPostCallback createArtifact4OperationCompleted;
	private SendOrPostCallback getAllowedWorkflowTransitionListOperationCompleted;
	private SendOrPostCallback getTracker2ListOperationCompleted;
	private SendOrPostCallback getTracker3ListOperationCompleted;
	private SendOrPostCallback getTracker2DataOperationCompleted;
	private SendOrPostCallback getTrackerListOperationCompleted;
	private SendOrPostCallback copyWorkflowTransitionsOperationCompleted;
	private SendOrPostCallback createArtifactOperationCompleted;
	private SendOrPostCallback setArtifactDataOperationCompleted;
	private SendOrPostCallback addMultiSelectFieldOperationCompleted;
	private SendOrPostCallback createTrackerOperationCompleted;
	private SendOrPostCallback addSeparatorOperationCompleted;
	private SendOrPostCallback deleteSeparatorOperationCompleted;
	private SendOrPostCallback getOrderedTrackerFieldsOperationCompleted;
	private SendOrPostCallback reorderTrackerFieldsOperationCompleted;
	private SendOrPostCallback getTrackerDataOperationCompleted;
	private SendOrPostCallback setTrackerDataOperationCompleted;
	private SendOrPostCallback deleteArtifactOperationCompleted;
	private SendOrPostCallback moveArtifactOperationCompleted;
	private SendOrPostCallback getParentDependencyListOperationCompleted;
	private SendOrPostCallback getChildDependencyListOperationCompleted;
	private SendOrPostCallback cloneTrackerOperationCompleted;
	private SendOrPostCallback cloneTrackerAcrossProjectOperationCompleted;
	private SendOrPostCallback createArtifactDependencyOperationCompleted;
	private SendOrPostCallback removeArtifactDependencyOperationCompleted;
	private SendOrPostCallback setArtifactData2OperationCompleted;
	private SendOrPostCallback setArtifactData3OperationCompleted;
	private SendOrPostCallback setArtifactData4OperationCompleted;
	private SendOrPostCallback getArtifactListOperationCompleted;
	private SendOrPostCallback getArtifactList2OperationCompleted;
	private SendOrPostCallback findArtifactsOperationCompleted;
	private SendOrPostCallback getArtifactData2OperationCompleted;
	private SendOrPostCallback getArtifactData3OperationCompleted;
	private SendOrPostCallback createArtifact2OperationCompleted;
	private SendOrPostCallback createArtifact3OperationCompleted;
	private SendOrPostCallback getAllowedWorkflowTransitionList3OperationCompleted;
	private SendOrPostCallback findArtifacts2OperationCompleted;
	private SendOrPostCallback getFields2OperationCompleted;
	private SendOrPostCallback getCrossTrackerArtifactListOperationCompleted;
	private SendOrPostCallback getCrossTrackerArtifactList2OperationCompleted;
	private SendOrPostCallback getArtifactDetailList2OperationCompleted;
	private SendOrPostCallback reorderTrackersOperationCompleted;
	private SendOrPostCallback getUnitsByProjectOperationCompleted;
	private SendOrPostCallback moveArtifact2OperationCompleted;
	private SendOrPostCallback setArtifactRankOperationCompleted;
	private SendOrPostCallback addDateFieldOperationCompleted;
	private SendOrPostCallback deleteFieldOperationCompleted;
	private SendOrPostCallback getArtifactDetailListOperationCompleted;
	private SendOrPostCallback getArtifactDataOperationCompleted;
	private SendOrPostCallback addTextFieldOperationCompleted;
	private SendOrPostCallback getAllowedWorkflowTransitionList2OperationCompleted;
	private SendOrPostCallback getFieldsOperationCompleted;

	public TrackerAppSoapService()
	{
	  this.Url = "https://sourceforge.example/ce-soap60/services/TrackerApp";
	}

	public event setFieldCompletedEventHandler setFieldCompleted;
	public event createTracker3CompletedEventHandler createTracker3Completed;
	public event addSingleSelectFieldCompletedEventHandler addSingleSelectFieldCompleted;
	public event createTracker2CompletedEventHandler createTracker2Completed;
	public event addUserSelectFieldCompletedEventHandler addUserSelectFieldCompleted;
	public event setTracker2DataCompletedEventHandler setTracker2DataCompleted;
	public event getTracker3DataCompletedEventHandler getTracker3DataCompleted;
	public event setTracker3DataCompletedEventHandler setTracker3DataCompleted;
	public event addSingleSelectChildFieldCompletedEventHandler addSingleSelectChildFieldCompleted;
	public event setField2CompletedEventHandler setField2Completed;
	public event createArtifact4CompletedEventHandler createArtifact4Completed;
	public event getAllowedWorkflowTransitionListCompletedEventHandler getAllowedWorkflowTransitionListCompleted;
	public event getTracker2ListCompletedEventHandler getTracker2ListCompleted;
	public event getTracker3ListCompletedEventHandler getTracker3ListCompleted;
	public event getTracker2DataCompletedEventHandler getTracker2DataCompleted;
	public event getTrackerListCompletedEventHandler getTrackerListCompleted;
	public event copyWorkflowTransitionsCompletedEventHandler copyWorkflowTransitionsCompleted;
	public event createArtifactCompletedEventHandler createArtifactCompleted;
	public event setArtifactDataCompletedEventHandler setArtifactDataCompleted;
	public event addMultiSelectFieldCompletedEventHandler addMultiSelectFieldCompleted;
	public event createTrackerCompletedEventHandler createTrackerCompleted;
	public event addSeparatorCompletedEventHandler addSeparatorCompleted;
	public event deleteSeparatorCompletedEventHandler deleteSeparatorCompleted;
	public event getOrderedTrackerFieldsCompletedEventHandler getOrderedTrackerFieldsCompleted;
	public event reorderTrackerFieldsCompletedEventHandler reorderTrackerFieldsCompleted;
	public event getTrackerDataCompletedEventHandler getTrackerDataCompleted;
	public event setTrackerDataCompletedEventHandler setTrackerDataCompleted;
	public event deleteArtifactCompletedEventHandler deleteArtifactCompleted;
	public event moveArtifactCompletedEventHandler moveArtifactCompleted;
	public event getParentDependencyListCompletedEventHandler getParentDependencyListCompleted;
	public event getChildDependencyListCompletedEventHandler getChildDependencyListCompleted;
	public event cloneTrackerCompletedEventHandler cloneTrackerCompleted;
	public event cloneTrackerAcrossProjectCompletedEventHandler cloneTrackerAcrossProjectCompleted;
	public event createArtifactDependencyCompletedEventHandler createArtifactDependencyCompleted;
	public event removeArtifactDependencyCompletedEventHandler removeArtifactDependencyCompleted;
	public event setArtifactData2CompletedEventHandler setArtifactData2Completed;
	public event setArtifactData3CompletedEventHandler setArtifactData3Completed;
	public event setArtifactData4CompletedEventHandler setArtifactData4Completed;
	public event getArtifactListCompletedEventHandler getArtifactListCompleted;
	public event getArtifactList2CompletedEventHandler getArtifactList2Completed;
	public event findArtifactsCompletedEventHandler findArtifactsCompleted;
	public event getArtifactData2CompletedEventHandler getArtifactData2Completed;
	public event getArtifactData3CompletedEventHandler getArtifactData3Completed;
	public event createArtifact2CompletedEventHandler createArtifact2Completed;
	public event createArtifact3CompletedEventHandler createArtifact3Completed;
	public event getAllowedWorkflowTransitionList3CompletedEventHandler getAllowedWorkflowTransitionList3Completed;
	public event findArtifacts2CompletedEventHandler findArtifacts2Completed;
	private getFields2CompletedEventHandler ka;
	private getCrossTrackerArtifactListCompletedEventHandler kb;
	private getCrossTrackerArtifactList2CompletedEventHandler kc;
	private getArtifactDetailList2CompletedEventHandler kd;
	private reorderTrackersCompletedEventHandler ke;
	private getUnitsByProjectCompletedEventHandler kf;
	private moveArtifact2CompletedEventHandler kg;
	private setArtifactRankCompletedEventHandler kh;
	private addDateFieldCompletedEventHandler ki;
	private deleteFieldCompletedEventHandler kj;
	private getArtifactDetailListCompletedEventHandler kk;
	private getArtifactDataCompletedEventHandler kl;
	private addTextFieldCompletedEventHandler km;
	private getAllowedWorkflowTransitionList2CompletedEventHandler kn;
	private getFieldsCompletedEventHandler ko;
  }
}
