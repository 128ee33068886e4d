namespace Ice.Tablesets
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents the SearchableBAQ records.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [CollectionDataContract()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class SearchableBAQTable : IceTable<SearchableBAQRow>
    {
        /// <summary>
        /// Create a new SearchableBAQTable instance
        /// </summary>
        public SearchableBAQTable()
        {
        }

        /// <summary>
        /// Create a new SearchableBAQTable instance, setting the parent tableset
        /// </summary>
        /// <param name="parentTableset">the parent tableset</param>
        internal SearchableBAQTable(IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }

        /// <summary>
        /// Returns “ICE”, the SystemCode of the Ice.Tablesets.SearchableBAQTable.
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
        /// Returns “SearchableBAQ”, the TableName of the Ice.Tablesets.SearchableBAQTable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public override string TableName
        {
            get
            {
                return "SearchableBAQ";
            }
        }

        /// <summary>
        /// Returns “”, the SchemaName of the Ice.Tablesets.SearchableBAQTable.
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
        /// Returns “”, the DatabaseTableName of the Ice.Tablesets.SearchableBAQTable.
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
        /// Builds the child relations for the SearchableBAQTable 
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
    /// Represents a data row in the SearchableBAQ table. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [DataContract()]
    public class SearchableBAQRow : IceRow
    {
        private string _QueryID;
        
        private string _Company;
        
        private string _Description;
        
        private System.Guid _SysRowID;
        
        private string _RowMod;
        
        private byte[] _SpecifiedProperties;
         		
        [SuppressMessage("Microsoft.Naming", "CA1724")]
        [SuppressMessage("Microsoft.Maintainability","CA1502")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [DataContract(Name="SearchableBAQRowColumnOrder")]
        public enum SearchableBAQRowColumnName 
        {
			[EnumMember()] 
			QueryID, 

			[EnumMember()] 
			Company, 

			[EnumMember()] 
			Description, 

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
        public SearchableBAQRowColumnName ColumnNames;


        /// <summary>
        /// Create a new SearchableBAQRow instance
        /// </summary>
        public SearchableBAQRow()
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
            base.CreateSpecificProperties((int)SearchableBAQRowColumnName.SpecifiedProperties);
            InitializeValues(this);
        }
        
#region Column and Computed Field Property Accessors

		/// <summary>
		/// The QueryID column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public string QueryID
        {
            get 
            {
                return this._QueryID;
            }
            set 
            {
                this._QueryID = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.QueryID, true);
                }
            }
        }
		/// <summary>
		/// Resets the QueryID column's value and marks it as unspecified.
		/// </summary>
		public void SetQueryIDUnspecified()
		{
			this._QueryID = string.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.QueryID, false);
			}
		}
        /// <summary>
		/// The Company column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public string Company
        {
            get 
            {
                return this._Company;
            }
            set 
            {
                this._Company = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.Company, true);
                }
            }
        }
		/// <summary>
		/// Resets the Company column's value and marks it as unspecified.
		/// </summary>
		public void SetCompanyUnspecified()
		{
			this._Company = string.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.Company, false);
			}
		}
        /// <summary>
		/// The Description column's value.
		/// </summary>
		[DataMember()]
		[UnboundField()]

        public string Description
        {
            get 
            {
                return this._Description;
            }
            set 
            {
                this._Description = value;
                if (_trackChanges) {
                    this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.Description, true);
                }
            }
        }
		/// <summary>
		/// Resets the Description column's value and marks it as unspecified.
		/// </summary>
		public void SetDescriptionUnspecified()
		{
			this._Description = string.Empty;
			if ( this._trackChanges ) {
				this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.Description, false);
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
                    this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.SysRowID, true);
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
				this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.SysRowID, false);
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
                    this.SetSpecifiedProperty((int)SearchableBAQRowColumnName.RowMod, true);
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
        /// Returns "SearchableBAQ", the TableName of the Ice.Tablesets.SearchableBAQRow.
        /// </summary>
        public override string GetTableName()
        {
            return "SearchableBAQ";
        }

        /// <summary>
        /// Returns "", the SchemaName of the Ice.Tablesets.SearchableBAQRow.
        /// </summary>
        public override string GetSchemaName()
        {
            return ""; 
        }

        /// <summary>
        /// Returns "", the BaseTableName of the Ice.Tablesets.SearchableBAQRow.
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
        protected static void InitializeValues(SearchableBAQRow row)
        {
            row._QueryID = string.Empty;
            row._Company = string.Empty;
            row._Description = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        #region Serialization/Deserialization Methods
		/// <summary>
        /// Deserializes the row.
        /// </summary>
        /// <remarks>This method is meant for internal or database use only. Do not use in client code.</remarks>
		/// <param name="stream">The System.IO.Stream object used to deserialize the SearchableBAQRow.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202")]
        public override void Deserialize(System.IO.Stream stream)
        {
			this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
			try
			{
				this._trackChanges = false;
				this.QueryID = Ice.Utility.Serializer.DeserializeString(stream);
				this.Company = Ice.Utility.Serializer.DeserializeString(stream);
				this.Description = Ice.Utility.Serializer.DeserializeString(stream);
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
        /// <param name="stream">The System.IO.Stream object used to serialize the SearchableBAQRow.</param>
        public override void Serialize(System.IO.Stream stream)
        {
			Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
			Ice.Utility.Serializer.Serialize(this.QueryID, stream);
			Ice.Utility.Serializer.Serialize(this.Company, stream);
			Ice.Utility.Serializer.Serialize(this.Description, stream);
			Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
			Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
		#endregion Serialization/Deserialization Methods
        #endregion
    }
}
