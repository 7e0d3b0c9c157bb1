using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.brarevik.ce.soap60.webservices.docman {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DocumentAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowViolationFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SearchQuerySyntaxFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Document2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvalidAssociationFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvalidDocumentContentFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NoSuchVersionFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DependencyViolationFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvalidOperationFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VersionMismatchFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SystemFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NoSuchObjectFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PermissionDeniedFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvalidSessionFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DocumentFolderSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DocumentFolderFieldValueSoapDO))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DocumentReviewSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvalidFilterFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DocumentSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SoapFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectAlreadyExistsFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderedDocumentFolderFieldSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CannotDeleteDocumentVersionFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Document3SoapRow))]
    public class DocumentAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getAssignedDocumentReviewListOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSingleSelectFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserSelectFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSingleSelectChildFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentFolderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveDocument2OperationCompleted;
        
        private System.Threading.SendOrPostCallback moveDocument3OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentData3OperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentData3OperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentDataWithAssociation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentDataWithAssociation3OperationCompleted;
        
        private System.Threading.SendOrPostCallback findDocuments2OperationCompleted;
        
        private System.Threading.SendOrPostCallback findDocuments3OperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocument2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocument3OperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocumentWithUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocumentWithUrl2OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteDocumentByVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderedDocumentFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback reorderDocumentFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMultiSelectFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSeparatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSeparatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback findDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocumentWithUrl3OperationCompleted;

        private System.Threading.SendOrPostCallback deleteDocumentFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveDocumentFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDateFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentDataWithAssociationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentFolderDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDocumentFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentFolderDataOperationCompleted;

        private System.Threading.SendOrPostCallback createReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentReviewListOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTextFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentFileIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsOperationCompleted;


        public DocumentAppSoapService() {
            this.Url = "https://forge.example/ce-soap60/services/DocumentApp";
        }
        
        public event getAssignedDocumentReviewListCompletedEventHandler getAssignedDocumentReviewListCompleted;
        
        public event setFieldCompletedEventHandler setFieldCompleted;
        
        public event addSingleSelectFieldCompletedEventHandler addSingleSelectFieldCompleted;
        
        public event addUserSelectFieldCompletedEventHandler addUserSelectFieldCompleted;
        
        public event addSingleSelectChildFieldCompletedEventHandler addSingleSelectChildFieldCompleted;
        
        public event getDocumentFolderListCompletedEventHandler getDocumentFolderListCompleted;
        
        public event moveDocument2CompletedEventHandler moveDocument2Completed;
        
        public event moveDocument3CompletedEventHandler moveDocument3Completed;
        
        public event getDocumentData2CompletedEventHandler getDocumentData2Completed;
        
        public event getDocumentData3CompletedEventHandler getDocumentData3Completed;
        
        public event setDocumentData2CompletedEventHandler setDocumentData2Completed;
        
        public event setDocumentData3CompletedEventHandler setDocumentData3Completed;
        
        public event setDocumentDataWithAssociation2CompletedEventHandler setDocumentDataWithAssociation2Completed;
        
        public event setDocumentDataWithAssociation3CompletedEventHandler setDocumentDataWithAssociation3Completed;
        
        public event findDocuments2CompletedEventHandler findDocuments2Completed;
        
        public event findDocuments3CompletedEventHandler findDocuments3Completed;
        
        public event createDocument2CompletedEventHandler createDocument2Completed;
        
        public event createDocument3CompletedEventHandler createDocument3Completed;
        
        public event createDocumentWithUrlCompletedEventHandler createDocumentWithUrlCompleted;
        
        public event createDocumentWithUrl2CompletedEventHandler createDocumentWithUrl2Completed;
        
        public event deleteDocumentByVersionsCompletedEventHandler deleteDocumentByVersionsCompleted;
        
        public event getOrderedDocumentFieldsCompletedEventHandler getOrderedDocumentFieldsCompleted;
        
        public event reorderDocumentFieldsCompletedEventHandler reorderDocumentFieldsCompleted;
        
        public event getDocumentVersionsCompletedEventHandler getDocumentVersionsCompleted;
        
        public event addMultiSelectFieldCompletedEventHandler addMultiSelectFieldCompleted;
        
        public event addSeparatorCompletedEventHandler addSeparatorCompleted;
        
        public event deleteSeparatorCompletedEventHandler deleteSeparatorCompleted;
        
        public event createDocumentCompletedEventHandler createDocumentCompleted;
        
        public event getDocumentListCompletedEventHandler getDocumentListCompleted;
        
        public event getDocumentList2CompletedEventHandler getDocumentList2Completed;
        
        public event getDocumentList3CompletedEventHandler getDocumentList3Completed;
        
        public event findDocumentsCompletedEventHandler findDocumentsCompleted;
        
        public event createDocumentWithUrl3CompletedEventHandler createDocumentWithUrl3Completed;

        public event deleteDocumentFolderCompletedEventHandler deleteDocumentFolderCompleted;
        
        public event moveDocumentFolderCompletedEventHandler moveDocumentFolderCompleted;
        
        public event addDateFieldCompletedEventHandler addDateFieldCompleted;
        
        public event deleteFieldCompletedEventHandler deleteFieldCompleted;
        
        public event getDocumentDataCompletedEventHandler getDocumentDataCompleted;
        
        public event setDocumentDataCompletedEventHandler setDocumentDataCompleted;
        
        public event setDocumentDataWithAssociationCompletedEventHandler setDocumentDataWithAssociationCompleted;
        
        public event setDocumentFolderDataCompletedEventHandler setDocumentFolderDataCompleted;
        
        public event deleteDocumentCompletedEventHandler deleteDocumentCompleted;
        
        public event moveDocumentCompletedEventHandler moveDocumentCompleted;
        
        public event createDocumentFolderCompletedEventHandler createDocumentFolderCompleted;
        
        public event getDocumentFolderDataCompletedEventHandler getDocumentFolderDataCompleted;

        public event createReviewCompletedEventHandler createReviewCompleted;
        
        public event getDocumentReviewListCompletedEventHandler getDocumentReviewListCompleted;
        
        public event addTextFieldCompletedEventHandler addTextFieldCompleted;
        
        public event getDocumentFileIdCompletedEventHandler getDocumentFileIdCompleted;
        
        public event getFieldsCompletedEventHandler getFieldsCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAssignedDocumentReviewListReturn")]
        public DocumentReviewSoapList getAssignedDocumentReviewList(string sessionId, string username) {
            object[] results = this.Invoke("getAssignedDocumentReviewList", new object[] {
                        sessionId,
                        username});
            return ((DocumentReviewSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetAssignedDocumentReviewList(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedDocumentReviewList", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        public DocumentReviewSoapList EndgetAssignedDocumentReviewList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentReviewSoapList)(results[0]));
        }
        
        public void getAssignedDocumentReviewListAsync(string sessionId, string username) {
            this.getAssignedDocumentReviewListAsync(sessionId, username, null);
        }
        
        public void getAssignedDocumentReviewListAsync(string sessionId, string username, object userState) {
            if ((this.getAssignedDocumentReviewListOperationCompleted == null)) {
                this.getAssignedDocumentReviewListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedDocumentReviewListOperationCompleted);
            }
            this.InvokeAsync("getAssignedDocumentReviewList", new object[] {
                        sessionId,
                        username}, this.getAssignedDocumentReviewListOperationCompleted, userState);
        }
        
        private void OngetAssignedDocumentReviewListOperationCompleted(object arg) {
            if ((this.getAssignedDocumentReviewListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedDocumentReviewListCompleted(this, new getAssignedDocumentReviewListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setField(string sessionId, DocumentFolderFieldSoapDO fieldData) {
            this.Invoke("setField", new object[] {
                        sessionId,
                        fieldData});
        }
        
        public System.IAsyncResult BeginsetField(string sessionId, DocumentFolderFieldSoapDO fieldData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setField", new object[] {
                        sessionId,
                        fieldData}, callback, asyncState);
        }
        
        public void EndsetField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFieldAsync(string sessionId, DocumentFolderFieldSoapDO fieldData) {
            this.setFieldAsync(sessionId, fieldData, null);
        }
        
        public void setFieldAsync(string sessionId, DocumentFolderFieldSoapDO fieldData, object userState) {
            if ((this.setFieldOperationCompleted == null)) {
                this.setFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFieldOperationCompleted);
            }
            this.InvokeAsync("setField", new object[] {
                        sessionId,
                        fieldData}, this.setFieldOperationCompleted, userState);
        }
        
        private void OnsetFieldOperationCompleted(object arg) {
            if ((this.setFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSingleSelectField(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            this.Invoke("addSingleSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText});
        }
        
        public System.IAsyncResult BeginaddSingleSelectField(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSingleSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, callback, asyncState);
        }
        
        public void EndaddSingleSelectField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addSingleSelectFieldAsync(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            this.addSingleSelectFieldAsync(sessionId, projectId, fieldName, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValue, helpText, null);
        }
        
        public void addSingleSelectFieldAsync(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, object userState) {
            if ((this.addSingleSelectFieldOperationCompleted == null)) {
                this.addSingleSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectFieldOperationCompleted);
            }
            this.InvokeAsync("addSingleSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, this.addSingleSelectFieldOperationCompleted, userState);
        }
        
        private void OnaddSingleSelectFieldOperationCompleted(object arg) {
            if ((this.addSingleSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSingleSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addUserSelectField(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            this.Invoke("addUserSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText});
        }
        
        public System.IAsyncResult BeginaddUserSelectField(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, callback, asyncState);
        }
        
        public void EndaddUserSelectField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addUserSelectFieldAsync(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            this.addUserSelectFieldAsync(sessionId, projectId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValues, userFilter, helpText, null);
        }
        
        public void addUserSelectFieldAsync(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, object userState) {
            if ((this.addUserSelectFieldOperationCompleted == null)) {
                this.addUserSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserSelectFieldOperationCompleted);
            }
            this.InvokeAsync("addUserSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, this.addUserSelectFieldOperationCompleted, userState);
        }
        
        private void OnaddUserSelectFieldOperationCompleted(object arg) {
            if ((this.addUserSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSingleSelectChildField(string sessionId, string projectId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            this.Invoke("addSingleSelectChildField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText});
        }
        
        public System.IAsyncResult BeginaddSingleSelectChildField(string sessionId, string projectId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSingleSelectChildField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText}, callback, asyncState);
        }
        
        public void EndaddSingleSelectChildField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addSingleSelectChildFieldAsync(string sessionId, string projectId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            this.addSingleSelectChildFieldAsync(sessionId, projectId, fieldName, fieldValues, parentFieldId, parentChildFieldValueMap, helpText, null);
        }
        
        public void addSingleSelectChildFieldAsync(string sessionId, string projectId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, object userState) {
            if ((this.addSingleSelectChildFieldOperationCompleted == null)) {
                this.addSingleSelectChildFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectChildFieldOperationCompleted);
            }
            this.InvokeAsync("addSingleSelectChildField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText}, this.addSingleSelectChildFieldOperationCompleted, userState);
        }
        
        private void OnaddSingleSelectChildFieldOperationCompleted(object arg) {
            if ((this.addSingleSelectChildFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSingleSelectChildFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentFolderListReturn")]
        public DocumentFolderSoapList getDocumentFolderList(string sessionId, string parentId, bool recursive) {
            object[] results = this.Invoke("getDocumentFolderList", new object[] {
                        sessionId,
                        parentId,
                        recursive});
            return ((DocumentFolderSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentFolderList(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentFolderList", new object[] {
                        sessionId,
                        parentId,
                        recursive}, callback, asyncState);
        }
        
        public DocumentFolderSoapList EndgetDocumentFolderList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolderSoapList)(results[0]));
        }
        
        public void getDocumentFolderListAsync(string sessionId, string parentId, bool recursive) {
            this.getDocumentFolderListAsync(sessionId, parentId, recursive, null);
        }
        
        public void getDocumentFolderListAsync(string sessionId, string parentId, bool recursive, object userState) {
            if ((this.getDocumentFolderListOperationCompleted == null)) {
                this.getDocumentFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentFolderListOperationCompleted);
            }
            this.InvokeAsync("getDocumentFolderList", new object[] {
                        sessionId,
                        parentId,
                        recursive}, this.getDocumentFolderListOperationCompleted, userState);
        }
        
        private void OngetDocumentFolderListOperationCompleted(object arg) {
            if ((this.getDocumentFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentFolderListCompleted(this, new getDocumentFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveDocument2Return")]
        public Document2SoapDO moveDocument2(string sessionId, string documentId, string targetFolderId) {
            object[] results = this.Invoke("moveDocument2", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId});
            return ((Document2SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BeginmoveDocument2(string sessionId, string documentId, string targetFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveDocument2", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, callback, asyncState);
        }
        
        public Document2SoapDO EndmoveDocument2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapDO)(results[0]));
        }
        
        public void moveDocument2Async(string sessionId, string documentId, string targetFolderId) {
            this.moveDocument2Async(sessionId, documentId, targetFolderId, null);
        }
        
        public void moveDocument2Async(string sessionId, string documentId, string targetFolderId, object userState) {
            if ((this.moveDocument2OperationCompleted == null)) {
                this.moveDocument2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveDocument2OperationCompleted);
            }
            this.InvokeAsync("moveDocument2", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, this.moveDocument2OperationCompleted, userState);
        }
        
        private void OnmoveDocument2OperationCompleted(object arg) {
            if ((this.moveDocument2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveDocument2Completed(this, new moveDocument2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveDocument3Return")]
        public Document3SoapDO moveDocument3(string sessionId, string documentId, string targetFolderId) {
            object[] results = this.Invoke("moveDocument3", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId});
            return ((Document3SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BeginmoveDocument3(string sessionId, string documentId, string targetFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveDocument3", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, callback, asyncState);
        }
        
        public Document3SoapDO EndmoveDocument3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapDO)(results[0]));
        }
        
        public void moveDocument3Async(string sessionId, string documentId, string targetFolderId) {
            this.moveDocument3Async(sessionId, documentId, targetFolderId, null);
        }
        
        public void moveDocument3Async(string sessionId, string documentId, string targetFolderId, object userState) {
            if ((this.moveDocument3OperationCompleted == null)) {
                this.moveDocument3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveDocument3OperationCompleted);
            }
            this.InvokeAsync("moveDocument3", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, this.moveDocument3OperationCompleted, userState);
        }
        
        private void OnmoveDocument3OperationCompleted(object arg) {
            if ((this.moveDocument3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveDocument3Completed(this, new moveDocument3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentData2Return")]
        public Document2SoapDO getDocumentData2(string sessionId, string documentId, int documentVersion) {
            object[] results = this.Invoke("getDocumentData2", new object[] {
                        sessionId,
                        documentId,
                        documentVersion});
            return ((Document2SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentData2(string sessionId, string documentId, int documentVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentData2", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, callback, asyncState);
        }
        
        public Document2SoapDO EndgetDocumentData2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapDO)(results[0]));
        }
        
        public void getDocumentData2Async(string sessionId, string documentId, int documentVersion) {
            this.getDocumentData2Async(sessionId, documentId, documentVersion, null);
        }
        
        public void getDocumentData2Async(string sessionId, string documentId, int documentVersion, object userState) {
            if ((this.getDocumentData2OperationCompleted == null)) {
                this.getDocumentData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentData2OperationCompleted);
            }
            this.InvokeAsync("getDocumentData2", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, this.getDocumentData2OperationCompleted, userState);
        }
        
        private void OngetDocumentData2OperationCompleted(object arg) {
            if ((this.getDocumentData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentData2Completed(this, new getDocumentData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentData3Return")]
        public Document3SoapDO getDocumentData3(string sessionId, string documentId, int documentVersion) {
            object[] results = this.Invoke("getDocumentData3", new object[] {
                        sessionId,
                        documentId,
                        documentVersion});
            return ((Document3SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentData3(string sessionId, string documentId, int documentVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentData3", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, callback, asyncState);
        }

        public Document3SoapDO EndgetDocumentData3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapDO)(results[0]));
        }
        
        public void getDocumentData3Async(string sessionId, string documentId, int documentVersion) {
            this.getDocumentData3Async(sessionId, documentId, documentVersion, null);
        }
        
        public void getDocumentData3Async(string sessionId, string documentId, int documentVersion, object userState) {
            if ((this.getDocumentData3OperationCompleted == null)) {
                this.getDocumentData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentData3OperationCompleted);
            }
            this.InvokeAsync("getDocumentData3", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, this.getDocumentData3OperationCompleted, userState);
        }
        
        private void OngetDocumentData3OperationCompleted(object arg) {
            if ((this.getDocumentData3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentData3Completed(this, new getDocumentData3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentData2(string sessionId, Document2SoapDO documentData, string fileId) {
            this.Invoke("setDocumentData2", new object[] {
                        sessionId,
                        documentData,
                        fileId});
        }
        
        public System.IAsyncResult BeginsetDocumentData2(string sessionId, Document2SoapDO documentData, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentData2", new object[] {
                        sessionId,
                        documentData,
                        fileId}, callback, asyncState);
        }
        
        public void EndsetDocumentData2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentData2Async(string sessionId, Document2SoapDO documentData, string fileId) {
            this.setDocumentData2Async(sessionId, documentData, fileId, null);
        }
        
        public void setDocumentData2Async(string sessionId, Document2SoapDO documentData, string fileId, object userState) {
            if ((this.setDocumentData2OperationCompleted == null)) {
                this.setDocumentData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentData2OperationCompleted);
            }
            this.InvokeAsync("setDocumentData2", new object[] {
                        sessionId,
                        documentData,
                        fileId}, this.setDocumentData2OperationCompleted, userState);
        }
        
        private void OnsetDocumentData2OperationCompleted(object arg) {
            if ((this.setDocumentData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentData3(string sessionId, Document3SoapDO documentData, string fileId) {
            this.Invoke("setDocumentData3", new object[] {
                        sessionId,
                        documentData,
                        fileId});
        }
        
        public System.IAsyncResult BeginsetDocumentData3(string sessionId, Document3SoapDO documentData, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentData3", new object[] {
                        sessionId,
                        documentData,
                        fileId}, callback, asyncState);
        }
        
        public void EndsetDocumentData3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentData3Async(string sessionId, Document3SoapDO documentData, string fileId) {
            this.setDocumentData3Async(sessionId, documentData, fileId, null);
        }
        
        public void setDocumentData3Async(string sessionId, Document3SoapDO documentData, string fileId, object userState) {
            if ((this.setDocumentData3OperationCompleted == null)) {
                this.setDocumentData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentData3OperationCompleted);
            }
            this.InvokeAsync("setDocumentData3", new object[] {
                        sessionId,
                        documentData,
                        fileId}, this.setDocumentData3OperationCompleted, userState);
        }
        
        private void OnsetDocumentData3OperationCompleted(object arg) {
            if ((this.setDocumentData3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentData3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentDataWithAssociation2(string sessionId, Document2SoapDO documentData, string fileId, string associationId, string associationComment) {
            this.Invoke("setDocumentDataWithAssociation2", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment});
        }
        
        public System.IAsyncResult BeginsetDocumentDataWithAssociation2(string sessionId, Document2SoapDO documentData, string fileId, string associationId, string associationComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentDataWithAssociation2", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, callback, asyncState);
        }
        
        public void EndsetDocumentDataWithAssociation2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentDataWithAssociation2Async(string sessionId, Document2SoapDO documentData, string fileId, string associationId, string associationComment) {
            this.setDocumentDataWithAssociation2Async(sessionId, documentData, fileId, associationId, associationComment, null);
        }
        
        public void setDocumentDataWithAssociation2Async(string sessionId, Document2SoapDO documentData, string fileId, string associationId, string associationComment, object userState) {
            if ((this.setDocumentDataWithAssociation2OperationCompleted == null)) {
                this.setDocumentDataWithAssociation2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentDataWithAssociation2OperationCompleted);
            }
            this.InvokeAsync("setDocumentDataWithAssociation2", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, this.setDocumentDataWithAssociation2OperationCompleted, userState);
        }
        
        private void OnsetDocumentDataWithAssociation2OperationCompleted(object arg) {
            if ((this.setDocumentDataWithAssociation2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentDataWithAssociation2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentDataWithAssociation3(string sessionId, Document3SoapDO documentData, string fileId, string associationId, string associationComment) {
            this.Invoke("setDocumentDataWithAssociation3", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment});
        }
        
        public System.IAsyncResult BeginsetDocumentDataWithAssociation3(string sessionId, Document3SoapDO documentData, string fileId, string associationId, string associationComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentDataWithAssociation3", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, callback, asyncState);
        }
        
        public void EndsetDocumentDataWithAssociation3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentDataWithAssociation3Async(string sessionId, Document3SoapDO documentData, string fileId, string associationId, string associationComment) {
            this.setDocumentDataWithAssociation3Async(sessionId, documentData, fileId, associationId, associationComment, null);
        }
        
        public void setDocumentDataWithAssociation3Async(string sessionId, Document3SoapDO documentData, string fileId, string associationId, string associationComment, object userState) {
            if ((this.setDocumentDataWithAssociation3OperationCompleted == null)) {
                this.setDocumentDataWithAssociation3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentDataWithAssociation3OperationCompleted);
            }
            this.InvokeAsync("setDocumentDataWithAssociation3", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, this.setDocumentDataWithAssociation3OperationCompleted, userState);
        }
        
        private void OnsetDocumentDataWithAssociation3OperationCompleted(object arg) {
            if ((this.setDocumentDataWithAssociation3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentDataWithAssociation3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findDocuments2Return")]
        public Document2SoapList findDocuments2(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            object[] results = this.Invoke("findDocuments2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly});
            return ((Document2SoapList)(results[0]));
        }
        
        public System.IAsyncResult BeginfindDocuments2(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findDocuments2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, callback, asyncState);
        }
        
        public Document2SoapList EndfindDocuments2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapList)(results[0]));
        }

        public void findDocuments2Async(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            this.findDocuments2Async(sessionId, queryString, projectId, searchAttachments, currentVersionsOnly, null);
        }

        public void findDocuments2Async(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, object userState) {
            if ((this.findDocuments2OperationCompleted == null)) {
                this.findDocuments2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindDocuments2OperationCompleted);
            }
            this.InvokeAsync("findDocuments2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, this.findDocuments2OperationCompleted, userState);
        }
        
        private void OnfindDocuments2OperationCompleted(object arg) {
            if ((this.findDocuments2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findDocuments2Completed(this, new findDocuments2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findDocuments3Return")]
        public Document3SoapList findDocuments3(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            object[] results = this.Invoke("findDocuments3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly});
            return ((Document3SoapList)(results[0]));
        }
        
        public System.IAsyncResult BeginfindDocuments3(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findDocuments3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, callback, asyncState);
        }
        
        public Document3SoapList EndfindDocuments3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapList)(results[0]));
        }
        
        public void findDocuments3Async(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            this.findDocuments3Async(sessionId, queryString, projectId, searchAttachments, currentVersionsOnly, null);
        }
        
        public void findDocuments3Async(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, object userState) {
            if ((this.findDocuments3OperationCompleted == null)) {
                this.findDocuments3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindDocuments3OperationCompleted);
            }
            this.InvokeAsync("findDocuments3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, this.findDocuments3OperationCompleted, userState);
        }
        
        private void OnfindDocuments3OperationCompleted(object arg) {
            if ((this.findDocuments3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findDocuments3Completed(this, new findDocuments3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocument2Return")]
        public Document2SoapDO createDocument2(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc) {
            object[] results = this.Invoke("createDocument2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc});
            return ((Document2SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocument2(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocument2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc}, callback, asyncState);
        }
        
        public Document2SoapDO EndcreateDocument2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapDO)(results[0]));
        }
        
        public void createDocument2Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc) {
            this.createDocument2Async(sessionId, parentId, title, description, versionComment, status, createLocked, createDownloadRestricted, allowForceUnlock, fileName, mimeType, fileId, associationId, associationDesc, null);
        }
        
        public void createDocument2Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, object userState) {
            if ((this.createDocument2OperationCompleted == null)) {
                this.createDocument2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocument2OperationCompleted);
            }
            this.InvokeAsync("createDocument2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc}, this.createDocument2OperationCompleted, userState);
        }
        
        private void OncreateDocument2OperationCompleted(object arg) {
            if ((this.createDocument2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocument2Completed(this, new createDocument2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocument3Return")]
        public Document3SoapDO createDocument3(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, SoapFieldValues flexFields) {
            object[] results = this.Invoke("createDocument3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc,
                        flexFields});
            return ((Document3SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocument3(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, SoapFieldValues flexFields, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocument3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc,
                        flexFields}, callback, asyncState);
        }

        public Document3SoapDO EndcreateDocument3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapDO)(results[0]));
        }
        
        public void createDocument3Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, SoapFieldValues flexFields) {
            this.createDocument3Async(sessionId, parentId, title, description, versionComment, status, createLocked, createDownloadRestricted, allowForceUnlock, fileName, mimeType, fileId, associationId, associationDesc, flexFields, null);
        }
        
        public void createDocument3Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileName, string mimeType, string fileId, string associationId, string associationDesc, SoapFieldValues flexFields, object userState) {
            if ((this.createDocument3OperationCompleted == null)) {
                this.createDocument3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocument3OperationCompleted);
            }
            this.InvokeAsync("createDocument3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc,
                        flexFields}, this.createDocument3OperationCompleted, userState);
        }
        
        private void OncreateDocument3OperationCompleted(object arg) {
            if ((this.createDocument3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocument3Completed(this, new createDocument3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocumentWithUrlReturn")]
        public DocumentSoapDO createDocumentWithUrl(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileUrl, string associationId, string associationDesc) {
            object[] results = this.Invoke("createDocumentWithUrl", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileUrl,
                        associationId,
                        associationDesc});
            return ((DocumentSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocumentWithUrl(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileUrl, string associationId, string associationDesc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocumentWithUrl", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileUrl,
                        associationId,
                        associationDesc}, callback, asyncState);
        }
        
        public DocumentSoapDO EndcreateDocumentWithUrl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapDO)(results[0]));
        }
        
        public void createDocumentWithUrlAsync(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileUrl, string associationId, string associationDesc) {
            this.createDocumentWithUrlAsync(sessionId, parentId, title, description, versionComment, status, createLocked, fileUrl, associationId, associationDesc, null);
        }
        
        public void createDocumentWithUrlAsync(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileUrl, string associationId, string associationDesc, object userState) {
            if ((this.createDocumentWithUrlOperationCompleted == null)) {
                this.createDocumentWithUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocumentWithUrlOperationCompleted);
            }
            this.InvokeAsync("createDocumentWithUrl", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileUrl,
                        associationId,
                        associationDesc}, this.createDocumentWithUrlOperationCompleted, userState);
        }
        
        private void OncreateDocumentWithUrlOperationCompleted(object arg) {
            if ((this.createDocumentWithUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocumentWithUrlCompleted(this, new createDocumentWithUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocumentWithUrl2Return")]
        public Document2SoapDO createDocumentWithUrl2(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc) {
            object[] results = this.Invoke("createDocumentWithUrl2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc});
            return ((Document2SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocumentWithUrl2(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocumentWithUrl2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc}, callback, asyncState);
        }
        
        public Document2SoapDO EndcreateDocumentWithUrl2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapDO)(results[0]));
        }
        
        public void createDocumentWithUrl2Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc) {
            this.createDocumentWithUrl2Async(sessionId, parentId, title, description, versionComment, status, createLocked, createDownloadRestricted, allowForceUnlock, fileUrl, associationId, associationDesc, null);
        }
        
        public void createDocumentWithUrl2Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, object userState) {
            if ((this.createDocumentWithUrl2OperationCompleted == null)) {
                this.createDocumentWithUrl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocumentWithUrl2OperationCompleted);
            }
            this.InvokeAsync("createDocumentWithUrl2", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc}, this.createDocumentWithUrl2OperationCompleted, userState);
        }
        
        private void OncreateDocumentWithUrl2OperationCompleted(object arg) {
            if ((this.createDocumentWithUrl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocumentWithUrl2Completed(this, new createDocumentWithUrl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteDocumentByVersions(string sessionId, string documentId, int[] versionNumbers) {
            this.Invoke("deleteDocumentByVersions", new object[] {
                        sessionId,
                        documentId,
                        versionNumbers});
        }
        
        public System.IAsyncResult BegindeleteDocumentByVersions(string sessionId, string documentId, int[] versionNumbers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDocumentByVersions", new object[] {
                        sessionId,
                        documentId,
                        versionNumbers}, callback, asyncState);
        }
        
        public void EnddeleteDocumentByVersions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteDocumentByVersionsAsync(string sessionId, string documentId, int[] versionNumbers) {
            this.deleteDocumentByVersionsAsync(sessionId, documentId, versionNumbers, null);
        }
        
        public void deleteDocumentByVersionsAsync(string sessionId, string documentId, int[] versionNumbers, object userState) {
            if ((this.deleteDocumentByVersionsOperationCompleted == null)) {
                this.deleteDocumentByVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDocumentByVersionsOperationCompleted);
            }
            this.InvokeAsync("deleteDocumentByVersions", new object[] {
                        sessionId,
                        documentId,
                        versionNumbers}, this.deleteDocumentByVersionsOperationCompleted, userState);
        }
        
        private void OndeleteDocumentByVersionsOperationCompleted(object arg) {
            if ((this.deleteDocumentByVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDocumentByVersionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getOrderedDocumentFieldsReturn")]
        public OrderedDocumentFolderFieldSoapList getOrderedDocumentFields(string sessionId, string projectId) {
            object[] results = this.Invoke("getOrderedDocumentFields", new object[] {
                        sessionId,
                        projectId});
            return ((OrderedDocumentFolderFieldSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetOrderedDocumentFields(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderedDocumentFields", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        public OrderedDocumentFolderFieldSoapList EndgetOrderedDocumentFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderedDocumentFolderFieldSoapList)(results[0]));
        }
        
        public void getOrderedDocumentFieldsAsync(string sessionId, string projectId) {
            this.getOrderedDocumentFieldsAsync(sessionId, projectId, null);
        }
        
        public void getOrderedDocumentFieldsAsync(string sessionId, string projectId, object userState) {
            if ((this.getOrderedDocumentFieldsOperationCompleted == null)) {
                this.getOrderedDocumentFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderedDocumentFieldsOperationCompleted);
            }
            this.InvokeAsync("getOrderedDocumentFields", new object[] {
                        sessionId,
                        projectId}, this.getOrderedDocumentFieldsOperationCompleted, userState);
        }
        
        private void OngetOrderedDocumentFieldsOperationCompleted(object arg) {
            if ((this.getOrderedDocumentFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderedDocumentFieldsCompleted(this, new getOrderedDocumentFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void reorderDocumentFields(string sessionId, string projectId, string[] layoutIds) {
            this.Invoke("reorderDocumentFields", new object[] {
                        sessionId,
                        projectId,
                        layoutIds});
        }
        
        public System.IAsyncResult BeginreorderDocumentFields(string sessionId, string projectId, string[] layoutIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reorderDocumentFields", new object[] {
                        sessionId,
                        projectId,
                        layoutIds}, callback, asyncState);
        }
        
        public void EndreorderDocumentFields(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void reorderDocumentFieldsAsync(string sessionId, string projectId, string[] layoutIds) {
            this.reorderDocumentFieldsAsync(sessionId, projectId, layoutIds, null);
        }
        
        public void reorderDocumentFieldsAsync(string sessionId, string projectId, string[] layoutIds, object userState) {
            if ((this.reorderDocumentFieldsOperationCompleted == null)) {
                this.reorderDocumentFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderDocumentFieldsOperationCompleted);
            }
            this.InvokeAsync("reorderDocumentFields", new object[] {
                        sessionId,
                        projectId,
                        layoutIds}, this.reorderDocumentFieldsOperationCompleted, userState);
        }
        
        private void OnreorderDocumentFieldsOperationCompleted(object arg) {
            if ((this.reorderDocumentFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reorderDocumentFieldsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentVersionsReturn")]
        public Document2SoapList getDocumentVersions(string sessionId, string documentId, bool includeDeletedVersions) {
            object[] results = this.Invoke("getDocumentVersions", new object[] {
                        sessionId,
                        documentId,
                        includeDeletedVersions});
            return ((Document2SoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentVersions(string sessionId, string documentId, bool includeDeletedVersions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentVersions", new object[] {
                        sessionId,
                        documentId,
                        includeDeletedVersions}, callback, asyncState);
        }
        
        public Document2SoapList EndgetDocumentVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapList)(results[0]));
        }
        
        public void getDocumentVersionsAsync(string sessionId, string documentId, bool includeDeletedVersions) {
            this.getDocumentVersionsAsync(sessionId, documentId, includeDeletedVersions, null);
        }
        
        public void getDocumentVersionsAsync(string sessionId, string documentId, bool includeDeletedVersions, object userState) {
            if ((this.getDocumentVersionsOperationCompleted == null)) {
                this.getDocumentVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentVersionsOperationCompleted);
            }
            this.InvokeAsync("getDocumentVersions", new object[] {
                        sessionId,
                        documentId,
                        includeDeletedVersions}, this.getDocumentVersionsOperationCompleted, userState);
        }
        
        private void OngetDocumentVersionsOperationCompleted(object arg) {
            if ((this.getDocumentVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentVersionsCompleted(this, new getDocumentVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addMultiSelectField(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            this.Invoke("addMultiSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText});
        }
        
        public System.IAsyncResult BeginaddMultiSelectField(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addMultiSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, callback, asyncState);
        }
        
        public void EndaddMultiSelectField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addMultiSelectFieldAsync(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            this.addMultiSelectFieldAsync(sessionId, projectId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValues, helpText, null);
        }
        
        public void addMultiSelectFieldAsync(string sessionId, string projectId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, object userState) {
            if ((this.addMultiSelectFieldOperationCompleted == null)) {
                this.addMultiSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddMultiSelectFieldOperationCompleted);
            }
            this.InvokeAsync("addMultiSelectField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, this.addMultiSelectFieldOperationCompleted, userState);
        }
        
        private void OnaddMultiSelectFieldOperationCompleted(object arg) {
            if ((this.addMultiSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addMultiSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSeparator(string sessionId, string projectId, string separatorType, string separatorLabel) {
            this.Invoke("addSeparator", new object[] {
                        sessionId,
                        projectId,
                        separatorType,
                        separatorLabel});
        }
        
        public System.IAsyncResult BeginaddSeparator(string sessionId, string projectId, string separatorType, string separatorLabel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSeparator", new object[] {
                        sessionId,
                        projectId,
                        separatorType,
                        separatorLabel}, callback, asyncState);
        }
        
        public void EndaddSeparator(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addSeparatorAsync(string sessionId, string projectId, string separatorType, string separatorLabel) {
            this.addSeparatorAsync(sessionId, projectId, separatorType, separatorLabel, null);
        }
        
        public void addSeparatorAsync(string sessionId, string projectId, string separatorType, string separatorLabel, object userState) {
            if ((this.addSeparatorOperationCompleted == null)) {
                this.addSeparatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSeparatorOperationCompleted);
            }
            this.InvokeAsync("addSeparator", new object[] {
                        sessionId,
                        projectId,
                        separatorType,
                        separatorLabel}, this.addSeparatorOperationCompleted, userState);
        }
        
        private void OnaddSeparatorOperationCompleted(object arg) {
            if ((this.addSeparatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSeparatorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteSeparator(string sessionId, string layoutId) {
            this.Invoke("deleteSeparator", new object[] {
                        sessionId,
                        layoutId});
        }
        
        public System.IAsyncResult BegindeleteSeparator(string sessionId, string layoutId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteSeparator", new object[] {
                        sessionId,
                        layoutId}, callback, asyncState);
        }
        
        public void EnddeleteSeparator(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteSeparatorAsync(string sessionId, string layoutId) {
            this.deleteSeparatorAsync(sessionId, layoutId, null);
        }
        
        public void deleteSeparatorAsync(string sessionId, string layoutId, object userState) {
            if ((this.deleteSeparatorOperationCompleted == null)) {
                this.deleteSeparatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSeparatorOperationCompleted);
            }
            this.InvokeAsync("deleteSeparator", new object[] {
                        sessionId,
                        layoutId}, this.deleteSeparatorOperationCompleted, userState);
        }
        
        private void OndeleteSeparatorOperationCompleted(object arg) {
            if ((this.deleteSeparatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSeparatorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocumentReturn")]
        public DocumentSoapDO createDocument(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileName, string mimeType, string fileId, string associationId, string associationDesc) {
            object[] results = this.Invoke("createDocument", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc});
            return ((DocumentSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocument(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileName, string mimeType, string fileId, string associationId, string associationDesc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocument", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc}, callback, asyncState);
        }
        
        public DocumentSoapDO EndcreateDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapDO)(results[0]));
        }
        
        public void createDocumentAsync(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileName, string mimeType, string fileId, string associationId, string associationDesc) {
            this.createDocumentAsync(sessionId, parentId, title, description, versionComment, status, createLocked, fileName, mimeType, fileId, associationId, associationDesc, null);
        }
        
        public void createDocumentAsync(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, string fileName, string mimeType, string fileId, string associationId, string associationDesc, object userState) {
            if ((this.createDocumentOperationCompleted == null)) {
                this.createDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocumentOperationCompleted);
            }
            this.InvokeAsync("createDocument", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        fileName,
                        mimeType,
                        fileId,
                        associationId,
                        associationDesc}, this.createDocumentOperationCompleted, userState);
        }
        
        private void OncreateDocumentOperationCompleted(object arg) {
            if ((this.createDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocumentCompleted(this, new createDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentListReturn")]
        public DocumentSoapList getDocumentList(string sessionId, string parentId, SoapFilter[] filters) {
            object[] results = this.Invoke("getDocumentList", new object[] {
                        sessionId,
                        parentId,
                        filters});
            return ((DocumentSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentList(string sessionId, string parentId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentList", new object[] {
                        sessionId,
                        parentId,
                        filters}, callback, asyncState);
        }
        
        public DocumentSoapList EndgetDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapList)(results[0]));
        }
        
        public void getDocumentListAsync(string sessionId, string parentId, SoapFilter[] filters) {
            this.getDocumentListAsync(sessionId, parentId, filters, null);
        }
        
        public void getDocumentListAsync(string sessionId, string parentId, SoapFilter[] filters, object userState) {
            if ((this.getDocumentListOperationCompleted == null)) {
                this.getDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentListOperationCompleted);
            }
            this.InvokeAsync("getDocumentList", new object[] {
                        sessionId,
                        parentId,
                        filters}, this.getDocumentListOperationCompleted, userState);
        }
        
        private void OngetDocumentListOperationCompleted(object arg) {
            if ((this.getDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentListCompleted(this, new getDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentList2Return")]
        public Document2SoapList getDocumentList2(string sessionId, string parentId, SoapFilter[] filters) {
            object[] results = this.Invoke("getDocumentList2", new object[] {
                        sessionId,
                        parentId,
                        filters});
            return ((Document2SoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentList2(string sessionId, string parentId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentList2", new object[] {
                        sessionId,
                        parentId,
                        filters}, callback, asyncState);
        }
        
        public Document2SoapList EndgetDocumentList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document2SoapList)(results[0]));
        }
        
        public void getDocumentList2Async(string sessionId, string parentId, SoapFilter[] filters) {
            this.getDocumentList2Async(sessionId, parentId, filters, null);
        }
        
        public void getDocumentList2Async(string sessionId, string parentId, SoapFilter[] filters, object userState) {
            if ((this.getDocumentList2OperationCompleted == null)) {
                this.getDocumentList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentList2OperationCompleted);
            }
            this.InvokeAsync("getDocumentList2", new object[] {
                        sessionId,
                        parentId,
                        filters}, this.getDocumentList2OperationCompleted, userState);
        }
        
        private void OngetDocumentList2OperationCompleted(object arg) {
            if ((this.getDocumentList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentList2Completed(this, new getDocumentList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentList3Return")]
        public Document3SoapList getDocumentList3(string sessionId, string documentFolderId, SoapFilter[] filters) {
            object[] results = this.Invoke("getDocumentList3", new object[] {
                        sessionId,
                        documentFolderId,
                        filters});
            return ((Document3SoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentList3(string sessionId, string documentFolderId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentList3", new object[] {
                        sessionId,
                        documentFolderId,
                        filters}, callback, asyncState);
        }
        
        public Document3SoapList EndgetDocumentList3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapList)(results[0]));
        }
        
        public void getDocumentList3Async(string sessionId, string documentFolderId, SoapFilter[] filters) {
            this.getDocumentList3Async(sessionId, documentFolderId, filters, null);
        }
        
        public void getDocumentList3Async(string sessionId, string documentFolderId, SoapFilter[] filters, object userState) {
            if ((this.getDocumentList3OperationCompleted == null)) {
                this.getDocumentList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentList3OperationCompleted);
            }
            this.InvokeAsync("getDocumentList3", new object[] {
                        sessionId,
                        documentFolderId,
                        filters}, this.getDocumentList3OperationCompleted, userState);
        }
        
        private void OngetDocumentList3OperationCompleted(object arg) {
            if ((this.getDocumentList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentList3Completed(this, new getDocumentList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findDocumentsReturn")]
        public DocumentSoapList findDocuments(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            object[] results = this.Invoke("findDocuments", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly});
            return ((DocumentSoapList)(results[0]));
        }
        
        public System.IAsyncResult BeginfindDocuments(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findDocuments", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, callback, asyncState);
        }
        
        public DocumentSoapList EndfindDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapList)(results[0]));
        }
        
        public void findDocumentsAsync(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly) {
            this.findDocumentsAsync(sessionId, queryString, projectId, searchAttachments, currentVersionsOnly, null);
        }
        
        public void findDocumentsAsync(string sessionId, string queryString, string projectId, bool searchAttachments, bool currentVersionsOnly, object userState) {
            if ((this.findDocumentsOperationCompleted == null)) {
                this.findDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindDocumentsOperationCompleted);
            }
            this.InvokeAsync("findDocuments", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments,
                        currentVersionsOnly}, this.findDocumentsOperationCompleted, userState);
        }
        
        private void OnfindDocumentsOperationCompleted(object arg) {
            if ((this.findDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findDocumentsCompleted(this, new findDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocumentWithUrl3Return")]
        public Document3SoapDO createDocumentWithUrl3(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, SoapFieldValues flexFields) {
            object[] results = this.Invoke("createDocumentWithUrl3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc,
                        flexFields});
            return ((Document3SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocumentWithUrl3(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, SoapFieldValues flexFields, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocumentWithUrl3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc,
                        flexFields}, callback, asyncState);
        }
        
        public Document3SoapDO EndcreateDocumentWithUrl3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document3SoapDO)(results[0]));
        }
        
        public void createDocumentWithUrl3Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, SoapFieldValues flexFields) {
            this.createDocumentWithUrl3Async(sessionId, parentId, title, description, versionComment, status, createLocked, createDownloadRestricted, allowForceUnlock, fileUrl, associationId, associationDesc, flexFields, null);
        }
        
        public void createDocumentWithUrl3Async(string sessionId, string parentId, string title, string description, string versionComment, string status, bool createLocked, bool createDownloadRestricted, bool allowForceUnlock, string fileUrl, string associationId, string associationDesc, SoapFieldValues flexFields, object userState) {
            if ((this.createDocumentWithUrl3OperationCompleted == null)) {
                this.createDocumentWithUrl3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocumentWithUrl3OperationCompleted);
            }
            this.InvokeAsync("createDocumentWithUrl3", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description,
                        versionComment,
                        status,
                        createLocked,
                        createDownloadRestricted,
                        allowForceUnlock,
                        fileUrl,
                        associationId,
                        associationDesc,
                        flexFields}, this.createDocumentWithUrl3OperationCompleted, userState);
        }
        
        private void OncreateDocumentWithUrl3OperationCompleted(object arg) {
            if ((this.createDocumentWithUrl3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocumentWithUrl3Completed(this, new createDocumentWithUrl3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteDocumentFolder(string sessionId, string folderId) {
            this.Invoke("deleteDocumentFolder", new object[] {
                        sessionId,
                        folderId});
        }
        
        public System.IAsyncResult BegindeleteDocumentFolder(string sessionId, string folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDocumentFolder", new object[] {
                        sessionId,
                        folderId}, callback, asyncState);
        }
        
        public void EnddeleteDocumentFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteDocumentFolderAsync(string sessionId, string folderId) {
            this.deleteDocumentFolderAsync(sessionId, folderId, null);
        }
        
        public void deleteDocumentFolderAsync(string sessionId, string folderId, object userState) {
            if ((this.deleteDocumentFolderOperationCompleted == null)) {
                this.deleteDocumentFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDocumentFolderOperationCompleted);
            }
            this.InvokeAsync("deleteDocumentFolder", new object[] {
                        sessionId,
                        folderId}, this.deleteDocumentFolderOperationCompleted, userState);
        }
        
        private void OndeleteDocumentFolderOperationCompleted(object arg) {
            if ((this.deleteDocumentFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDocumentFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveDocumentFolderReturn")]
        public DocumentFolderSoapDO moveDocumentFolder(string sessionId, string folderId, string destFolderId) {
            object[] results = this.Invoke("moveDocumentFolder", new object[] {
                        sessionId,
                        folderId,
                        destFolderId});
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BeginmoveDocumentFolder(string sessionId, string folderId, string destFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveDocumentFolder", new object[] {
                        sessionId,
                        folderId,
                        destFolderId}, callback, asyncState);
        }
        
        public DocumentFolderSoapDO EndmoveDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public void moveDocumentFolderAsync(string sessionId, string folderId, string destFolderId) {
            this.moveDocumentFolderAsync(sessionId, folderId, destFolderId, null);
        }
        
        public void moveDocumentFolderAsync(string sessionId, string folderId, string destFolderId, object userState) {
            if ((this.moveDocumentFolderOperationCompleted == null)) {
                this.moveDocumentFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveDocumentFolderOperationCompleted);
            }
            this.InvokeAsync("moveDocumentFolder", new object[] {
                        sessionId,
                        folderId,
                        destFolderId}, this.moveDocumentFolderOperationCompleted, userState);
        }
        
        private void OnmoveDocumentFolderOperationCompleted(object arg) {
            if ((this.moveDocumentFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveDocumentFolderCompleted(this, new moveDocumentFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addDateField(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            this.Invoke("addDateField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText});
        }
        
        public System.IAsyncResult BeginaddDateField(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addDateField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, callback, asyncState);
        }
        
        public void EndaddDateField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addDateFieldAsync(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            this.addDateFieldAsync(sessionId, projectId, fieldName, isRequired, isDisabled, isHiddenOnCreate, helpText, null);
        }
        
        public void addDateFieldAsync(string sessionId, string projectId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, object userState) {
            if ((this.addDateFieldOperationCompleted == null)) {
                this.addDateFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddDateFieldOperationCompleted);
            }
            this.InvokeAsync("addDateField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, this.addDateFieldOperationCompleted, userState);
        }
        
        private void OnaddDateFieldOperationCompleted(object arg) {
            if ((this.addDateFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addDateFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteField(string sessionId, string fieldId) {
            this.Invoke("deleteField", new object[] {
                        sessionId,
                        fieldId});
        }
        
        public System.IAsyncResult BegindeleteField(string sessionId, string fieldId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteField", new object[] {
                        sessionId,
                        fieldId}, callback, asyncState);
        }
        
        public void EnddeleteField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteFieldAsync(string sessionId, string fieldId) {
            this.deleteFieldAsync(sessionId, fieldId, null);
        }
        
        public void deleteFieldAsync(string sessionId, string fieldId, object userState) {
            if ((this.deleteFieldOperationCompleted == null)) {
                this.deleteFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFieldOperationCompleted);
            }
            this.InvokeAsync("deleteField", new object[] {
                        sessionId,
                        fieldId}, this.deleteFieldOperationCompleted, userState);
        }
        
        private void OndeleteFieldOperationCompleted(object arg) {
            if ((this.deleteFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentDataReturn")]
        public DocumentSoapDO getDocumentData(string sessionId, string documentId, int documentVersion) {
            object[] results = this.Invoke("getDocumentData", new object[] {
                        sessionId,
                        documentId,
                        documentVersion});
            return ((DocumentSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentData(string sessionId, string documentId, int documentVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentData", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, callback, asyncState);
        }
        
        public DocumentSoapDO EndgetDocumentData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapDO)(results[0]));
        }
        
        public void getDocumentDataAsync(string sessionId, string documentId, int documentVersion) {
            this.getDocumentDataAsync(sessionId, documentId, documentVersion, null);
        }
        
        public void getDocumentDataAsync(string sessionId, string documentId, int documentVersion, object userState) {
            if ((this.getDocumentDataOperationCompleted == null)) {
                this.getDocumentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentDataOperationCompleted);
            }
            this.InvokeAsync("getDocumentData", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, this.getDocumentDataOperationCompleted, userState);
        }
        
        private void OngetDocumentDataOperationCompleted(object arg) {
            if ((this.getDocumentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentDataCompleted(this, new getDocumentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentData(string sessionId, DocumentSoapDO documentData, string fileId) {
            this.Invoke("setDocumentData", new object[] {
                        sessionId,
                        documentData,
                        fileId});
        }
        
        public System.IAsyncResult BeginsetDocumentData(string sessionId, DocumentSoapDO documentData, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentData", new object[] {
                        sessionId,
                        documentData,
                        fileId}, callback, asyncState);
        }
        
        public void EndsetDocumentData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentDataAsync(string sessionId, DocumentSoapDO documentData, string fileId) {
            this.setDocumentDataAsync(sessionId, documentData, fileId, null);
        }
        
        public void setDocumentDataAsync(string sessionId, DocumentSoapDO documentData, string fileId, object userState) {
            if ((this.setDocumentDataOperationCompleted == null)) {
                this.setDocumentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentDataOperationCompleted);
            }
            this.InvokeAsync("setDocumentData", new object[] {
                        sessionId,
                        documentData,
                        fileId}, this.setDocumentDataOperationCompleted, userState);
        }
        
        private void OnsetDocumentDataOperationCompleted(object arg) {
            if ((this.setDocumentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentDataWithAssociation(string sessionId, DocumentSoapDO documentData, string fileId, string associationId, string associationComment) {
            this.Invoke("setDocumentDataWithAssociation", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment});
        }
        
        public System.IAsyncResult BeginsetDocumentDataWithAssociation(string sessionId, DocumentSoapDO documentData, string fileId, string associationId, string associationComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentDataWithAssociation", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, callback, asyncState);
        }
        
        public void EndsetDocumentDataWithAssociation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentDataWithAssociationAsync(string sessionId, DocumentSoapDO documentData, string fileId, string associationId, string associationComment) {
            this.setDocumentDataWithAssociationAsync(sessionId, documentData, fileId, associationId, associationComment, null);
        }
        
        public void setDocumentDataWithAssociationAsync(string sessionId, DocumentSoapDO documentData, string fileId, string associationId, string associationComment, object userState) {
            if ((this.setDocumentDataWithAssociationOperationCompleted == null)) {
                this.setDocumentDataWithAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentDataWithAssociationOperationCompleted);
            }
            this.InvokeAsync("setDocumentDataWithAssociation", new object[] {
                        sessionId,
                        documentData,
                        fileId,
                        associationId,
                        associationComment}, this.setDocumentDataWithAssociationOperationCompleted, userState);
        }
        
        private void OnsetDocumentDataWithAssociationOperationCompleted(object arg) {
            if ((this.setDocumentDataWithAssociationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentDataWithAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setDocumentFolderData(string sessionId, DocumentFolderSoapDO documentFolderData) {
            this.Invoke("setDocumentFolderData", new object[] {
                        sessionId,
                        documentFolderData});
        }
        
        public System.IAsyncResult BeginsetDocumentFolderData(string sessionId, DocumentFolderSoapDO documentFolderData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentFolderData", new object[] {
                        sessionId,
                        documentFolderData}, callback, asyncState);
        }
        
        public void EndsetDocumentFolderData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDocumentFolderDataAsync(string sessionId, DocumentFolderSoapDO documentFolderData) {
            this.setDocumentFolderDataAsync(sessionId, documentFolderData, null);
        }
        
        public void setDocumentFolderDataAsync(string sessionId, DocumentFolderSoapDO documentFolderData, object userState) {
            if ((this.setDocumentFolderDataOperationCompleted == null)) {
                this.setDocumentFolderDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDocumentFolderDataOperationCompleted);
            }
            this.InvokeAsync("setDocumentFolderData", new object[] {
                        sessionId,
                        documentFolderData}, this.setDocumentFolderDataOperationCompleted, userState);
        }
        
        private void OnsetDocumentFolderDataOperationCompleted(object arg) {
            if ((this.setDocumentFolderDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDocumentFolderDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteDocument(string sessionId, string documentId) {
            this.Invoke("deleteDocument", new object[] {
                        sessionId,
                        documentId});
        }
        
        public System.IAsyncResult BegindeleteDocument(string sessionId, string documentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDocument", new object[] {
                        sessionId,
                        documentId}, callback, asyncState);
        }
        
        public void EnddeleteDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteDocumentAsync(string sessionId, string documentId) {
            this.deleteDocumentAsync(sessionId, documentId, null);
        }
        
        public void deleteDocumentAsync(string sessionId, string documentId, object userState) {
            if ((this.deleteDocumentOperationCompleted == null)) {
                this.deleteDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDocumentOperationCompleted);
            }
            this.InvokeAsync("deleteDocument", new object[] {
                        sessionId,
                        documentId}, this.deleteDocumentOperationCompleted, userState);
        }
        
        private void OndeleteDocumentOperationCompleted(object arg) {
            if ((this.deleteDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveDocumentReturn")]
        public DocumentSoapDO moveDocument(string sessionId, string documentId, string targetFolderId) {
            object[] results = this.Invoke("moveDocument", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId});
            return ((DocumentSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BeginmoveDocument(string sessionId, string documentId, string targetFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveDocument", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, callback, asyncState);
        }
        
        public DocumentSoapDO EndmoveDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSoapDO)(results[0]));
        }
        
        public void moveDocumentAsync(string sessionId, string documentId, string targetFolderId) {
            this.moveDocumentAsync(sessionId, documentId, targetFolderId, null);
        }
        
        public void moveDocumentAsync(string sessionId, string documentId, string targetFolderId, object userState) {
            if ((this.moveDocumentOperationCompleted == null)) {
                this.moveDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveDocumentOperationCompleted);
            }
            this.InvokeAsync("moveDocument", new object[] {
                        sessionId,
                        documentId,
                        targetFolderId}, this.moveDocumentOperationCompleted, userState);
        }
        
        private void OnmoveDocumentOperationCompleted(object arg) {
            if ((this.moveDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveDocumentCompleted(this, new moveDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDocumentFolderReturn")]
        public DocumentFolderSoapDO createDocumentFolder(string sessionId, string parentId, string title, string description) {
            object[] results = this.Invoke("createDocumentFolder", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description});
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateDocumentFolder(string sessionId, string parentId, string title, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDocumentFolder", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description}, callback, asyncState);
        }
        
        public DocumentFolderSoapDO EndcreateDocumentFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public void createDocumentFolderAsync(string sessionId, string parentId, string title, string description) {
            this.createDocumentFolderAsync(sessionId, parentId, title, description, null);
        }
        
        public void createDocumentFolderAsync(string sessionId, string parentId, string title, string description, object userState) {
            if ((this.createDocumentFolderOperationCompleted == null)) {
                this.createDocumentFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDocumentFolderOperationCompleted);
            }
            this.InvokeAsync("createDocumentFolder", new object[] {
                        sessionId,
                        parentId,
                        title,
                        description}, this.createDocumentFolderOperationCompleted, userState);
        }
        
        private void OncreateDocumentFolderOperationCompleted(object arg) {
            if ((this.createDocumentFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDocumentFolderCompleted(this, new createDocumentFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentFolderDataReturn")]
        public DocumentFolderSoapDO getDocumentFolderData(string sessionId, string folderId) {
            object[] results = this.Invoke("getDocumentFolderData", new object[] {
                        sessionId,
                        folderId});
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentFolderData(string sessionId, string folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentFolderData", new object[] {
                        sessionId,
                        folderId}, callback, asyncState);
        }
        
        public DocumentFolderSoapDO EndgetDocumentFolderData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolderSoapDO)(results[0]));
        }
        
        public void getDocumentFolderDataAsync(string sessionId, string folderId) {
            this.getDocumentFolderDataAsync(sessionId, folderId, null);
        }
        
        public void getDocumentFolderDataAsync(string sessionId, string folderId, object userState) {
            if ((this.getDocumentFolderDataOperationCompleted == null)) {
                this.getDocumentFolderDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentFolderDataOperationCompleted);
            }
            this.InvokeAsync("getDocumentFolderData", new object[] {
                        sessionId,
                        folderId}, this.getDocumentFolderDataOperationCompleted, userState);
        }
        
        private void OngetDocumentFolderDataOperationCompleted(object arg) {
            if ((this.getDocumentFolderDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentFolderDataCompleted(this, new getDocumentFolderDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createReviewReturn")]
        public DocumentReviewSoapDO createReview(string sessionId, string documentId, int version, string title, string description, System.DateTime dueDate, string[] requiredReviewers, string[] optionalReviewers, bool attachDocument) {
            object[] results = this.Invoke("createReview", new object[] {
                        sessionId,
                        documentId,
                        version,
                        title,
                        description,
                        dueDate,
                        requiredReviewers,
                        optionalReviewers,
                        attachDocument});
            return ((DocumentReviewSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateReview(string sessionId, string documentId, int version, string title, string description, System.DateTime dueDate, string[] requiredReviewers, string[] optionalReviewers, bool attachDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createReview", new object[] {
                        sessionId,
                        documentId,
                        version,
                        title,
                        description,
                        dueDate,
                        requiredReviewers,
                        optionalReviewers,
                        attachDocument}, callback, asyncState);
        }
        
        public DocumentReviewSoapDO EndcreateReview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentReviewSoapDO)(results[0]));
        }
        
        public void createReviewAsync(string sessionId, string documentId, int version, string title, string description, System.DateTime dueDate, string[] requiredReviewers, string[] optionalReviewers, bool attachDocument) {
            this.createReviewAsync(sessionId, documentId, version, title, description, dueDate, requiredReviewers, optionalReviewers, attachDocument, null);
        }
        
        public void createReviewAsync(string sessionId, string documentId, int version, string title, string description, System.DateTime dueDate, string[] requiredReviewers, string[] optionalReviewers, bool attachDocument, object userState) {
            if ((this.createReviewOperationCompleted == null)) {
                this.createReviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReviewOperationCompleted);
            }
            this.InvokeAsync("createReview", new object[] {
                        sessionId,
                        documentId,
                        version,
                        title,
                        description,
                        dueDate,
                        requiredReviewers,
                        optionalReviewers,
                        attachDocument}, this.createReviewOperationCompleted, userState);
        }
        
        private void OncreateReviewOperationCompleted(object arg) {
            if ((this.createReviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createReviewCompleted(this, new createReviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentReviewListReturn")]
        public DocumentReviewSoapList getDocumentReviewList(string sessionId, string containerId, SoapFilter[] filters) {
            object[] results = this.Invoke("getDocumentReviewList", new object[] {
                        sessionId,
                        containerId,
                        filters});
            return ((DocumentReviewSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentReviewList(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentReviewList", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        public DocumentReviewSoapList EndgetDocumentReviewList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentReviewSoapList)(results[0]));
        }
        
        public void getDocumentReviewListAsync(string sessionId, string containerId, SoapFilter[] filters) {
            this.getDocumentReviewListAsync(sessionId, containerId, filters, null);
        }
        
        public void getDocumentReviewListAsync(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            if ((this.getDocumentReviewListOperationCompleted == null)) {
                this.getDocumentReviewListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentReviewListOperationCompleted);
            }
            this.InvokeAsync("getDocumentReviewList", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getDocumentReviewListOperationCompleted, userState);
        }
        
        private void OngetDocumentReviewListOperationCompleted(object arg) {
            if ((this.getDocumentReviewListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentReviewListCompleted(this, new getDocumentReviewListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addTextField(string sessionId, string projectId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            this.Invoke("addTextField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern});
        }
        
        public System.IAsyncResult BeginaddTextField(string sessionId, string projectId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTextField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern}, callback, asyncState);
        }
        
        public void EndaddTextField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addTextFieldAsync(string sessionId, string projectId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            this.addTextFieldAsync(sessionId, projectId, fieldName, displayColumns, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValue, helpText, pattern, null);
        }
        
        public void addTextFieldAsync(string sessionId, string projectId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, object userState) {
            if ((this.addTextFieldOperationCompleted == null)) {
                this.addTextFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTextFieldOperationCompleted);
            }
            this.InvokeAsync("addTextField", new object[] {
                        sessionId,
                        projectId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern}, this.addTextFieldOperationCompleted, userState);
        }
        
        private void OnaddTextFieldOperationCompleted(object arg) {
            if ((this.addTextFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTextFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDocumentFileIdReturn")]
        public string getDocumentFileId(string sessionId, string documentId, int documentVersion) {
            object[] results = this.Invoke("getDocumentFileId", new object[] {
                        sessionId,
                        documentId,
                        documentVersion});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentFileId(string sessionId, string documentId, int documentVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentFileId", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, callback, asyncState);
        }
        
        public string EndgetDocumentFileId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getDocumentFileIdAsync(string sessionId, string documentId, int documentVersion) {
            this.getDocumentFileIdAsync(sessionId, documentId, documentVersion, null);
        }
        
        public void getDocumentFileIdAsync(string sessionId, string documentId, int documentVersion, object userState) {
            if ((this.getDocumentFileIdOperationCompleted == null)) {
                this.getDocumentFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentFileIdOperationCompleted);
            }
            this.InvokeAsync("getDocumentFileId", new object[] {
                        sessionId,
                        documentId,
                        documentVersion}, this.getDocumentFileIdOperationCompleted, userState);
        }
        
        private void OngetDocumentFileIdOperationCompleted(object arg) {
            if ((this.getDocumentFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentFileIdCompleted(this, new getDocumentFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFieldsReturn")]
        public DocumentFolderFieldSoapDO[] getFields(string sessionId, string projectId) {
            object[] results = this.Invoke("getFields", new object[] {
                        sessionId,
                        projectId});
            return ((DocumentFolderFieldSoapDO[])(results[0]));
        }
        
        public System.IAsyncResult BegingetFields(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFields", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        public DocumentFolderFieldSoapDO[] EndgetFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentFolderFieldSoapDO[])(results[0]));
        }
        
        public void getFieldsAsync(string sessionId, string projectId) {
            this.getFieldsAsync(sessionId, projectId, null);
        }
        
        public void getFieldsAsync(string sessionId, string projectId, object userState) {
            if ((this.getFieldsOperationCompleted == null)) {
                this.getFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFieldsOperationCompleted);
            }
            this.InvokeAsync("getFields", new object[] {
                        sessionId,
                        projectId}, this.getFieldsOperationCompleted, userState);
        }
        
        private void OngetFieldsOperationCompleted(object arg) {
            if ((this.getFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFieldsCompleted(this, new getFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getAssignedDocumentReviewListCompletedEventHandler(object sender, getAssignedDocumentReviewListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAssignedDocumentReviewListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAssignedDocumentReviewListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentReviewSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentReviewSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addSingleSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addUserSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addSingleSelectChildFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentFolderListCompletedEventHandler(object sender, getDocumentFolderListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentFolderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentFolderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentFolderSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentFolderSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void moveDocument2CompletedEventHandler(object sender, moveDocument2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveDocument2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal moveDocument2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void moveDocument3CompletedEventHandler(object sender, moveDocument3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveDocument3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal moveDocument3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentData2CompletedEventHandler(object sender, getDocumentData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentData3CompletedEventHandler(object sender, getDocumentData3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentData3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentData3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentData3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentDataWithAssociation2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentDataWithAssociation3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void findDocuments2CompletedEventHandler(object sender, findDocuments2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class findDocuments2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal findDocuments2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void findDocuments3CompletedEventHandler(object sender, findDocuments3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class findDocuments3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal findDocuments3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapList)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocument2CompletedEventHandler(object sender, createDocument2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocument2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocument2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapDO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocument3CompletedEventHandler(object sender, createDocument3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocument3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocument3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocumentWithUrlCompletedEventHandler(object sender, createDocumentWithUrlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocumentWithUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocumentWithUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocumentWithUrl2CompletedEventHandler(object sender, createDocumentWithUrl2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocumentWithUrl2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocumentWithUrl2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteDocumentByVersionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getOrderedDocumentFieldsCompletedEventHandler(object sender, getOrderedDocumentFieldsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getOrderedDocumentFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getOrderedDocumentFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrderedDocumentFolderFieldSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OrderedDocumentFolderFieldSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void reorderDocumentFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentVersionsCompletedEventHandler(object sender, getDocumentVersionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addMultiSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addSeparatorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteSeparatorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocumentCompletedEventHandler(object sender, createDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentListCompletedEventHandler(object sender, getDocumentListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentList2CompletedEventHandler(object sender, getDocumentList2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document2SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document2SoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentList3CompletedEventHandler(object sender, getDocumentList3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentList3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void findDocumentsCompletedEventHandler(object sender, findDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class findDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal findDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocumentWithUrl3CompletedEventHandler(object sender, createDocumentWithUrl3CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocumentWithUrl3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocumentWithUrl3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Document3SoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Document3SoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteDocumentFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void moveDocumentFolderCompletedEventHandler(object sender, moveDocumentFolderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveDocumentFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal moveDocumentFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentFolderSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentFolderSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addDateFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentDataCompletedEventHandler(object sender, getDocumentDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentDataWithAssociationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setDocumentFolderDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void moveDocumentCompletedEventHandler(object sender, moveDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal moveDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createDocumentFolderCompletedEventHandler(object sender, createDocumentFolderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createDocumentFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createDocumentFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentFolderSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentFolderSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentFolderDataCompletedEventHandler(object sender, getDocumentFolderDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentFolderDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentFolderDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentFolderSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentFolderSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createReviewCompletedEventHandler(object sender, createReviewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createReviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createReviewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentReviewSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentReviewSoapDO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentReviewListCompletedEventHandler(object sender, getDocumentReviewListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentReviewListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentReviewListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentReviewSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentReviewSoapList)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void addTextFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getDocumentFileIdCompletedEventHandler(object sender, getDocumentFileIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDocumentFileIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getDocumentFileIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getFieldsCompletedEventHandler(object sender, getFieldsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DocumentFolderFieldSoapDO[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentFolderFieldSoapDO[])(this.results[0]));
            }
        }
    }
}
