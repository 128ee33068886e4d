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
    public class ESIndexBAQTableRow : IceRow
    {
        private string _DBTableName;
        private string _DBSchemaName;
        private bool _IsTempTable;
        private bool _IsSummaryTable;
        private string _TableName;
        private string _QueryID;
        private string _SearchIndexName;
        private System.Guid _SysRowID;
        private string _RowMod;
        private byte[] _SpecifiedProperties;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ESIndexBAQTableRow.ESIndexBAQTableRowColumnName ColumnNames;
        
        public ESIndexBAQTableRow()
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
            this.CreateSpecificProperties(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.SpecifiedProperties)));
            InitializeValues(this);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.DBTableName)), true);
                }
            }
        }
        public void SetDBTableNameUnspecified()
        {
            this._DBTableName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.DBTableName)), false);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.DBSchemaName)), true);
                }
            }
        }
        public void SetDBSchemaNameUnspecified()
        {
            this._DBSchemaName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.DBSchemaName)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool IsTempTable
        {
            get
            {
                return this._IsTempTable;
            }
            set
            {
                this._IsTempTable = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.IsTempTable)), true);
                }
            }
        }
        public void SetIsTempTableUnspecified()
        {
            this._IsTempTable = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.IsTempTable)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool IsSummaryTable
        {
            get
            {
                return this._IsSummaryTable;
            }
            set
            {
                this._IsSummaryTable = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.IsSummaryTable)), true);
                }
            }
        }
        public void SetIsSummaryTableUnspecified()
        {
            this._IsSummaryTable = false;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.IsSummaryTable)), false);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                this._TableName = value;
                if (this._trackChanges)
                {
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.TableName)), true);
                }
            }
        }
        public void SetTableNameUnspecified()
        {
            this._TableName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.TableName)), false);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.QueryID)), true);
                }
            }
        }
        public void SetQueryIDUnspecified()
        {
            this._QueryID = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.QueryID)), false);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.SearchIndexName)), true);
                }
            }
        }
        public void SetSearchIndexNameUnspecified()
        {
            this._SearchIndexName = string.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.SearchIndexName)), false);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.SysRowID)), true);
                }
            }
        }
        public void SetSysRowIDUnspecified()
        {
            this._SysRowID = System.Guid.Empty;
            if (this._trackChanges)
            {
                this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.SysRowID)), false);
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
                    this.SetSpecifiedProperty(((int)(ESIndexBAQTableRow.ESIndexBAQTableRowColumnName.RowMod)), true);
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
            return "ESIndexBAQTable";
        }

        public override string GetSchemaName()
        {
            return "";
        }
        
        public override string GetDatabaseTableName()
        {
            return "";
        }

        protected static void InitializeValues(ESIndexBAQTableRow row)
        {
            row._DBTableName = string.Empty;
            row._DBSchemaName = string.Empty;
            row._IsTempTable = false;
            row._IsSummaryTable = false;
            row._TableName = string.Empty;
            row._QueryID = string.Empty;
            row._SearchIndexName = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;

        }

        public override void Deserialize(System.IO.Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                _trackChanges = false;
                this.DBTableName = Ice.Utility.Serializer.DeserializeString(stream);
                this.DBSchemaName = Ice.Utility.Serializer.DeserializeString(stream);
                this.IsTempTable = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.IsSummaryTable = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.TableName = Ice.Utility.Serializer.DeserializeString(stream);
                this.QueryID = Ice.Utility.Serializer.DeserializeString(stream);
                this.SearchIndexName = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                _trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.DBTableName, stream);
            Ice.Utility.Serializer.Serialize(this.DBSchemaName, stream);
            Ice.Utility.Serializer.Serialize(this.IsTempTable, stream);
            Ice.Utility.Serializer.Serialize(this.IsSummaryTable, stream);
            Ice.Utility.Serializer.Serialize(this.TableName, stream);
            Ice.Utility.Serializer.Serialize(this.QueryID, stream);
            Ice.Utility.Serializer.Serialize(this.SearchIndexName, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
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
                            this.TableName};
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
                            "TableName"};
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
                            new KeyValuePair<string, object>("TableName", this.TableName)};
                };
            }
        }

        public override string ToString()
        {
            return this.SearchIndexName.ToString() + ", " + this.QueryID.ToString() + ", " + this.TableName.ToString();
        }

        [System.Runtime.Serialization.DataContractAttribute(Name="ESIndexBAQTableRowColumnOrder")]
        public enum ESIndexBAQTableRowColumnName
        {
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DBTableName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DBSchemaName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            IsTempTable,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            IsSummaryTable,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            TableName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            QueryID,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SearchIndexName,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties,
        }
    }
}
