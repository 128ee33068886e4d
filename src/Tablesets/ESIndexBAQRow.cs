using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Ice;

namespace Ice.Tablesets
{
	[GeneratedCode("ServiceGenerator", "3.2.600.0")]
	[DataContract]
	public class ESIndexBAQRow : IceRow
	{
		private string _SearchIndexName;
		private string _QueryID;
		private string _Company;
		private string _TitleTemplate;
		private string _PluralDescription;
		private int _Ranking;
		private string _PrimaryTable;
		private string _LikeField;
		private string _Tags;
		private string _DisplayName;
		private string _QueryDescription;
		private bool _ExternalQuery;
		private bool _UpdatableQuery;
		private string _QueryPhrase;
		private string _FileChecksum;
		private System.Guid _SysRowID;
		private string _RowMod;
		[DataMember]
		public ESIndexBAQRowColumnName ColumnNames;
		private byte[] _SpecifiedProperties;
		public ESIndexBAQRow()
		{
			InitializeRow();
		}
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this._trackChanges = false;
			InitializeRow();
		}
		[OnDeserialized]
		public void OnDeserialized(StreamingContext context)
		{
			this._trackChanges = true;
		}
		public override void InitializeRow()
		{
			base.InitializeRow();
			base.CreateSpecificProperties((int)ESIndexBAQRowColumnName.SpecifiedProperties);
			InitializeValues(this);
		}
		[DataMember]
		[UnboundField]
		public string SearchIndexName
        {
			get
            {
				return this._SearchIndexName;
			}
			set
            {
				this._SearchIndexName = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.SearchIndexName, true);
				}
			}
		}
		public void SetSearchIndexNameUnspecified()
        {
			this._SearchIndexName = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.SearchIndexName, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string QueryID
        {
			get
            {
				return this._QueryID;
			}
			set
            {
				this._QueryID = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryID, true);
				}
			}
		}
		public void SetQueryIDUnspecified()
        {
			this._QueryID = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryID, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string Company
        {
			get
            {
				return this._Company;
			}
			set
            {
				this._Company = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Company, true);
				}
			}
		}
		public void SetCompanyUnspecified()
        {
			this._Company = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Company, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string TitleTemplate
        {
			get
            {
				return this._TitleTemplate;
			}
			set
            {
				this._TitleTemplate = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.TitleTemplate, true);
				}
			}
		}
		public void SetTitleTemplateUnspecified()
        {
			this._TitleTemplate = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.TitleTemplate, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string PluralDescription
        {
			get
            {
				return this._PluralDescription;
			}
			set
            {
				this._PluralDescription = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.PluralDescription, true);
				}
			}
		}
		public void SetPluralDescriptionUnspecified()
        {
			this._PluralDescription = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.PluralDescription, false);
			}
		}
		[DataMember]
		[UnboundField]
		public int Ranking
        {
			get
            {
				return this._Ranking;
			}
			set
            {
				this._Ranking = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Ranking, true);
				}
			}
		}
		public void SetRankingUnspecified()
        {
			this._Ranking = 0;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Ranking, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string PrimaryTable
        {
			get
            {
				return this._PrimaryTable;
			}
			set
            {
				this._PrimaryTable = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.PrimaryTable, true);
				}
			}
		}
		public void SetPrimaryTableUnspecified()
        {
			this._PrimaryTable = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.PrimaryTable, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string LikeField
        {
			get
            {
				return this._LikeField;
			}
			set
            {
				this._LikeField = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.LikeField, true);
				}
			}
		}
		public void SetLikeFieldUnspecified()
        {
			this._LikeField = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.LikeField, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string Tags
        {
			get
            {
				return this._Tags;
			}
			set
            {
				this._Tags = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Tags, true);
				}
			}
		}
		public void SetTagsUnspecified()
        {
			this._Tags = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.Tags, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string DisplayName
        {
			get
            {
				return this._DisplayName;
			}
			set
            {
				this._DisplayName = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.DisplayName, true);
				}
			}
		}
		public void SetDisplayNameUnspecified()
        {
			this._DisplayName = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.DisplayName, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string QueryDescription
        {
			get
            {
				return this._QueryDescription;
			}
			set
            {
				this._QueryDescription = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryDescription, true);
				}
			}
		}
		public void SetQueryDescriptionUnspecified()
        {
			this._QueryDescription = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryDescription, false);
			}
		}
		[DataMember]
		[UnboundField]
		public bool ExternalQuery
        {
			get
            {
				return this._ExternalQuery;
			}
			set
            {
				this._ExternalQuery = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.ExternalQuery, true);
				}
			}
		}
		public void SetExternalQueryUnspecified()
        {
			this._ExternalQuery = false;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.ExternalQuery, false);
			}
		}
		[DataMember]
		[UnboundField]
		public bool UpdatableQuery
        {
			get
            {
				return this._UpdatableQuery;
			}
			set
            {
				this._UpdatableQuery = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.UpdatableQuery, true);
				}
			}
		}
		public void SetUpdatableQueryUnspecified()
        {
			this._UpdatableQuery = false;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.UpdatableQuery, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string QueryPhrase
        {
			get
            {
				return this._QueryPhrase;
			}
			set
            {
				this._QueryPhrase = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryPhrase, true);
				}
			}
		}
		public void SetQueryPhraseUnspecified()
        {
			this._QueryPhrase = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.QueryPhrase, false);
			}
		}
		[DataMember]
		[UnboundField]
		public string FileChecksum
        {
			get
            {
				return this._FileChecksum;
			}
			set
            {
				this._FileChecksum = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.FileChecksum, true);
				}
			}
		}
		public void SetFileChecksumUnspecified()
        {
			this._FileChecksum = string.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.FileChecksum, false);
			}
		}
		[DataMember]
		[UnboundField]
		public override System.Guid SysRowID
        {
			get
            {
				return this._SysRowID;
			}
			set
            {
				this._SysRowID = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.SysRowID, true);
				}
			}
		}
		public void SetSysRowIDUnspecified()
        {
			this._SysRowID = System.Guid.Empty;
			if (this._trackChanges)
            {
				SetSpecifiedProperty((int)ESIndexBAQRowColumnName.SysRowID, false);
			}
		}
		[DataMember]
		[UnboundField]
		public override string RowMod
        {
			get
            {
				return this._RowMod;
			}
			set
            {
				this._RowMod = value;
				if (this._trackChanges)
                {
					SetSpecifiedProperty((int)ESIndexBAQRowColumnName.RowMod, true);
				}
			}
		}
		[DataMember]
		[UnboundField]
		public override byte[] SpecifiedProperties
		{
			get
			{
				return _SpecifiedProperties;
			}
			set
			{
				_SpecifiedProperties = value;
			}
		}
		public override string GetTableName()
		{
			return "ESIndexBAQ";
		}
		public override string GetSchemaName()
        {
			return "";
		}
		public override string GetDatabaseTableName()
        {
			return "";
		}
		protected static void InitializeValues(ESIndexBAQRow row)
		{
			row._SearchIndexName = string.Empty;
			row._QueryID = string.Empty;
			row._Company = string.Empty;
			row._TitleTemplate = string.Empty;
			row._PluralDescription = string.Empty;
			row._Ranking = 0;
			row._PrimaryTable = string.Empty;
			row._LikeField = string.Empty;
			row._Tags = string.Empty;
			row._DisplayName = string.Empty;
			row._QueryDescription = string.Empty;
			row._ExternalQuery = false;
			row._UpdatableQuery = false;
			row._QueryPhrase = string.Empty;
			row._FileChecksum = string.Empty;
			row._SysRowID = System.Guid.Empty;
			row._RowMod = string.Empty;
		}
		public override void Deserialize(System.IO.Stream stream)
		{
			this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
			try
            {
				this._trackChanges = false;
				this.SearchIndexName = Ice.Utility.Serializer.DeserializeString(stream);
				this.QueryID = Ice.Utility.Serializer.DeserializeString(stream);
				this.Company = Ice.Utility.Serializer.DeserializeString(stream);
				this.TitleTemplate = Ice.Utility.Serializer.DeserializeString(stream);
				this.PluralDescription = Ice.Utility.Serializer.DeserializeString(stream);
				this.Ranking = Ice.Utility.Serializer.DeserializeInt32(stream);
				this.PrimaryTable = Ice.Utility.Serializer.DeserializeString(stream);
				this.LikeField = Ice.Utility.Serializer.DeserializeString(stream);
				this.Tags = Ice.Utility.Serializer.DeserializeString(stream);
				this.DisplayName = Ice.Utility.Serializer.DeserializeString(stream);
				this.QueryDescription = Ice.Utility.Serializer.DeserializeString(stream);
				this.ExternalQuery = Ice.Utility.Serializer.DeserializeBoolean(stream);
				this.UpdatableQuery = Ice.Utility.Serializer.DeserializeBoolean(stream);
				this.QueryPhrase = Ice.Utility.Serializer.DeserializeString(stream);
				this.FileChecksum = Ice.Utility.Serializer.DeserializeString(stream);
				this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
				this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
			}
			finally
            {
				this._trackChanges = true;
			}
		}
		public override void Serialize(System.IO.Stream stream)
		{
			Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
			Ice.Utility.Serializer.Serialize(this.SearchIndexName, stream);
			Ice.Utility.Serializer.Serialize(this.QueryID, stream);
			Ice.Utility.Serializer.Serialize(this.Company, stream);
			Ice.Utility.Serializer.Serialize(this.TitleTemplate, stream);
			Ice.Utility.Serializer.Serialize(this.PluralDescription, stream);
			Ice.Utility.Serializer.Serialize(this.Ranking, stream);
			Ice.Utility.Serializer.Serialize(this.PrimaryTable, stream);
			Ice.Utility.Serializer.Serialize(this.LikeField, stream);
			Ice.Utility.Serializer.Serialize(this.Tags, stream);
			Ice.Utility.Serializer.Serialize(this.DisplayName, stream);
			Ice.Utility.Serializer.Serialize(this.QueryDescription, stream);
			Ice.Utility.Serializer.Serialize(this.ExternalQuery, stream);
			Ice.Utility.Serializer.Serialize(this.UpdatableQuery, stream);
			Ice.Utility.Serializer.Serialize(this.QueryPhrase, stream);
			Ice.Utility.Serializer.Serialize(this.FileChecksum, stream);
			Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
			Ice.Utility.Serializer.Serialize(this.RowMod, stream);
		}

		public override GetKeyValuesDelegate KeyValuesDelegate
		{
			get
			{
				return delegate()
				{
					return new object[]
					{
						this.SearchIndexName, this.QueryID
					};
				};
			}
		}
		public override GetKeyNamesDelegate KeyNamesDelegate
		{
			get
			{
				return delegate()
				{
					return new string[]
					{
						"SearchIndexName",
						"QueryID"
					};
				};
			}
		}
		public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
		{
			get
			{
				return delegate()
				{
					return new KeyValuePair<string,object>[]
					{
						new KeyValuePair<string,object>("SearchIndexName", this.SearchIndexName),
						new KeyValuePair<string,object>("QueryID", this.QueryID)
					};
				};
			}
		}
		public override string ToString()
		{
			return this.SearchIndexName.ToString() + ", " + this.QueryID.ToString();
		}
		[DataContract(Name="ESIndexBAQRowColumnOrder")]
		public enum ESIndexBAQRowColumnName
		{
			[EnumMember]
			SearchIndexName,
			[EnumMember]
			QueryID,
			[EnumMember]
			Company,
			[EnumMember]
			TitleTemplate,
			[EnumMember]
			PluralDescription,
			[EnumMember]
			Ranking,
			[EnumMember]
			PrimaryTable,
			[EnumMember]
			LikeField,
			[EnumMember]
			Tags,
			[EnumMember]
			DisplayName,
			[EnumMember]
			QueryDescription,
			[EnumMember]
			ExternalQuery,
			[EnumMember]
			UpdatableQuery,
			[EnumMember]
			QueryPhrase,
			[EnumMember]
			FileChecksum,
			[EnumMember]
			SysRowID,
			[EnumMember]
			RowMod,
			[EnumMember]
			SpecifiedProperties,
		}
	}
}
