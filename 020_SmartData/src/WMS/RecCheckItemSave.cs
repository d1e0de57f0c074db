using System;
using System.Xml.Serialization;
using Calmerio.Model;

namespace Smart.Data.WMS
{
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Calmerio.Model")]
	[XmlInclude(typeof(RecCheckItemSave))]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SaveModelOfRecCheckItemn0F6CED0 {

		private SaveAction actionField;

		private bool actionFieldSpecified;

		private int confirmTypeField;

		private bool confirmTypeFieldSpecified;

		private string errorField;

		private int errorCodeField;

		private bool errorCodeFieldSpecified;

		private bool isRetryField;

		private bool isRetryFieldSpecified;

		private string messageField;

		private RecCheckItem objField;

		/// <remarks/>
		public SaveAction Action {
			get {
				return this.actionField;
			}
			set {
				this.actionField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool ActionSpecified {
			get {
				return this.actionFieldSpecified;
			}
			set {
				this.actionFieldSpecified = value;
			}
		}

		/// <remarks/>
		public int ConfirmType {
			get {
				return this.confirmTypeField;
			}
			set {
				this.confirmTypeField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool ConfirmTypeSpecified {
			get {
				return this.confirmTypeFieldSpecified;
			}
			set {
				this.confirmTypeFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable = true)]
		public string Error {
			get {
				return this.errorField;
			}
			set {
				this.errorField = value;
			}
		}

		/// <remarks/>
		public int ErrorCode {
			get {
				return this.errorCodeField;
			}
			set {
				this.errorCodeField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool ErrorCodeSpecified {
			get {
				return this.errorCodeFieldSpecified;
			}
			set {
				this.errorCodeFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool IsRetry {
			get {
				return this.isRetryField;
			}
			set {
				this.isRetryField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool IsRetrySpecified {
			get {
				return this.isRetryFieldSpecified;
			}
			set {
				this.isRetryFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable = true)]
		public string Message {
			get {
				return this.messageField;
			}
			set {
				this.messageField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable = true)]
		public RecCheckItem Obj {
			get {
				return this.objField;
			}
			set {
				this.objField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
	public class RecCheckItemSave : SaveModelOfRecCheckItemn0F6CED0, Calmerio.Model.ISaveModel<RecCheckItem> {

		private RecCheck taskField;

		public RecCheckItemSave() {
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public RecCheck Task {
			get {
				return this.taskField;
			}
			set {
				this.taskField = value;
			}
		}
	}
}
