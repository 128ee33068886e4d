namespace Ice.Tablesets
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents the ESIndexLog records.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [CollectionDataContract()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class ESIndexLogTable : IceTable<ESIndexLogRow>
    {
        /// <summary>
        /// Create a new ESIndexLogTable instance
        /// </summary>
        public ESIndexLogTable()
        {
        }

        /// <summary>
        /// Create a new ESIndexLogTable instance, setting the parent tableset
        /// </summary>
        /// <param name="parentTableset">the parent tableset</param>
        internal ESIndexLogTable(IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }

        /// <summary>
        /// Returns “ICE”, the SystemCode of the Ice.Tablesets.ESIndexLogTable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public override string SystemCode
        {
            get
            {
                return "ICE";
            }
        }

        /// <summary>
        /// Returns “ESIndexLog”, the TableName of the Ice.Tablesets.ESIndexLogTable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public override string TableName
        {
            get
            {
                return "ESIndexLog";
            }
        }

        /// <summary>
        /// Returns “”, the SchemaName of the Ice.Tablesets.ESIndexLogTable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public override string SchemaName
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns “”, the DatabaseTableName of the Ice.Tablesets.ESIndexLogTable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public override string DatabaseTableName
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns a function that checks whether a row with the BuildID of the given DataRow exists in the table.
        /// </summary>
        public override FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                return (xTable, dr) => ((ESIndexLogTable)xTable).Any(rr => rr.BuildID == (System.Guid)dr["BuildID"]);
            }
        }

        /// <summary>
        /// Returns the parent tableset.
        /// </summary>
        public override IceTableset Tableset
        {
            get
            {
                return _parentTableset;
            }
        }

        /// <summary>
        /// Builds the child relations for the ESIndexLogTable 
        /// </summary>
        /// <returns>System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation></returns>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
        /// <summary>
        /// Returns the Ice.Tableset.TableRelation to the ESIndexBAQField table, joined on SearchIndexName and QueryID.
        /// </summary>
        public Ice.Tableset.TableRelation ESIndexBAQToESIndexBAQFieldRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(this,
                    this.Tableset.GetTable("ESIndexBAQField"),
                    new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName"),
                    new Ice.Tableset.ColumnRelation("QueryID", "QueryID")
                    );
            }
        }
        /// <summary>
        /// Returns the Ice.Tableset.TableRelation to the ESIndexBAQ table, joined on SearchIndexName.
        /// </summary>
        public Ice.Tableset.TableRelation ESIndexToESIndexBAQRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(this,
                    this.Tableset.GetTable("ESIndexBAQ"),
                    new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName")
                    );
            }
        }
    }

    /// <summary>
    /// Represents a data row in the ESIndexLog table. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [DataContract()]
    public class ESIndexLogRow : IceRow
    {
        private System.Guid _BuildID;
        
        private int _CrawlRecords;
        
        private int _DistinctWords;
        
        private decimal _TotalDuration;
        
        private int _Exceptions;
        
        private int _RecordCount;
        
        private string _SearchIndexName;
        
        private System.Nullable<System.DateTime> _Start;
        
        private System.Guid _SysRowID;
        
        private string _RowMod;
        
        private byte[] _SpecifiedProperties;
         		
        [SuppressMessage("Microsoft.Naming", "CA1724")]
        [SuppressMessage("Microsoft.Maintainability","CA1502")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [DataContract(Name="ESIndexLogRowColumnOrder")]
        public enum ESIndexLogRowColumnName 
        {
			[EnumMember()] 
			BuildID, 

			[EnumMember()] 
			CrawlRecords, 

			[EnumMember()] 
			DistinctWords, 

			[EnumMember()] 
			TotalDuration, 

			[EnumMember()] 
			Exceptions, 

			[EnumMember()] 
			RecordCount, 

			[EnumMember()] 
			SearchIndexName, 

			[EnumMember()] 
			Start, 

			[EnumMember()] 
			SysRowID, 

			[EnumMember()] 
			RowMod, 

			[EnumMember()] 
			SpecifiedProperties
        }
    	/// <summary>
    	/// Exposes the table column names to the client
    	/// </summary>
        [DataMember()]
		[SuppressMessage("Microsoft.Minor Code Smell", "S1104")]
        public ESIndexLogRowColumnName ColumnNames;


        /// <summary>
        /// Create a new ESIndexLogRow instance
        /// </summary>
        public ESIndexLogRow()
            : base()
        {
            this.InitializeRow();
        }
        #region Serialization/Deserialization
        [System.Runtime.Serialization.OnDeserializing()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801")]
        public void OnDeserializing(StreamingContext context)
        {
            _trackChanges = false;
            this.InitializeRow();
        }
    
        [System.Runtime.Serialization.OnDeserialized()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801")]
        public void OnDeserialized(StreamingContext context)
        {
            _trackChanges = true;
        }
        #endregion
            
        #region Methods

        /// <summary>
        /// Initializes all table columns. 
        /// </summary>
        /// <remarks>This method is meant for internal or database use only. Do not use in client code.</remarks>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
        public override void InitializeRow()
        {
            base.InitializeRow();
            base.CreateSpecificProperties((int)ESIndexLogRowColumnName.SpecifiedProperties);
            InitializeValues(this);
        }
        
#region Column and Computed Field Property Accessors

		/// <summary>
		/// The BuildID column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public System.Guid BuildID
        {
            get 
            {
                return this._BuildID;
            }
            set 
            {
                this._BuildID = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.BuildID, true);
                }
            }
        }
		/// <summary>
		/// Resets the BuildID column's value and marks it as unspecified.
		/// </summary>
		public void SetBuildIDUnspecified()
		{
			this._BuildID = System.Guid.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.BuildID, false);
			}
		}
        /// <summary>
		/// The CrawlRecords column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public int CrawlRecords
        {
            get 
            {
                return this._CrawlRecords;
            }
            set 
            {
                this._CrawlRecords = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.CrawlRecords, true);
                }
            }
        }
		/// <summary>
		/// Resets the CrawlRecords column's value and marks it as unspecified.
		/// </summary>
		public void SetCrawlRecordsUnspecified()
		{
			this._CrawlRecords = 0;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.CrawlRecords, false);
			}
		}
        /// <summary>
		/// The DistinctWords column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public int DistinctWords
        {
            get 
            {
                return this._DistinctWords;
            }
            set 
            {
                this._DistinctWords = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.DistinctWords, true);
                }
            }
        }
		/// <summary>
		/// Resets the DistinctWords column's value and marks it as unspecified.
		/// </summary>
		public void SetDistinctWordsUnspecified()
		{
			this._DistinctWords = 0;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.DistinctWords, false);
			}
		}
        /// <summary>
		/// The TotalDuration column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public decimal TotalDuration
        {
            get 
            {
                return this._TotalDuration;
            }
            set 
            {
                this._TotalDuration = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.TotalDuration, true);
                }
            }
        }
		/// <summary>
		/// Resets the TotalDuration column's value and marks it as unspecified.
		/// </summary>
		public void SetTotalDurationUnspecified()
		{
			this._TotalDuration = default(decimal);
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.TotalDuration, false);
			}
		}
        /// <summary>
		/// The Exceptions column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public int Exceptions
        {
            get 
            {
                return this._Exceptions;
            }
            set 
            {
                this._Exceptions = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.Exceptions, true);
                }
            }
        }
		/// <summary>
		/// Resets the Exceptions column's value and marks it as unspecified.
		/// </summary>
		public void SetExceptionsUnspecified()
		{
			this._Exceptions = 0;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.Exceptions, false);
			}
		}
        /// <summary>
		/// The RecordCount column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public int RecordCount
        {
            get 
            {
                return this._RecordCount;
            }
            set 
            {
                this._RecordCount = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.RecordCount, true);
                }
            }
        }
		/// <summary>
		/// Resets the RecordCount column's value and marks it as unspecified.
		/// </summary>
		public void SetRecordCountUnspecified()
		{
			this._RecordCount = 0;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.RecordCount, false);
			}
		}
        /// <summary>
		/// The SearchIndexName column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public string SearchIndexName
        {
            get 
            {
                return this._SearchIndexName;
            }
            set 
            {
                this._SearchIndexName = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.SearchIndexName, true);
                }
            }
        }
		/// <summary>
		/// Resets the SearchIndexName column's value and marks it as unspecified.
		/// </summary>
		public void SetSearchIndexNameUnspecified()
		{
			this._SearchIndexName = string.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.SearchIndexName, false);
			}
		}
        /// <summary>
		/// The Start column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public System.Nullable<System.DateTime> Start
        {
            get 
            {
                return this._Start;
            }
            set 
            {
                this._Start = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.Start, true);
                }
            }
        }
		/// <summary>
		/// Resets the Start column's value and marks it as unspecified.
		/// </summary>
		public void SetStartUnspecified()
		{
			this._Start = default(System.Nullable<System.DateTime>);
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.Start, false);
			}
		}
        /// <summary>
		/// The SysRowID column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public override System.Guid SysRowID
        {
            get 
            {
                return this._SysRowID;
            }
            set 
            {
                this._SysRowID = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.SysRowID, true);
                }
            }
        }
		/// <summary>
		/// Resets the SysRowID column's value and marks it as unspecified.
		/// </summary>
		public void SetSysRowIDUnspecified()
		{
			this._SysRowID = System.Guid.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.SysRowID, false);
			}
		}
        /// <summary>
		/// The RowMod column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public override string RowMod
        {
            get 
            {
                return this._RowMod;
            }
            set 
            {
                this._RowMod = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)ESIndexLogRowColumnName.RowMod, true);
                }
            }
        }
        /// <summary>
        /// A byte array indicating which values have been explicitly set.
        /// </summary>
        [DataMember()]
		[UnboundField()]

        public override byte[] SpecifiedProperties
        {
            get
            {
                return this._SpecifiedProperties;
            }
            set
            {
                _SpecifiedProperties = value;
            }
        }
