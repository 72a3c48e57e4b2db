using System;
using System.Runtime.Serialization;

namespace BELRATO.ServiceTalbeNia
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "StructuralObject", Namespace = "http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference = true)]
	[KnownType(typeof(EntityObject))]
    [KnownType(typeof(KCOMDataModel.DataModel.DOCINFO))]
	[KnownType(typeof(KCOMDataModel.DataModel.DOCPAGE))]
	[KnownType(typeof(KCOMDataModel.DataModel.MARKUP_INFO))]
	[KnownType(typeof(KCOMDataModel.DataModel.MARKUP_INFO_VERSION))]
	[KnownType(typeof(KCOMDataModel.DataModel.MARKUP_DATA))]
	[KnownType(typeof(KCOMDataModel.DataModel.DOCUMENT_ITEM))]
	[KnownType(typeof(KCOMDataModel.DataModel.MEMBER))]
	[KnownType(typeof(KCOMDataModel.DataModel.SIGN_INFO))]
	[KnownType(typeof(KCOMDataModel.DataModel.SYMBOL_PRIVATE))]
	[KnownType(typeof(KCOMDataModel.DataModel.SYMBOL_PUBLIC))]
	[KnownType(typeof(KCOMDataModel.DataModel.CHECK_LIST_HISTORY))]
	[KnownType(typeof(KCOMDataModel.DataModel.CHECK_LIST))]
	[KnownType(typeof(KCOMDataModel.DataModel.TALK))]
	[KnownType(typeof(KCOMDataModel.DataModel.FINAL_PDF))]
	[KnownType(typeof(KCOMDataModel.DataModel.PROPERTIES))]
    [KnownType(typeof(KCOMDataModel.DataModel.FAVORITE_DOC))]
	public class StructuralObject : global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.ComponentModel.BrowsableAttribute(false)]
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
