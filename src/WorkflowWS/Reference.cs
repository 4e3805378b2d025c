namespace Cytemex.MyWorkflowFeature.WorkflowWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CytemexWorkflowWSSoap", Namespace="http://cytemex.com")]
    public partial class CytemexWorkflowWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/Create", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Create(Guid list, Guid item, string name, Cytemex.MyWorkflowFeature.WorkflowWS.SPWorkflowState workflowState, DateTime startedDate, DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome) {
            object[] results = this.Invoke("Create", new object[] {
                        list,
                        item,
                        name,
                        workflowState,
                        startedDate,
                        modifiedDate,
                        itemOutcome});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreate(Guid list, Guid item, string name, Cytemex.MyWorkflowFeature.WorkflowWS.SPWorkflowState workflowState, DateTime startedDate, DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Create", new object[] {
                        list,
                        item,
                        name,
                        workflowState,
                        startedDate,
                        modifiedDate,
                        itemOutcome}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/Close", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Close(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome) {
            this.Invoke("Close", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClose(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Close", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClose(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/UpdateNotification", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateNotification(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome) {
            this.Invoke("UpdateNotification", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome});
        }

        /// <remarks/>
        public System.IAsyncResult BeginUpdateNotification(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateNotification", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateNotification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/ValidateAssociationNotification", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateAssociationNotification(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome) {
            this.Invoke("ValidateAssociationNotification", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateAssociationNotification(Guid list, Guid item, Guid workflow, System.DateTime modifiedDate, Cytemex.MyWorkflowFeature.WorkflowWS.Outcome itemOutcome, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateAssociationNotification", new object[] {
                        list,
                        item,
                        workflow,
                        modifiedDate,
                        itemOutcome}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndValidateAssociationNotification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/ValidateAssociation", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateAssociation(string workflowXOML, Guid workflowAssociationID, Guid listID) {
            object[] results = this.Invoke("ValidateAssociation", new object[] {
                        workflowXOML,
                        workflowAssociationID,
                        listID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateAssociation(string workflowXOML, Guid workflowAssociationID, Guid listID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateAssociation", new object[] {
                        workflowXOML,
                        workflowAssociationID,
                        listID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndValidateAssociation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
   
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/PublishFromNWF", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PublishFromNWF(byte[] workflowDefinition, string targetSharePointListName, string publishedAssociationName, bool createTasksAndHistoryLists) {
            this.Invoke("PublishFromNWF", new object[] {
                        workflowDefinition,
                        targetSharePointListName,
                        publishedAssociationName,
                        createTasksAndHistoryLists});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPublishFromNWF(byte[] workflowDefinition, string targetSharePointListName, string publishedAssociationName, bool createTasksAndHistoryLists, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PublishFromNWF", new object[] {
                        workflowDefinition,
                        targetSharePointListName,
                        publishedAssociationName,
                        createTasksAndHistoryLists}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPublishFromNWF(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cytemex.com/DeleteWorkflow", RequestNamespace="http://cytemex.com", ResponseNamespace="http://cytemex.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteWorkflow(Guid listID, Guid workflowAssociationID) {
            this.Invoke("DeleteWorkflow", new object[] {
                        listID,
                        workflowAssociationID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteWorkflow(Guid listID, Guid workflowAssociationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteWorkflow", new object[] {
                        listID,
                        workflowAssociationID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteWorkflow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public enum Outcome {
        
        /// <remarks/>
        Approved = 0,
        
        /// <remarks/>
        Rejected = 1,
        
        /// <remarks/>
        Pending = 2,
        
        /// <remarks/>
        Cancelled = 3,
        
        /// <remarks/>
        NotRequired = 4,
        
        /// <remarks/>
        Continue = 5,
        
        /// <remarks/>
        Delegated = 6,
    }
    
    /// <remarks/>
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public enum SPWorkflowState {
        
        /// <remarks/>
        None = 1,
        
        /// <remarks/>
        Locked = 2,
        
        /// <remarks/>
        Running = 4,
        
        /// <remarks/>
        Completed = 8,
        
        /// <remarks/>
        Cancelled = 16,
        
        /// <remarks/>
        Expiring = 32,
        
        /// <remarks/>
        Expired = 64,
        
        /// <remarks/>
        Faulting = 128,
        
        /// <remarks/>
        Terminated = 256,
        
        /// <remarks/>
        Suspended = 512,
        
        /// <remarks/>
        Orphaned = 1024,
        
        /// <remarks/>
        HasNewEvents = 2048,
        
        /// <remarks/>
        NotStarted = 4096,
        
        /// <remarks/>
        All = 8192,
    }
}
