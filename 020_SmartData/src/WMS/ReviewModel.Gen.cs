namespace Smart.Data.WMS
{
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review")]
  public partial class ReviewModel
  {
      
      private decimal amtField;
      
      private bool amtFieldSpecified;
      
      private string b2c_storeField;
      
      private System.Nullable<System.DateTime> checked_atField;
      
      private bool checked_atFieldSpecified;
      
      private System.Nullable<int> checked_byField;
      
      private bool checked_byFieldSpecified;
      
      private string checked_by_nameField;
      
      private string codeField;
      
      private string code2Field;
      
      private string[] codesField;
      
      private System.DateTime created_atField;
      
      private bool created_atFieldSpecified;
      
      private ReviewItemPack[] detail_packsField;
      
      private ReviewItem[] detailsField;
      
      private int fcl_countField;
      
      private bool fcl_countFieldSpecified;
      
      private string idField;
      
      private bool is_b2cField;
      
      private bool is_b2cFieldSpecified;
      
      private bool is_high_gradeField;
      
      private bool is_high_gradeFieldSpecified;
      
      private bool is_include_other_zoneField;
      
      private bool is_include_other_zoneFieldSpecified;
      
      private int lcl1_countField;
      
      private bool lcl1_countFieldSpecified;
      
      private int lcl_countField;
      
      private bool lcl_countFieldSpecified;
      
      private string line_nameField;
      
      private string line_sortField;
      
      private int move_type_idField;
      
      private bool move_type_idFieldSpecified;
      
      private string noteField;
      
      private int oidField;
      
      private bool oidFieldSpecified;
      
      private string onameField;
      
      private System.Nullable<int> pack_seat_idField;
      
      private bool pack_seat_idFieldSpecified;
      
      private System.Nullable<int> pack_sortField;
      
      private bool pack_sortFieldSpecified;
      
      private System.Nullable<int> packed_byField;
      
      private bool packed_byFieldSpecified;
      
      private string packed_by_nameField;
      
      private ReviewPack[] packsField;
      
      private string parent_fda_codeField;
      
      private string partner_addrField;
      
      private string partner_carrierField;
      
      private string partner_codeField;
      
      private string partner_contactField;
      
      private string partner_delivery_wayField;
      
      private string partner_destinationField;
      
      private System.Nullable<int> partner_fcl_countField;
      
      private bool partner_fcl_countFieldSpecified;
      
      private int partner_fcl_count_planField;
      
      private bool partner_fcl_count_planFieldSpecified;
      
      private string partner_idField;
      
      private int partner_lcl_countField;
      
      private bool partner_lcl_countFieldSpecified;
      
      private string partner_nameField;
      
      private string partner_telField;
      
      private string partner_u_codeField;
      
      private string partner_wh_addressField;
      
      private string pick_task_idField;
      
      private string ref_bill_codeField;
      
      private string review_seat_codeField;
      
      private int rsz_idField;
      
      private bool rsz_idFieldSpecified;
      
      private int status_idField;
      
      private bool status_idFieldSpecified;
      
      /// <remarks/>
      public decimal amt
      {
          get {
              return this.amtField;
          }
          set {
              this.amtField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool amtSpecified {
          get {
              return this.amtFieldSpecified;
          }
          set {
              this.amtFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string b2c_store {
          get {
              return this.b2c_storeField;
          }
          set {
              this.b2c_storeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<System.DateTime> checked_at {
          get {
              return this.checked_atField;
          }
          set {
              this.checked_atField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool checked_atSpecified {
          get {
              return this.checked_atFieldSpecified;
          }
          set {
              this.checked_atFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<int> checked_by {
          get {
              return this.checked_byField;
          }
          set {
              this.checked_byField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool checked_bySpecified {
          get {
              return this.checked_byFieldSpecified;
          }
          set {
              this.checked_byFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string checked_by_name {
          get {
              return this.checked_by_nameField;
          }
          set {
              this.checked_by_nameField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string code {
          get {
              return this.codeField;
          }
          set {
              this.codeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string code2 {
          get {
              return this.code2Field;
          }
          set {
              this.code2Field = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
      public string[] codes {
          get {
              return this.codesField;
          }
          set {
              this.codesField = value;
          }
      }
      
      /// <remarks/>
      public System.DateTime created_at {
          get {
              return this.created_atField;
          }
          set {
              this.created_atField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool created_atSpecified {
          get {
              return this.created_atFieldSpecified;
          }
          set {
              this.created_atFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
      public ReviewItemPack[] detail_packs {
          get {
              return this.detail_packsField;
          }
          set {
              this.detail_packsField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
      public ReviewItem[] details {
          get {
              return this.detailsField;
          }
          set {
              this.detailsField = value;
          }
      }
      
      /// <remarks/>
      public int fcl_count {
          get {
              return this.fcl_countField;
          }
          set {
              this.fcl_countField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool fcl_countSpecified {
          get {
              return this.fcl_countFieldSpecified;
          }
          set {
              this.fcl_countFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string id {
          get {
              return this.idField;
          }
          set {
              this.idField = value;
          }
      }
      
      /// <remarks/>
      public bool is_b2c {
          get {
              return this.is_b2cField;
          }
          set {
              this.is_b2cField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool is_b2cSpecified {
          get {
              return this.is_b2cFieldSpecified;
          }
          set {
              this.is_b2cFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public bool is_high_grade {
          get {
              return this.is_high_gradeField;
          }
          set {
              this.is_high_gradeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool is_high_gradeSpecified {
          get {
              return this.is_high_gradeFieldSpecified;
          }
          set {
              this.is_high_gradeFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public bool is_include_other_zone {
          get {
              return this.is_include_other_zoneField;
          }
          set {
              this.is_include_other_zoneField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool is_include_other_zoneSpecified {
          get {
              return this.is_include_other_zoneFieldSpecified;
          }
          set {
              this.is_include_other_zoneFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public int lcl1_count {
          get {
              return this.lcl1_countField;
          }
          set {
              this.lcl1_countField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lcl1_countSpecified {
          get {
              return this.lcl1_countFieldSpecified;
          }
          set {
              this.lcl1_countFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public int lcl_count {
          get {
              return this.lcl_countField;
          }
          set {
              this.lcl_countField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lcl_countSpecified {
          get {
              return this.lcl_countFieldSpecified;
          }
          set {
              this.lcl_countFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string line_name {
          get {
              return this.line_nameField;
          }
          set {
              this.line_nameField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string line_sort {
          get {
              return this.line_sortField;
          }
          set {
              this.line_sortField = value;
          }
      }
      
      /// <remarks/>
      public int move_type_id {
          get {
              return this.move_type_idField;
          }
          set {
              this.move_type_idField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool move_type_idSpecified {
          get {
              return this.move_type_idFieldSpecified;
          }
          set {
              this.move_type_idFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string note {
          get {
              return this.noteField;
          }
          set {
              this.noteField = value;
          }
      }
      
      /// <remarks/>
      public int oid {
          get {
              return this.oidField;
          }
          set {
              this.oidField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool oidSpecified {
          get {
              return this.oidFieldSpecified;
          }
          set {
              this.oidFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string oname {
          get {
              return this.onameField;
          }
          set {
              this.onameField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<int> pack_seat_id {
          get {
              return this.pack_seat_idField;
          }
          set {
              this.pack_seat_idField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool pack_seat_idSpecified {
          get {
              return this.pack_seat_idFieldSpecified;
          }
          set {
              this.pack_seat_idFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<int> pack_sort {
          get {
              return this.pack_sortField;
          }
          set {
              this.pack_sortField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool pack_sortSpecified {
          get {
              return this.pack_sortFieldSpecified;
          }
          set {
              this.pack_sortFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<int> packed_by {
          get {
              return this.packed_byField;
          }
          set {
              this.packed_byField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool packed_bySpecified {
          get {
              return this.packed_byFieldSpecified;
          }
          set {
              this.packed_byFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string packed_by_name {
          get {
              return this.packed_by_nameField;
          }
          set {
              this.packed_by_nameField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
      public ReviewPack[] packs {
          get {
              return this.packsField;
          }
          set {
              this.packsField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string parent_fda_code {
          get {
              return this.parent_fda_codeField;
          }
          set {
              this.parent_fda_codeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_addr {
          get {
              return this.partner_addrField;
          }
          set {
              this.partner_addrField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_carrier {
          get {
              return this.partner_carrierField;
          }
          set {
              this.partner_carrierField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_code {
          get {
              return this.partner_codeField;
          }
          set {
              this.partner_codeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_contact {
          get {
              return this.partner_contactField;
          }
          set {
              this.partner_contactField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_delivery_way {
          get {
              return this.partner_delivery_wayField;
          }
          set {
              this.partner_delivery_wayField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_destination {
          get {
              return this.partner_destinationField;
          }
          set {
              this.partner_destinationField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public System.Nullable<int> partner_fcl_count {
          get {
              return this.partner_fcl_countField;
          }
          set {
              this.partner_fcl_countField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool partner_fcl_countSpecified {
          get {
              return this.partner_fcl_countFieldSpecified;
          }
          set {
              this.partner_fcl_countFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public int partner_fcl_count_plan {
          get {
              return this.partner_fcl_count_planField;
          }
          set {
              this.partner_fcl_count_planField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool partner_fcl_count_planSpecified {
          get {
              return this.partner_fcl_count_planFieldSpecified;
          }
          set {
              this.partner_fcl_count_planFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_id {
          get {
              return this.partner_idField;
          }
          set {
              this.partner_idField = value;
          }
      }
      
      /// <remarks/>
      public int partner_lcl_count {
          get {
              return this.partner_lcl_countField;
          }
          set {
              this.partner_lcl_countField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool partner_lcl_countSpecified {
          get {
              return this.partner_lcl_countFieldSpecified;
          }
          set {
              this.partner_lcl_countFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_name {
          get {
              return this.partner_nameField;
          }
          set {
              this.partner_nameField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_tel {
          get {
              return this.partner_telField;
          }
          set {
              this.partner_telField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_u_code {
          get {
              return this.partner_u_codeField;
          }
          set {
              this.partner_u_codeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string partner_wh_address {
          get {
              return this.partner_wh_addressField;
          }
          set {
              this.partner_wh_addressField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string pick_task_id {
          get {
              return this.pick_task_idField;
          }
          set {
              this.pick_task_idField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string ref_bill_code {
          get {
              return this.ref_bill_codeField;
          }
          set {
              this.ref_bill_codeField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
      public string review_seat_code {
          get {
              return this.review_seat_codeField;
          }
          set {
              this.review_seat_codeField = value;
          }
      }
      
      /// <remarks/>
      public int rsz_id {
          get {
              return this.rsz_idField;
          }
          set {
              this.rsz_idField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool rsz_idSpecified {
          get {
              return this.rsz_idFieldSpecified;
          }
          set {
              this.rsz_idFieldSpecified = value;
          }
      }
      
      /// <remarks/>
      public int status_id {
          get {
              return this.status_idField;
          }
          set {
              this.status_idField = value;
          }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool status_idSpecified {
          get {
              return this.status_idFieldSpecified;
          }
          set {
              this.status_idFieldSpecified = value;
          }
      }
      
    }
}