#endregion

        /// <summary>
        /// Returns "ESIndexLog", the TableName of the Ice.Tablesets.ESIndexLogRow.
        /// </summary>
        public override string GetTableName()
        {
            return "ESIndexLog";
        }

        /// <summary>
        /// Returns "", the SchemaName of the Ice.Tablesets.ESIndexLogRow.
        /// </summary>
        public override string GetSchemaName()
        {
            return ""; 
        }

        /// <summary>
        /// Returns "", the BaseTableName of the Ice.Tablesets.ESIndexLogRow.
        /// </summary>
        public override string GetDatabaseTableName()
        {
            return "";
        }
        		
		/// <summary>
		/// Initializes the row's values to their defaults.
		/// </summary>
		/// <param name="row">The row you wish to initialize.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000")]
        protected static void InitializeValues(ESIndexLogRow row)
        {
            row._BuildID = System.Guid.Empty;
            row._CrawlRecords = 0;
            row._DistinctWords = 0;
            row._TotalDuration = default(decimal);
            row._Exceptions = 0;
            row._RecordCount = 0;
            row._SearchIndexName = string.Empty;
            row._Start = default(System.Nullable<System.DateTime>);
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        #region Serialization/Deserialization Methods
		/// <summary>
        /// Deserializes the row.
        /// </summary>
        /// <remarks>This method is meant for internal or database use only. Do not use in client code.</remarks>
		/// <param name="stream">The System.IO.Stream object used to deserialize the ESIndexLogRow.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202")]
        public override void Deserialize(System.IO.Stream stream)
        {
			this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
			try
			{
				this._trackChanges = false;
				this.BuildID = Ice.Utility.Serializer.DeserializeGuid(stream);
				this.CrawlRecords = Ice.Utility.Serializer.DeserializeInt32(stream);
				this.DistinctWords = Ice.Utility.Serializer.DeserializeInt32(stream);
				this.TotalDuration = Ice.Utility.Serializer.DeserializeDecimal(stream);
				this.Exceptions = Ice.Utility.Serializer.DeserializeInt32(stream);
				this.RecordCount = Ice.Utility.Serializer.DeserializeInt32(stream);
				this.SearchIndexName = Ice.Utility.Serializer.DeserializeString(stream);
				this.Start = Ice.Utility.Serializer.DeserializeNullableDateTime(stream);
				this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
				this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
			}
            finally
            {
                this._trackChanges = true;
            }
		}
    
        /// <summary>
        /// Serializes the row.
        /// </summary>
        /// <remarks>This method is meant for internal or database use only. Do not use in client code.</remarks>
        /// <param name="stream">The System.IO.Stream object used to serialize the ESIndexLogRow.</param>
        public override void Serialize(System.IO.Stream stream)
        {
			Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
			Ice.Utility.Serializer.Serialize(this.BuildID, stream);
			Ice.Utility.Serializer.Serialize(this.CrawlRecords, stream);
			Ice.Utility.Serializer.Serialize(this.DistinctWords, stream);
			Ice.Utility.Serializer.Serialize(this.TotalDuration, stream);
			Ice.Utility.Serializer.Serialize(this.Exceptions, stream);
			Ice.Utility.Serializer.Serialize(this.RecordCount, stream);
			Ice.Utility.Serializer.Serialize(this.SearchIndexName, stream);
			Ice.Utility.Serializer.Serialize(this.Start, stream);
			Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
			Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
		#endregion Serialization/Deserialization Methods

        #region Key Accessors and key methods
        /// <summary>
        /// Returns a reference to the a function that returns the Primary Key values for this ESIndexLogRow as an Object array containing the BuildID.
        /// </summary>
        public override GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return delegate()
                           {
                               return new object[] { this.BuildID };
                           };
            }
        }
        /// <summary>
        /// Returns a reference to the a function that returns the names of the Primary Key Columns for this ESIndexLogRow as a string array containing "BuildID".
        /// </summary>
        public override GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return delegate()
                           {
                               return new string[] { "BuildID" };
                           };
            }
        }
        /// <summary>
        /// Returns a reference to the a function that returns the Names and Primary Key Values for this ESIndexLogRow as an array of KeyValuePairs<string, object> containing [ "BuildID", BuildID ].
        /// </summary>
        public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return delegate()
                           {
                               return new KeyValuePair<string, object>[]{
                    new KeyValuePair<string, object>("BuildID", this.BuildID)};
                           };
            }
        }
        #endregion
        /// <summary>
        /// Returns a string representation of the the ESIndexLogRow
        /// </summary>
        public override string ToString()
        {
            return this.BuildID.ToString();
        }
        #endregion
    }
}
