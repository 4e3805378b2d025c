namespace Cytemex.MyWorkflowFeature.WorkflowWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class UpgradeWebServiceOutput {
        
        private string nWActionConfigsField;
        
        private ReportItems[] upgradeReportField;
        
        private string workflowNameField;
        
        /// <remarks/>
        public string NWActionConfigs {
            get {
                return this.nWActionConfigsField;
            }
            set {
                this.nWActionConfigsField = value;
            }
        }
        
        /// <remarks/>
        public ReportItems[] UpgradeReport {
            get {
                return this.upgradeReportField;
            }
            set {
                this.upgradeReportField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowName {
            get {
                return this.workflowNameField;
            }
            set {
                this.workflowNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class ReportItems {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class Schedule {
        
        private int maximumRepeatsField;
        
        private bool workdaysOnlyField;
        
        private RepeatInterval repeatIntervalField;
        
        private EndScheduleOn endOnField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        /// <remarks/>
        public int MaximumRepeats {
            get {
                return this.maximumRepeatsField;
            }
            set {
                this.maximumRepeatsField = value;
            }
        }
        
        /// <remarks/>
        public bool WorkdaysOnly {
            get {
                return this.workdaysOnlyField;
            }
            set {
                this.workdaysOnlyField = value;
            }
        }
        
        /// <remarks/>
        public RepeatInterval RepeatInterval {
            get {
                return this.repeatIntervalField;
            }
            set {
                this.repeatIntervalField = value;
            }
        }
        
        /// <remarks/>
        public EndScheduleOn EndOn {
            get {
                return this.endOnField;
            }
            set {
                this.endOnField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public enum RepeatInterval {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public enum EndScheduleOn {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class StartDataItem {
        
        private string valueField;
        
        private string keyField;
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class MessageBoxItem {
        
        private string messageIDField;
        
        private System.Guid workflowInstanceIDField;
        
        private StartDataItem[] dataField;
        
        /// <remarks/>
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid WorkflowInstanceID {
            get {
                return this.workflowInstanceIDField;
            }
            set {
                this.workflowInstanceIDField = value;
            }
        }
        
        /// <remarks/>
        public StartDataItem[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class HumanTaskLogInfo {
        
        private System.DateTime entryTimeField;
        
        private System.DateTime endTimeField;
        
        private string activityTitleField;
        
        private int sequenceIdField;
        
        private string usernameField;
        
        private string emailField;
        
        private System.DateTime userStartField;
        
        private System.DateTime userEndField;
        
        private string userCommentsField;
        
        private Outcome outcomeField;
        
        /// <remarks/>
        public System.DateTime EntryTime {
            get {
                return this.entryTimeField;
            }
            set {
                this.entryTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ActivityTitle {
            get {
                return this.activityTitleField;
            }
            set {
                this.activityTitleField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceId {
            get {
                return this.sequenceIdField;
            }
            set {
                this.sequenceIdField = value;
            }
        }
        
        /// <remarks/>
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime UserStart {
            get {
                return this.userStartField;
            }
            set {
                this.userStartField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime UserEnd {
            get {
                return this.userEndField;
            }
            set {
                this.userEndField = value;
            }
        }
        
        /// <remarks/>
        public string UserComments {
            get {
                return this.userCommentsField;
            }
            set {
                this.userCommentsField = value;
            }
        }
        
        /// <remarks/>
        public Outcome Outcome {
            get {
                return this.outcomeField;
            }
            set {
                this.outcomeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class ActivityLogInfo {
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        private string activityTitleField;
        
        private int sequenceIdField;
        
        private long progressIdField;
        
        /// <remarks/>
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ActivityTitle {
            get {
                return this.activityTitleField;
            }
            set {
                this.activityTitleField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceId {
            get {
                return this.sequenceIdField;
            }
            set {
                this.sequenceIdField = value;
            }
        }
        
        /// <remarks/>
        public long ProgressId {
            get {
                return this.progressIdField;
            }
            set {
                this.progressIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class WorkflowLog {
        
        private string workflowNameField;
        
        private SPWorkflowState internalStateField;
        
        private System.DateTime startDateField;
        
        private System.DateTime lastModifiedDateField;
        
        private System.Guid workflowInstanceIdField;
        
        private ActivityLogInfo[] activitiesField;
        
        private HumanTaskLogInfo[] humanTasksField;
        
        private System.Data.DataTable workflowHistoryField;
        
        /// <remarks/>
        public string WorkflowName {
            get {
                return this.workflowNameField;
            }
            set {
                this.workflowNameField = value;
            }
        }
        
        /// <remarks/>
        public SPWorkflowState InternalState {
            get {
                return this.internalStateField;
            }
            set {
                this.internalStateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid WorkflowInstanceId {
            get {
                return this.workflowInstanceIdField;
            }
            set {
                this.workflowInstanceIdField = value;
            }
        }
        
        /// <remarks/>
        public ActivityLogInfo[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        public HumanTaskLogInfo[] HumanTasks {
            get {
                return this.humanTasksField;
            }
            set {
                this.humanTasksField = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataTable WorkflowHistory {
            get {
                return this.workflowHistoryField;
            }
            set {
                this.workflowHistoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class User {
        
        private string sipAddressField;
        
        private string otherEmailAddressField;
        
        private string userIDField;
        
        private string displayNameField;
        
        private bool isDomainGroupField;
        
        private bool isSPGroupField;
        
        /// <remarks/>
        public string SipAddress {
            get {
                return this.sipAddressField;
            }
            set {
                this.sipAddressField = value;
            }
        }
        
        /// <remarks/>
        public string OtherEmailAddress {
            get {
                return this.otherEmailAddressField;
            }
            set {
                this.otherEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDomainGroup {
            get {
                return this.isDomainGroupField;
            }
            set {
                this.isDomainGroupField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSPGroup {
            get {
                return this.isSPGroupField;
            }
            set {
                this.isSPGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class UserTask {
        
        private int sharePointTaskIdField;
        
        private long humanWorkflowIDField;
        
        private User assignedToField;
        
        private string commentsField;
        
        private System.DateTime entryTimeField;
        
        private string workflowNameField;
        
        private System.Guid workflowInstaceIdField;
        
        private string taskNameField;
        
        private TaskType taskTypeField;
        
        /// <remarks/>
        public int SharePointTaskId {
            get {
                return this.sharePointTaskIdField;
            }
            set {
                this.sharePointTaskIdField = value;
            }
        }
        
        /// <remarks/>
        public long HumanWorkflowID {
            get {
                return this.humanWorkflowIDField;
            }
            set {
                this.humanWorkflowIDField = value;
            }
        }
        
        /// <remarks/>
        public User AssignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EntryTime {
            get {
                return this.entryTimeField;
            }
            set {
                this.entryTimeField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowName {
            get {
                return this.workflowNameField;
            }
            set {
                this.workflowNameField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid WorkflowInstaceId {
            get {
                return this.workflowInstaceIdField;
            }
            set {
                this.workflowInstaceIdField = value;
            }
        }
        
        /// <remarks/>
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
        
        /// <remarks/>
        public TaskType TaskType {
            get {
                return this.taskTypeField;
            }
            set {
                this.taskTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public enum TaskType {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class PendingMyApprovalLight {
        
        private string currentActivityTitleField;
        
        private int idleTimeMinutesField;
        
        private int expectedDurationField;
        
        private string itemTitleField;
        
        private string itemFilenameField;
        
        private string workflowNameField;
        
        private string itemUrlField;
        
        private string progressUrlField;
        
        private string approvalUrlField;
        
        private System.DateTime entryTimeField;
        
        /// <remarks/>
        public string CurrentActivityTitle {
            get {
                return this.currentActivityTitleField;
            }
            set {
                this.currentActivityTitleField = value;
            }
        }
        
        /// <remarks/>
        public int IdleTimeMinutes {
            get {
                return this.idleTimeMinutesField;
            }
            set {
                this.idleTimeMinutesField = value;
            }
        }
        
        /// <remarks/>
        public int ExpectedDuration {
            get {
                return this.expectedDurationField;
            }
            set {
                this.expectedDurationField = value;
            }
        }
        
        /// <remarks/>
        public string ItemTitle {
            get {
                return this.itemTitleField;
            }
            set {
                this.itemTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ItemFilename {
            get {
                return this.itemFilenameField;
            }
            set {
                this.itemFilenameField = value;
            }
        }
        
        /// <remarks/>
        public string WorkflowName {
            get {
                return this.workflowNameField;
            }
            set {
                this.workflowNameField = value;
            }
        }
        
        /// <remarks/>
        public string ItemUrl {
            get {
                return this.itemUrlField;
            }
            set {
                this.itemUrlField = value;
            }
        }
        
        /// <remarks/>
        public string ProgressUrl {
            get {
                return this.progressUrlField;
            }
            set {
                this.progressUrlField = value;
            }
        }
        
        /// <remarks/>
        public string ApprovalUrl {
            get {
                return this.approvalUrlField;
            }
            set {
                this.approvalUrlField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EntryTime {
            get {
                return this.entryTimeField;
            }
            set {
                this.entryTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cytemex.com")]
    public class ItemsPendingApproval {
        
        private PendingMyApprovalLight[] itemsField;
        
        private bool hasNewDataField;
        
        private string uniquenessInfoField;
        
        /// <remarks/>
        public PendingMyApprovalLight[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public bool HasNewData {
            get {
                return this.hasNewDataField;
            }
            set {
                this.hasNewDataField = value;
            }
        }
        
        /// <remarks/>
        public string UniquenessInfo {
            get {
                return this.uniquenessInfoField;
            }
            set {
                this.uniquenessInfoField = value;
            }
        }
    }
}
