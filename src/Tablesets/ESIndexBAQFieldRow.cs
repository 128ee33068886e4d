namespace Ice.Tablesets
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Ice;
    using Ice.Lib;
    using Ice.Tablesets;
    using System.ServiceModel;
    using System.Runtime.Serialization.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ESIndexBAQFieldRow : IceRow
    {
        private string _FieldName;
        private int _TitlePosition;
        private int _KeyPosition;
        private bool _IsIndexed;
        private bool _ShowInThumbnail;
        private bool _HideIfDefaultValue;
        private string _Alias;
        private string _SearchIndexName;
        private string _QueryID;
        private bool _IsSurrogateKeyField;
        private string _FieldLabel;
        private string _FieldType;
        private string _FieldFormat;
        private string _DBSchemaName;
        private string _DBTableName;
        private System.Guid _SysRowID;
        private string _LikeField;
        private string _SourceLikeField;
        private string _RowMod;
        private byte[] _SpecifiedProperties;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName ColumnNames;
        
        public ESIndexBAQFieldRow()
        {
            this.InitializeRow();
        }

        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {

            _trackChanges = false;
            this.InitializeRow();
        }

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserialized(StreamingContext context)
        {
            _trackChanges = true;
        }

        public override void InitializeRow()
        {
            base.InitializeRow();
            this.CreateSpecificProperties(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SpecifiedProperties)));
            InitializeValues(this);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldName)), true);
                }
            }
        }
        public void SetFieldNameUnspecified()
        {
            this._FieldName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldName)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public int TitlePosition
        {
            get
            {
                return this._TitlePosition;
            }
            set
            {
                this._TitlePosition = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.TitlePosition)), true);
                }
            }
        }
        public void SetTitlePositionUnspecified()
        {
            this._TitlePosition = -1;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.TitlePosition)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public int KeyPosition
        {
            get
            {
                return this._KeyPosition;
            }
            set
            {
                this._KeyPosition = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.KeyPosition)), true);
                }
            }
        }
        public void SetKeyPositionUnspecified()
        {
            this._KeyPosition = -1;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.KeyPosition)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool IsIndexed
        {
            get
            {
                return this._IsIndexed;
            }
            set
            {
                this._IsIndexed = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.IsIndexed)), true);
                }
            }
        }
        public void SetIsIndexedUnspecified()
        {
            this._IsIndexed = true;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.IsIndexed)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool ShowInThumbnail
        {
            get
            {
                return this._ShowInThumbnail;
            }
            set
            {
                this._ShowInThumbnail = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.ShowInThumbnail)), true);
                }
            }
        }
        public void SetShowInThumbnailUnspecified()
        {
            this._ShowInThumbnail = true;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.ShowInThumbnail)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool HideIfDefaultValue
        {
            get
            {
                return this._HideIfDefaultValue;
            }
            set
            {
                this._HideIfDefaultValue = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.HideIfDefaultValue)), true);
                }
            }
        }
        public void SetHideIfDefaultValueUnspecified()
        {
            this._HideIfDefaultValue = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.HideIfDefaultValue)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string Alias
        {
            get
            {
                return this._Alias;
            }
            set
            {
                this._Alias = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.Alias)), true);
                }
            }
        }
        public void SetAliasUnspecified()
        {
            this._Alias = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.Alias)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SearchIndexName)), true);
                }
            }
        }
        public void SetSearchIndexNameUnspecified()
        {
            this._SearchIndexName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SearchIndexName)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.QueryID)), true);
                }
            }
        }
        public void SetQueryIDUnspecified()
        {
            this._QueryID = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.QueryID)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool IsSurrogateKeyField
        {
            get
            {
                return this._IsSurrogateKeyField;
            }
            set
            {
                this._IsSurrogateKeyField = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.IsSurrogateKeyField)), true);
                }
            }
        }
        public void SetIsSurrogateKeyFieldUnspecified()
        {
            this._IsSurrogateKeyField = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.IsSurrogateKeyField)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string FieldLabel
        {
            get
            {
                return this._FieldLabel;
            }
            set
            {
                this._FieldLabel = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldLabel)), true);
                }
            }
        }
        public void SetFieldLabelUnspecified()
        {
            this._FieldLabel = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldLabel)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string FieldType
        {
            get
            {
                return this._FieldType;
            }
            set
            {
                this._FieldType = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldType)), true);
                }
            }
        }
        public void SetFieldTypeUnspecified()
        {
            this._FieldType = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldType)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string FieldFormat
        {
            get
            {
                return this._FieldFormat;
            }
            set
            {
                this._FieldFormat = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldFormat)), true);
                }
            }
        }
        public void SetFieldFormatUnspecified()
        {
            this._FieldFormat = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.FieldFormat)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string DBSchemaName
        {
            get
            {
                return this._DBSchemaName;
            }
            set
            {
                this._DBSchemaName = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.DBSchemaName)), true);
                }
            }
        }
        public void SetDBSchemaNameUnspecified()
        {
            this._DBSchemaName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.DBSchemaName)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string DBTableName
        {
            get
            {
                return this._DBTableName;
            }
            set
            {
                this._DBTableName = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.DBTableName)), true);
                }
            }
        }
        public void SetDBTableNameUnspecified()
        {
            this._DBTableName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.DBTableName)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SysRowID)), true);
                }
            }
        }
        public void SetSysRowIDUnspecified()
        {
            this._SysRowID = System.Guid.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SysRowID)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.LikeField)), true);
                }
            }
        }
        public void SetLikeFieldUnspecified()
        {
            this._LikeField = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.LikeField)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string SourceLikeField
        {
            get
            {
                return this._SourceLikeField;
            }
            set
            {
                this._SourceLikeField = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SourceLikeField)), true);
                }
            }
        }
        public void SetSourceLikeFieldUnspecified()
        {
            this._SourceLikeField = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.SourceLikeField)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQFieldRow.ESIndexBAQFieldRowColumnName.RowMod)), true);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return this._SpecifiedProperties;
            }
            set
            {
                this._SpecifiedProperties = value;
            }
        }
        
        public override string GetTableName()
        {
            return "ESIndexBAQField";
        }

        public override string GetSchemaName()
        {
            return "";
        }
        
        public override string GetDatabaseTableName()
        {
            return "";
        }

        protected static void InitializeValues(ESIndexBAQFieldRow row)
        {
            row._FieldName = string.Empty;
            row._TitlePosition = -1;
            row._KeyPosition = -1;
            row._IsIndexed = true;
            row._ShowInThumbnail = true;
            row._HideIfDefaultValue = false;
            row._Alias = string.Empty;
            row._SearchIndexName = string.Empty;
            row._QueryID = string.Empty;
            row._IsSurrogateKeyField = false;
            row._FieldLabel = string.Empty;
            row._FieldType = string.Empty;
            row._FieldFormat = string.Empty;
            row._DBSchemaName = string.Empty;
            row._DBTableName = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._LikeField = string.Empty;
            row._SourceLikeField = string.Empty;
            row._RowMod = string.Empty;

        }

        public override void Deserialize(System.IO.Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                _trackChanges = false;
                this.FieldName = Ice.Utility.Serializer.DeserializeString(stream);
                this.TitlePosition = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.KeyPosition = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.IsIndexed = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.ShowInThumbnail = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.HideIfDefaultValue = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.Alias = Ice.Utility.Serializer.DeserializeString(stream);
                this.SearchIndexName = Ice.Utility.Serializer.DeserializeString(stream);
                this.QueryID = Ice.Utility.Serializer.DeserializeString(stream);
                this.IsSurrogateKeyField = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.FieldLabel = Ice.Utility.Serializer.DeserializeString(stream);
                this.FieldType = Ice.Utility.Serializer.DeserializeString(stream);
                this.FieldFormat = Ice.Utility.Serializer.DeserializeString(stream);
                this.DBSchemaName = Ice.Utility.Serializer.DeserializeString(stream);
                this.DBTableName = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.LikeField = Ice.Utility.Serializer.DeserializeString(stream);
                this.SourceLikeField = Ice.Utility.Serializer.DeserializeString(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                _trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.FieldName, stream);
            Ice.Utility.Serializer.Serialize(this.TitlePosition, stream);
            Ice.Utility.Serializer.Serialize(this.KeyPosition, stream);
            Ice.Utility.Serializer.Serialize(this.IsIndexed, stream);
            Ice.Utility.Serializer.Serialize(this.ShowInThumbnail, stream);
            Ice.Utility.Serializer.Serialize(this.HideIfDefaultValue, stream);
            Ice.Utility.Serializer.Serialize(this.Alias, stream);
            Ice.Utility.Serializer.Serialize(this.SearchIndexName, stream);
            Ice.Utility.Serializer.Serialize(this.QueryID, stream);
            Ice.Utility.Serializer.Serialize(this.IsSurrogateKeyField, stream);
            Ice.Utility.Serializer.Serialize(this.FieldLabel, stream);
            Ice.Utility.Serializer.Serialize(this.FieldType, stream);
            Ice.Utility.Serializer.Serialize(this.FieldFormat, stream);
            Ice.Utility.Serializer.Serialize(this.DBSchemaName, stream);
            Ice.Utility.Serializer.Serialize(this.DBTableName, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.LikeField, stream);
            Ice.Utility.Serializer.Serialize(this.SourceLikeField, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }

        public override GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return () => {
                    return new object[] { 
                            this.SearchIndexName,
                            this.QueryID,
                            this.FieldName};
                };
            }
        }

        public override GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return () => {
                    return new string[] { 
                            "SearchIndexName",
                            "QueryID",
                            "FieldName"};
                };
            }
        }

        public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return () => {
                    return new KeyValuePair<string, object>[] { 
                            new KeyValuePair<string, object>("SearchIndexName", this.SearchIndexName), 
                            new KeyValuePair<string, object>("QueryID", this.QueryID), 
                            new KeyValuePair<string, object>("FieldName", this.FieldName)};
                };
            }
        }

        public override string ToString()
        {
            return this.SearchIndexName.ToString() + ", " + this.QueryID.ToString() + ", " + this.FieldName.ToString();
        }

        [System.Runtime.Serialization.DataContractAttribute(Name="ESIndexBAQFieldRowColumnOrder")]
        public enum ESIndexBAQFieldRowColumnName
        {
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FieldName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            TitlePosition,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            KeyPosition,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            IsIndexed,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            ShowInThumbnail,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            HideIfDefaultValue,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Alias,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SearchIndexName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            QueryID,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            IsSurrogateKeyField,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FieldLabel,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FieldType,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FieldFormat,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DBSchemaName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DBTableName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            LikeField,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SourceLikeField,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties,
        }
    }
}
