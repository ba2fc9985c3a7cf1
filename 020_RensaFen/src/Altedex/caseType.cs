using System.Xml.Serialization;

namespace RensaFen.Altedex {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class caseType : caseType_001 {
        
        private string client_idField;
        
        private string idField;
        
        private string workflow_idField;
        
        private string workflow_external_idField;
        
        private System.DateTime state_lock_datetimeField;
        
        private bool state_lock_datetimeFieldSpecified;
        
        private string state_lock_user_idField;
        
        private string state_lock_user_nameField;
        
        private string[] state_lock_sourcesField;
        
        private vehicleType vehicleField;
        
        private adminDataType admin_dataField;
        
        private resultType resultField;
        
        private calculationType calculationField;
        
        private calculationType[] calculationsField;
        
        private vehicleDamageAreaData vehicle_damageField;
        
        private salvageType salvageField;
        
        private marketValue marketvalueField;
        
        private mediaFilesType media_filesField;
        
        private vehicleEquipmentBlock equipment_blockField;
        
        private vehicleAxleBlock axle_blockField;
        
        private inspection[] inspectionsField;
        
        private participantType[] participantsField;
        
        private vehicleStateAssessment state_assessmentField;
        
        private checklistDocument[] document_checklistField;
        
        private attachmentType[] attachmentsField;
        
        private caseClaimNet claimnetInfoField;
        
        private inspectionReport inspection_reportField;
        
        private vehicleHgvPlatformBody[] hgv_platform_bodiesField;
        
        private vehicleNote[] notesField;
        
        private localeSettings localeField;
        
        private string exchange_formatField;
        
        private string parent_idField;
        
        private string vehicles_selectedField;
        
        private string reference_idField;
        
        private int case_counterField;
        
        private bool case_counterFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string client_id {
            get {
                return this.client_idField;
            }
            set {
                this.client_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workflow_id {
            get {
                return this.workflow_idField;
            }
            set {
                this.workflow_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workflow_external_id {
            get {
                return this.workflow_external_idField;
            }
            set {
                this.workflow_external_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime state_lock_datetime {
            get {
                return this.state_lock_datetimeField;
            }
            set {
                this.state_lock_datetimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool state_lock_datetimeSpecified {
            get {
                return this.state_lock_datetimeFieldSpecified;
            }
            set {
                this.state_lock_datetimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_lock_user_id {
            get {
                return this.state_lock_user_idField;
            }
            set {
                this.state_lock_user_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_lock_user_name {
            get {
                return this.state_lock_user_nameField;
            }
            set {
                this.state_lock_user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("state_lock_sources", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] state_lock_sources {
            get {
                return this.state_lock_sourcesField;
            }
            set {
                this.state_lock_sourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleType vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adminDataType admin_data {
            get {
                return this.admin_dataField;
            }
            set {
                this.admin_dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public resultType result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculationType calculation {
            get {
                return this.calculationField;
            }
            set {
                this.calculationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("calculations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public calculationType[] calculations {
            get {
                return this.calculationsField;
            }
            set {
                this.calculationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleDamageAreaData vehicle_damage {
            get {
                return this.vehicle_damageField;
            }
            set {
                this.vehicle_damageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salvageType salvage {
            get {
                return this.salvageField;
            }
            set {
                this.salvageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public marketValue marketvalue {
            get {
                return this.marketvalueField;
            }
            set {
                this.marketvalueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mediaFilesType media_files {
            get {
                return this.media_filesField;
            }
            set {
                this.media_filesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleEquipmentBlock equipment_block {
            get {
                return this.equipment_blockField;
            }
            set {
                this.equipment_blockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleAxleBlock axle_block {
            get {
                return this.axle_blockField;
            }
            set {
                this.axle_blockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public inspection[] inspections {
            get {
                return this.inspectionsField;
            }
            set {
                this.inspectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("participant", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public participantType[] participants {
            get {
                return this.participantsField;
            }
            set {
                this.participantsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleStateAssessment state_assessment {
            get {
                return this.state_assessmentField;
            }
            set {
                this.state_assessmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("checklist_document", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public checklistDocument[] document_checklist {
            get {
                return this.document_checklistField;
            }
            set {
                this.document_checklistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public attachmentType[] attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public caseClaimNet claimnetInfo {
            get {
                return this.claimnetInfoField;
            }
            set {
                this.claimnetInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inspectionReport inspection_report {
            get {
                return this.inspection_reportField;
            }
            set {
                this.inspection_reportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("hgv_platform_body", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public vehicleHgvPlatformBody[] hgv_platform_bodies {
            get {
                return this.hgv_platform_bodiesField;
            }
            set {
                this.hgv_platform_bodiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("note", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public vehicleNote[] notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public localeSettings locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string exchange_format {
            get {
                return this.exchange_formatField;
            }
            set {
                this.exchange_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vehicles_selected {
            get {
                return this.vehicles_selectedField;
            }
            set {
                this.vehicles_selectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string reference_id {
            get {
                return this.reference_idField;
            }
            set {
                this.reference_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int case_counter {
            get {
                return this.case_counterField;
            }
            set {
                this.case_counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool case_counterSpecified {
            get {
                return this.case_counterFieldSpecified;
            }
            set {
                this.case_counterFieldSpecified = value;
            }
        }
    }
}
