#pragma warning disable 1591
namespace OutlookWebdesktopConnector.Common.Service {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class in_data1 {
        
        private user_data user_dataField;
        
        /// <remarks/>
        public user_data user_data {
            get {
                return this.user_dataField;
            }
            set {
                this.user_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class user_data {
        
        private string user_nameField;
        
        private string user_passwordField;
        
        /// <remarks/>
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        /// <remarks/>
        public string user_password {
            get {
                return this.user_passwordField;
            }
            set {
                this.user_passwordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class response5 {
        
        private classifiers_result[] classifiers_resultField;
        
        /// <remarks/>
        public classifiers_result[] classifiers_result {
            get {
                return this.classifiers_resultField;
            }
            set {
                this.classifiers_resultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class response4 {
        
        private item_data item_dataField;
        
        /// <remarks/>
        public item_data item_data {
            get {
                return this.item_dataField;
            }
            set {
                this.item_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class item_data {
        
        private long item_idField;
        
        private string item_linkField;
        
        /// <remarks/>
        public long item_id {
            get {
                return this.item_idField;
            }
            set {
                this.item_idField = value;
            }
        }
        
        /// <remarks/>
        public string item_link {
            get {
                return this.item_linkField;
            }
            set {
                this.item_linkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class register_answer_data {
        
        private long answer_type_idField;
        
        private long answer_master_type_idField;
        
        private long answer_master_item_idField;
        
        /// <remarks/>
        public long answer_type_id {
            get {
                return this.answer_type_idField;
            }
            set {
                this.answer_type_idField = value;
            }
        }
        
        /// <remarks/>
        public long answer_master_type_id {
            get {
                return this.answer_master_type_idField;
            }
            set {
                this.answer_master_type_idField = value;
            }
        }
        
        /// <remarks/>
        public long answer_master_item_id {
            get {
                return this.answer_master_item_idField;
            }
            set {
                this.answer_master_item_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class in_data4 {
        
        private user_data user_dataField;
        
        private register_answer_data register_answer_dataField;
        
        private email_data email_dataField;
        
        /// <remarks/>
        public user_data user_data {
            get {
                return this.user_dataField;
            }
            set {
                this.user_dataField = value;
            }
        }
        
        /// <remarks/>
        public register_answer_data register_answer_data {
            get {
                return this.register_answer_dataField;
            }
            set {
                this.register_answer_dataField = value;
            }
        }
        
        /// <remarks/>
        public email_data email_data {
            get {
                return this.email_dataField;
            }
            set {
                this.email_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class email_data {
        
        private string email_fromField;
        
        private string email_toField;
        
        private string email_subjectField;
        
        private string email_dateField;
        
        private string email_bodyField;
        
        private email_file[] email_filesField;
        
        private string email_msoidField;
        
        private string email_cv_codeField;
        
        private string email_msgField;
        
        /// <remarks/>
        public string email_from {
            get {
                return this.email_fromField;
            }
            set {
                this.email_fromField = value;
            }
        }
        
        /// <remarks/>
        public string email_to {
            get {
                return this.email_toField;
            }
            set {
                this.email_toField = value;
            }
        }
        
        /// <remarks/>
        public string email_subject {
            get {
                return this.email_subjectField;
            }
            set {
                this.email_subjectField = value;
            }
        }
        
        /// <remarks/>
        public string email_date {
            get {
                return this.email_dateField;
            }
            set {
                this.email_dateField = value;
            }
        }
        
        /// <remarks/>
        public string email_body {
            get {
                return this.email_bodyField;
            }
            set {
                this.email_bodyField = value;
            }
        }
        
        /// <remarks/>
        public email_file[] email_files {
            get {
                return this.email_filesField;
            }
            set {
                this.email_filesField = value;
            }
        }
        
        /// <remarks/>
        public string email_msoid {
            get {
                return this.email_msoidField;
            }
            set {
                this.email_msoidField = value;
            }
        }
        
        /// <remarks/>
        public string email_cv_code {
            get {
                return this.email_cv_codeField;
            }
            set {
                this.email_cv_codeField = value;
            }
        }
        
        /// <remarks/>
        public string email_msg {
            get {
                return this.email_msgField;
            }
            set {
                this.email_msgField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class response1 {
        
        private reg_type[] reg_typesField;
        
        private answer_type[] answer_typesField;
        
        /// <remarks/>
        public reg_type[] reg_types {
            get {
                return this.reg_typesField;
            }
            set {
                this.reg_typesField = value;
            }
        }
        
        /// <remarks/>
        public answer_type[] answer_types {
            get {
                return this.answer_typesField;
            }
            set {
                this.answer_typesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class reg_type {
        
        private long reg_type_idField;
        
        private string reg_type_nameField;
        
        private register[] registersField;
        
        private location[] locationsField;
        
        private file[] filesField;
        
        /// <remarks/>
        public long reg_type_id {
            get {
                return this.reg_type_idField;
            }
            set {
                this.reg_type_idField = value;
            }
        }
        
        /// <remarks/>
        public string reg_type_name {
            get {
                return this.reg_type_nameField;
            }
            set {
                this.reg_type_nameField = value;
            }
        }
        
        /// <remarks/>
        public register[] registers {
            get {
                return this.registersField;
            }
            set {
                this.registersField = value;
            }
        }
        
        /// <remarks/>
        public location[] locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
        
        /// <remarks/>
        public file[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class register {
        
        private long register_idField;
        
        private string register_nameField;
        
        /// <remarks/>
        public long register_id {
            get {
                return this.register_idField;
            }
            set {
                this.register_idField = value;
            }
        }
        
        /// <remarks/>
        public string register_name {
            get {
                return this.register_nameField;
            }
            set {
                this.register_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class location {
        
        private long location_idField;
        
        private string location_nameField;
        
        /// <remarks/>
        public long location_id {
            get {
                return this.location_idField;
            }
            set {
                this.location_idField = value;
            }
        }
        
        /// <remarks/>
        public string location_name {
            get {
                return this.location_nameField;
            }
            set {
                this.location_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class file {
        
        private string file_field_nameField;
        
        private long file_field_idField;
        
        private int file_field_statusField;
        
        private int file_field_typeField;
        
        /// <remarks/>
        public string file_field_name {
            get {
                return this.file_field_nameField;
            }
            set {
                this.file_field_nameField = value;
            }
        }
        
        /// <remarks/>
        public long file_field_id {
            get {
                return this.file_field_idField;
            }
            set {
                this.file_field_idField = value;
            }
        }
        
        /// <remarks/>
        public int file_field_status {
            get {
                return this.file_field_statusField;
            }
            set {
                this.file_field_statusField = value;
            }
        }
        
        /// <remarks/>
        public int file_field_type {
            get {
                return this.file_field_typeField;
            }
            set {
                this.file_field_typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class answer_type {
        
        private long answer_type_idField;
        
        private string answer_type_nameField;
        
        private answer_master_type[] answer_master_typesField;
        
        /// <remarks/>
        public long answer_type_id {
            get {
                return this.answer_type_idField;
            }
            set {
                this.answer_type_idField = value;
            }
        }
        
        /// <remarks/>
        public string answer_type_name {
            get {
                return this.answer_type_nameField;
            }
            set {
                this.answer_type_nameField = value;
            }
        }
        
        /// <remarks/>
        public answer_master_type[] answer_master_types {
            get {
                return this.answer_master_typesField;
            }
            set {
                this.answer_master_typesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class answer_master_type {
        
        private long answer_master_type_idField;
        
        private string answer_master_type_nameField;
        
        private file[] filesField;
        
        /// <remarks/>
        public long answer_master_type_id {
            get {
                return this.answer_master_type_idField;
            }
            set {
                this.answer_master_type_idField = value;
            }
        }
        
        /// <remarks/>
        public string answer_master_type_name {
            get {
                return this.answer_master_type_nameField;
            }
            set {
                this.answer_master_type_nameField = value;
            }
        }
        
        /// <remarks/>
        public file[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class in_data2 {
        
        private user_data user_dataField;
        
        private register_data register_dataField;
        
        private email_data email_dataField;
        
        /// <remarks/>
        public user_data user_data {
            get {
                return this.user_dataField;
            }
            set {
                this.user_dataField = value;
            }
        }
        
        /// <remarks/>
        public register_data register_data {
            get {
                return this.register_dataField;
            }
            set {
                this.register_dataField = value;
            }
        }
        
        /// <remarks/>
        public email_data email_data {
            get {
                return this.email_dataField;
            }
            set {
                this.email_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class register_data {
        
        private long reg_type_idField;
        
        private long register_idField;
        
        private long location_idField;
        
        /// <remarks/>
        public long reg_type_id {
            get {
                return this.reg_type_idField;
            }
            set {
                this.reg_type_idField = value;
            }
        }
        
        /// <remarks/>
        public long register_id {
            get {
                return this.register_idField;
            }
            set {
                this.register_idField = value;
            }
        }
        
        /// <remarks/>
        public long location_id {
            get {
                return this.location_idField;
            }
            set {
                this.location_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class response2 {
        
        private item_data item_dataField;
        
        /// <remarks/>
        public item_data item_data {
            get {
                return this.item_dataField;
            }
            set {
                this.item_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class in_data3 {
        
        private user_data user_dataField;
        
        private search_data search_dataField;
        
        /// <remarks/>
        public user_data user_data {
            get {
                return this.user_dataField;
            }
            set {
                this.user_dataField = value;
            }
        }
        
        /// <remarks/>
        public search_data search_data {
            get {
                return this.search_dataField;
            }
            set {
                this.search_dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class search_data {
        
        private long answer_master_type_idField;
        
        private string search_stringField;
        
        /// <remarks/>
        public long answer_master_type_id {
            get {
                return this.answer_master_type_idField;
            }
            set {
                this.answer_master_type_idField = value;
            }
        }
        
        /// <remarks/>
        public string search_string {
            get {
                return this.search_stringField;
            }
            set {
                this.search_stringField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class response3 {
        
        private answer_master_item[] answer_master_itemsField;
        
        /// <remarks/>
        public answer_master_item[] answer_master_items {
            get {
                return this.answer_master_itemsField;
            }
            set {
                this.answer_master_itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class answer_master_item {
        
        private long answer_master_item_idField;
        
        private string answer_master_item_titleField;
        
        /// <remarks/>
        public long answer_master_item_id {
            get {
                return this.answer_master_item_idField;
            }
            set {
                this.answer_master_item_idField = value;
            }
        }
        
        /// <remarks/>
        public string answer_master_item_title {
            get {
                return this.answer_master_item_titleField;
            }
            set {
                this.answer_master_item_titleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class email_file {
        
        private string file_nameField;
        
        private byte[] file_contentField;
        
        private long file_field_idField;
        
        /// <remarks/>
        public string file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        /// <remarks/>
        public byte[] file_content {
            get {
                return this.file_contentField;
            }
            set {
                this.file_contentField = value;
            }
        }
        
        /// <remarks/>
        public long file_field_id {
            get {
                return this.file_field_idField;
            }
            set {
                this.file_field_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Outlook")]
    public partial class classifiers_result {
        
        private long classifier_idField;
        
        private string classifier_nameField;
        
        /// <remarks/>
        public long classifier_id {
            get {
                return this.classifier_idField;
            }
            set {
                this.classifier_idField = value;
            }
        }
        
        /// <remarks/>
        public string classifier_name {
            get {
                return this.classifier_nameField;
            }
            set {
                this.classifier_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Binding", Namespace="urn:Outlook")]
    public partial class Outlook : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getEmailDocumentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerEmailDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchAnswerMasterDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerEmailAnswerDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback classifierOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Outlook() {
            this.Url = global::OutlookWebdesktopConnector.Common.Properties.Settings.Default.ServiceUrl;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getEmailDocumentTypesCompletedEventHandler getEmailDocumentTypesCompleted;

        /// <remarks/>
        public event registerEmailDocumentCompletedEventHandler registerEmailDocumentCompleted;

        /// <remarks/>
        public event searchAnswerMasterDocumentCompletedEventHandler searchAnswerMasterDocumentCompleted;

        /// <remarks/>
        public event registerEmailAnswerDocumentCompletedEventHandler registerEmailAnswerDocumentCompleted;

        /// <remarks/>
        public event checkIDCompletedEventHandler checkIDCompleted;

        /// <remarks/>
        public event classifierCompletedEventHandler classifierCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/getEmailDocumentTypes", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("response")]
        public response1 getEmailDocumentTypes(in_data1 in_data) {
            object[] results = this.Invoke("getEmailDocumentTypes", new object[] {
                        in_data});
            return ((response1)(results[0]));
        }
        
        /// <remarks/>
        public void getEmailDocumentTypesAsync(in_data1 in_data) {
            this.getEmailDocumentTypesAsync(in_data, null);
        }
        
        /// <remarks/>
        public void getEmailDocumentTypesAsync(in_data1 in_data, object userState) {
            if ((this.getEmailDocumentTypesOperationCompleted == null)) {
                this.getEmailDocumentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmailDocumentTypesOperationCompleted);
            }
            this.InvokeAsync("getEmailDocumentTypes", new object[] {
                        in_data}, this.getEmailDocumentTypesOperationCompleted, userState);
        }
        
        private void OngetEmailDocumentTypesOperationCompleted(object arg) {
            if ((this.getEmailDocumentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmailDocumentTypesCompleted(this, new getEmailDocumentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/registerEmailDocument", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("response")]
        public response2 registerEmailDocument(in_data2 in_data) {
            object[] results = this.Invoke("registerEmailDocument", new object[] {
                        in_data});
            return ((response2)(results[0]));
        }
        
        /// <remarks/>
        public void registerEmailDocumentAsync(in_data2 in_data) {
            this.registerEmailDocumentAsync(in_data, null);
        }
        
        /// <remarks/>
        public void registerEmailDocumentAsync(in_data2 in_data, object userState) {
            if ((this.registerEmailDocumentOperationCompleted == null)) {
                this.registerEmailDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterEmailDocumentOperationCompleted);
            }
            this.InvokeAsync("registerEmailDocument", new object[] {
                        in_data}, this.registerEmailDocumentOperationCompleted, userState);
        }
        
        private void OnregisterEmailDocumentOperationCompleted(object arg) {
            if ((this.registerEmailDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerEmailDocumentCompleted(this, new registerEmailDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/searchAnswerMasterDocument", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("response")]
        public response3 searchAnswerMasterDocument(in_data3 in_data) {
            object[] results = this.Invoke("searchAnswerMasterDocument", new object[] {
                        in_data});
            return ((response3)(results[0]));
        }
        
        /// <remarks/>
        public void searchAnswerMasterDocumentAsync(in_data3 in_data) {
            this.searchAnswerMasterDocumentAsync(in_data, null);
        }
        
        /// <remarks/>
        public void searchAnswerMasterDocumentAsync(in_data3 in_data, object userState) {
            if ((this.searchAnswerMasterDocumentOperationCompleted == null)) {
                this.searchAnswerMasterDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchAnswerMasterDocumentOperationCompleted);
            }
            this.InvokeAsync("searchAnswerMasterDocument", new object[] {
                        in_data}, this.searchAnswerMasterDocumentOperationCompleted, userState);
        }
        
        private void OnsearchAnswerMasterDocumentOperationCompleted(object arg) {
            if ((this.searchAnswerMasterDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchAnswerMasterDocumentCompleted(this, new searchAnswerMasterDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/registerEmailAnswerDocument", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("response")]
        public response4 registerEmailAnswerDocument(in_data4 in_data) {
            object[] results = this.Invoke("registerEmailAnswerDocument", new object[] {
                        in_data});
            return ((response4)(results[0]));
        }
        
        /// <remarks/>
        public void registerEmailAnswerDocumentAsync(in_data4 in_data) {
            this.registerEmailAnswerDocumentAsync(in_data, null);
        }
        
        /// <remarks/>
        public void registerEmailAnswerDocumentAsync(in_data4 in_data, object userState) {
            if ((this.registerEmailAnswerDocumentOperationCompleted == null)) {
                this.registerEmailAnswerDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterEmailAnswerDocumentOperationCompleted);
            }
            this.InvokeAsync("registerEmailAnswerDocument", new object[] {
                        in_data}, this.registerEmailAnswerDocumentOperationCompleted, userState);
        }
        
        private void OnregisterEmailAnswerDocumentOperationCompleted(object arg) {
            if ((this.registerEmailAnswerDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerEmailAnswerDocumentCompleted(this, new registerEmailAnswerDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/checkID", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int checkID(string msoid) {
            object[] results = this.Invoke("checkID", new object[] {
                        msoid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void checkIDAsync(string msoid) {
            this.checkIDAsync(msoid, null);
        }
        
        /// <remarks/>
        public void checkIDAsync(string msoid, object userState) {
            if ((this.checkIDOperationCompleted == null)) {
                this.checkIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckIDOperationCompleted);
            }
            this.InvokeAsync("checkID", new object[] {
                        msoid}, this.checkIDOperationCompleted, userState);
        }
        
        private void OncheckIDOperationCompleted(object arg) {
            if ((this.checkIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkIDCompleted(this, new checkIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://service.example/?page=mail_service/listClassifiers", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("response")]
        public response5 classifier(user_data user_data) {
            object[] results = this.Invoke("classifier", new object[] {
                        user_data});
            return ((response5)(results[0]));
        }
        
        /// <remarks/>
        public void classifierAsync(user_data user_data) {
            this.classifierAsync(user_data, null);
        }
        
        /// <remarks/>
        public void classifierAsync(user_data user_data, object userState) {
            if ((this.classifierOperationCompleted == null)) {
                this.classifierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclassifierOperationCompleted);
            }
            this.InvokeAsync("classifier", new object[] {
                        user_data}, this.classifierOperationCompleted, userState);
        }
        
        private void OnclassifierOperationCompleted(object arg) {
            if ((this.classifierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classifierCompleted(this, new classifierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

}

#pragma warning restore 1591
