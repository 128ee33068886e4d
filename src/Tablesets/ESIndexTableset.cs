/*
 * Defines a tableset of six tables and gives full code for two table classes and one row class.
 * The tableset creates each table on first read and passes itself in, and the table classes use
 * that link to find related tables by name. ESIndexRow holds one row of values. Its setters record
 * assigned columns by enum ordinal while a tracking flag is on. Serialize and Deserialize write
 * and read the columns in one fixed order that both must share.
 */
using System;
using System.Linq;
namespace Ice.Tablesets
{
    /// <summary>
    /// Groups the index tables. Each table property creates its table lazily and hands it this
    /// tableset as parent, so every table answers Tableset with this same instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class ESIndexTableset : IceTableset
    {
        
        /// <summary>
        /// Cache for Tables, built on first access and then returned unchanged, since nothing else
        /// in this class assigns it.
        /// </summary>
        private System.Collections.Generic.List<Ice.Tablesets.IIceTable> _tables;
        
        private ESIndexTable _ESIndex;
        
        private ESIndexBAQTable _ESIndexBAQ;
        
        private ESIndexBAQFieldTable _ESIndexBAQField;
        
        private ESIndexBAQTableTable _ESIndexBAQTable;
        
        private ESIndexLogTable _ESIndexLog;
        
        private SearchableBAQTable _SearchableBAQ;
        
        public override string Name
        {
            get
            {
                return "ESIndexTableset";
            }
        }
        
        /// <summary>
        /// Builds the list once, in a fixed order with ESIndex first and SearchableBAQ last, by
        /// reading each table property. Reading Tables therefore forces creation of all six tables
        /// even if none existed before.
        /// </summary>
        public override global::System.Collections.Generic.List<Ice.Tablesets.IIceTable> Tables
        {
            get
            {
                if ((this._tables == null))
                {
                    this._tables = new System.Collections.Generic.List<Ice.Tablesets.IIceTable>(new IIceTable[] {
                                this.ESIndex,
                                this.ESIndexBAQ,
                                this.ESIndexBAQField,
                                this.ESIndexBAQTable,
                                this.ESIndexLog,
                                this.SearchableBAQ});
                }
                return this._tables;
            }
        }
        
        /// <summary>
        /// Creates the ESIndex table on first read with this tableset as parent and returns the
        /// same instance afterwards. Because the property has no setter, the instance also matches
        /// the one held in Tables.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ESIndexTable ESIndex
        {
            get
            {
                if ((this._ESIndex == null))
                {
                    this._ESIndex = new ESIndexTable(this);
                }
                return this._ESIndex;
            }
        }
        
        /// <summary>
        /// Lazily created like ESIndex. The ESIndex table fetches this table by the name
        /// "ESIndexBAQ" when it builds its child relation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ESIndexBAQTable ESIndexBAQ
        {
            get
            {
                if ((this._ESIndexBAQ == null))
                {
                    this._ESIndexBAQ = new ESIndexBAQTable(this);
                }
                return this._ESIndexBAQ;
            }
        }
        
        /// <summary>
        /// Lazily created like the others. ESIndexBAQ looks this table up by the name
        /// "ESIndexBAQField" for its child relation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ESIndexBAQFieldTable ESIndexBAQField
        {
            get
            {
                if ((this._ESIndexBAQField == null))
                {
                    this._ESIndexBAQField = new ESIndexBAQFieldTable(this);
                }
                return this._ESIndexBAQField;
            }
        }
        
        /// <summary>
        /// Lazily created on first read. The property name repeats "Table" because the table it
        /// returns is itself named ESIndexBAQTable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ESIndexBAQTableTable ESIndexBAQTable
        {
            get
            {
                if ((this._ESIndexBAQTable == null))
                {
                    this._ESIndexBAQTable = new ESIndexBAQTableTable(this);
                }
                return this._ESIndexBAQTable;
            }
        }
        
        /// <summary>
        /// Lazily created on first read, with this tableset as parent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ESIndexLogTable ESIndexLog
        {
            get
            {
                if ((this._ESIndexLog == null))
                {
                    this._ESIndexLog = new ESIndexLogTable(this);
                }
                return this._ESIndexLog;
            }
        }
        
        /// <summary>
        /// Lazily created on first read. It is the last entry in Tables.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual SearchableBAQTable SearchableBAQ
        {
            get
            {
                if ((this._SearchableBAQ == null))
                {
                    this._SearchableBAQ = new SearchableBAQTable(this);
                }
                return this._SearchableBAQ;
            }
        }
    }
    
    /// <summary>
    /// Collection of ESIndexRow whose single key column is SearchIndexName. As a collection data
    /// contract it serializes as a list of its rows.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [global::System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class ESIndexTable : IceTable<ESIndexRow>
    {
        
        /// <summary>
        /// Leaves _parentTableset unassigned here, so Tableset, and the relation properties that
        /// call GetTable on it, depend on the parent being set by other means.
        /// </summary>
        public ESIndexTable()
        {
        }
        
        /// <summary>
        /// Used by the tableset's lazy getters, so a table created that way can reach its sibling
        /// tables through Tableset.
        /// </summary>
        internal ESIndexTable(IceTableset parentTableset)
        {
            this._parentTableset = parentTableset;
        }
        
        public override string SystemCode
        {
            get
            {
                // Returns the same system code as ESIndexBAQTable.
                return "ICE";
            }
        }
        
        public override string TableName
        {
            get
            {
                // Returns the same name that ESIndexRow.GetTableName returns.
                return "ESIndex";
            }
        }
        
        public override string SchemaName
        {
            get
            {
                return "";
            }
        }
        
        public override string DatabaseTableName
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// Returns a delegate that answers whether a DataRow's key is already present in this
        /// table.
        /// </summary>
        public override FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                // Casts xTable to ESIndexTable, so passing a table of another type throws
                // InvalidCastException. It then compares each row's SearchIndexName with
                // dr["SearchIndexName"], ignoring case. For example, a row holding "Parts" matches
                // a DataRow holding "PARTS". The column value must be a string, because a DBNull
                // value fails the cast.
                return (IIceTable xTable, System.Data.DataRow dr) => ((ESIndexTable)(xTable)).Any((rr) => string.Equals(rr.SearchIndexName, ((string)(dr["SearchIndexName"])), StringComparison.OrdinalIgnoreCase));
            }
        }
        
        public override IceTableset Tableset
        {
            get
            {
                return this._parentTableset;
            }
        }

        /// <summary>
        /// Iterator that yields one relation, ESIndex to ESIndexBAQ. Each enumeration reads the
        /// property again and so builds a new TableRelation object.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield return this.ESIndexToESIndexBAQRelation;
        }

        public Ice.Tableset.TableRelation ESIndexBAQToESIndexBAQFieldRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQField"), new Ice.Tableset.ColumnRelation[] {
                            new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName"),
                            new Ice.Tableset.ColumnRelation("QueryID", "QueryID")});
            }
        }

        /// <summary>
        /// Relation from this table to ESIndexBAQ, joined on SearchIndexName in both tables. It is
        /// built anew on every read.
        /// </summary>
        public Ice.Tableset.TableRelation ESIndexToESIndexBAQRelation
        {
            get
            {
                // The child table is resolved by name through Tableset, so this property needs a
                // parent tableset that holds a table named "ESIndexBAQ".
                return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQ"), new Ice.Tableset.ColumnRelation[] {
                            new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName")});
            }
        }
    }

    /// <summary>
    /// One ESIndex record. Each column has a backing field and a property whose setter records the
    /// assignment. Most columns also have a method that resets the value to its default and clears
    /// that record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class ESIndexRow : IceRow
    {
        
        private string _SearchIndexName;
        
        private string _TemplateName;
        
        private string _CompanyList;
        
        private string _AzureDirectoryID;
        
        private string _AzureNativeAppID;
        
        private string _AzureWebAppID;
        
        private string _Binding;
        
        private string _DNSIdentity;
        
        private string _BrironixPassword;
        
        private string _BrironixUser;
        
        private int _OperationTimeout;
        
        private bool _UseCertificate;
        
        private string _AppServerURL;
        
        private string _SearchURL;
        
        private string _Status;
        
        private System.Guid _SysRowID;
        
        private string _RowMod;
        
        /// <summary>
        /// Backing store for SpecifiedProperties. Serialize writes it before any column, and
        /// Deserialize reads it first and replaces it whole.
        /// </summary>
        private byte[] _SpecifiedProperties;
        
        /// <summary>
        /// Serialized as a data member. Nothing in this class assigns it, so it keeps the enum's
        /// default value unless set from outside.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ESIndexRow.ESIndexRowColumnName ColumnNames;
        
        /// <summary>
        /// Runs InitializeRow so a new row starts with empty strings, zero, false and Guid.Empty
        /// instead of nulls.
        /// </summary>
        public ESIndexRow()
        {
            this.InitializeRow();
        }
        
        /// <summary>
        /// Runs before data-contract deserialization fills the row.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Turns tracking off first, so the property setters the serializer calls do not change
            // the flags being read back through SpecifiedProperties.
            this._trackChanges = false;
            // The serializer does not run the constructor, so this call supplies the defaults and
            // the flag store it would have set up.
            this.InitializeRow();
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Turns tracking back on, so assignments made after loading are recorded again.
            this._trackChanges = true;
        }
        
        /// <summary>
        /// Order matters here. The base initializes first, then the flag store is created, then the
        /// defaults are written.
        /// </summary>
        public override void InitializeRow()
        {
            base.InitializeRow();
            // Passes 17, the SpecifiedProperties ordinal, which equals the number of columns
            // numbered 0 to 16 before it. A new column needs an ordinal below SpecifiedProperties,
            // and that value must grow by one.
            base.CreateSpecificProperties((int)ESIndexRowColumnName.SpecifiedProperties);
            // Writes the backing fields directly, bypassing the setters, so the defaults never
            // call SetSpecifiedProperty.
            ESIndexRow.InitializeValues(this);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string SearchIndexName
        {
            get
            {
                return this._SearchIndexName;
            }
            set
            {
                // Stores the value as given, including null, with no trimming or length check.
                this._SearchIndexName = value;
                // Passes ordinal 0 and true only while tracking is on. Inside Deserialize and the
                // data-contract callbacks the flag is therefore left as loaded.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SearchIndexName, true);
            }
        }
        
        /// <summary>
        /// Resets to the same empty string that InitializeValues uses and passes false. The column
        /// then reads the same as on a new row but is reported as not assigned.
        /// </summary>
        public void SetSearchIndexNameUnspecified()
        {
            _SearchIndexName = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SearchIndexName, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string TemplateName
        {
            get
            {
                return this._TemplateName;
            }
            set
            {
                this._TemplateName = value;
                // Same pattern as SearchIndexName, with ordinal 1.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.TemplateName, true);
            }
        }
        
        public void SetTemplateNameUnspecified()
        {
            _TemplateName = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.TemplateName, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string CompanyList
        {
            get
            {
                return this._CompanyList;
            }
            set
            {
                this._CompanyList = value;
                // Stored as a single string; this class does not split or check the list.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.CompanyList, true);
            }
        }
        
        public void SetCompanyListUnspecified()
        {
            _CompanyList = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.CompanyList, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string AzureDirectoryID
        {
            get
            {
                return this._AzureDirectoryID;
            }
            set
            {
                this._AzureDirectoryID = value;
                // Ordinal 3. Like every string column, it keeps whatever value is assigned,
                // without checks.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureDirectoryID, true);
            }
        }
        
        public void SetAzureDirectoryIDUnspecified()
        {
            _AzureDirectoryID = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureDirectoryID, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string AzureNativeAppID
        {
            get
            {
                return this._AzureNativeAppID;
            }
            set
            {
                this._AzureNativeAppID = value;
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureNativeAppID, true);
            }
        }
        
        public void SetAzureNativeAppIDUnspecified()
        {
            _AzureNativeAppID = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureNativeAppID, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string AzureWebAppID
        {
            get
            {
                return this._AzureWebAppID;
            }
            set
            {
                this._AzureWebAppID = value;
                // Ordinal 5. The Azure*ID columns are three independent strings; nothing here ties
                // them together.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureWebAppID, true);
            }
        }
        
        public void SetAzureWebAppIDUnspecified()
        {
            _AzureWebAppID = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AzureWebAppID, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string Binding
        {
            get
            {
                return this._Binding;
            }
            set
            {
                this._Binding = value;
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.Binding, true);
            }
        }
        
        public void SetBindingUnspecified()
        {
            _Binding = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.Binding, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string DNSIdentity
        {
            get
            {
                return this._DNSIdentity;
            }
            set
            {
                this._DNSIdentity = value;
                // Ordinal 7. Setting the value records the column as assigned even when the new
                // value equals the old one.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.DNSIdentity, true);
            }
        }
        
        public void SetDNSIdentityUnspecified()
        {
            _DNSIdentity = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.DNSIdentity, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string BrironixPassword
        {
            get
            {
                return this._BrironixPassword;
            }
            set
            {
                this._BrironixPassword = value;
                // Ordinal 8. Held as an ordinary string field, and Serialize writes it like any
                // other column.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.BrironixPassword, true);
            }
        }
        
        public void SetBrironixPasswordUnspecified()
        {
            _BrironixPassword = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.BrironixPassword, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string BrironixUser
        {
            get
            {
                return this._BrironixUser;
            }
            set
            {
                this._BrironixUser = value;
                // Ordinal 9. It is serialized just before OperationTimeout.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.BrironixUser, true);
            }
        }
        
        public void SetBrironixUserUnspecified()
        {
            _BrironixUser = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.BrironixUser, false);
        }
        
        /// <summary>
        /// Plain int with no range check, so zero and negative values are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public int OperationTimeout
        {
            get
            {
                return this._OperationTimeout;
            }
            set
            {
                this._OperationTimeout = value;
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.OperationTimeout, true);
            }
        }
        
        public void SetOperationTimeoutUnspecified()
        {
            // Resets to 0, the same default InitializeValues sets.
            _OperationTimeout = 0;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.OperationTimeout, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public bool UseCertificate
        {
            get
            {
                return this._UseCertificate;
            }
            set
            {
                this._UseCertificate = value;
                // Ordinal 11. It is serialized as a boolean between OperationTimeout and
                // AppServerURL.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.UseCertificate, true);
            }
        }
        
        public void SetUseCertificateUnspecified()
        {
            // Resets to false. A row whose flag is false because it was never set reads the same
            // as one explicitly set to false; only the recorded assignment tells them apart.
            _UseCertificate = false;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.UseCertificate, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string AppServerURL
        {
            get
            {
                return this._AppServerURL;
            }
            set
            {
                this._AppServerURL = value;
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AppServerURL, true);
            }
        }
        
        public void SetAppServerURLUnspecified()
        {
            _AppServerURL = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.AppServerURL, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string SearchURL
        {
            get
            {
                return this._SearchURL;
            }
            set
            {
                this._SearchURL = value;
                // Ordinal 13. The URL string is stored without format checks.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SearchURL, true);
            }
        }
        
        public void SetSearchURLUnspecified()
        {
            _SearchURL = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SearchURL, false);
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundFieldAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                // Ordinal 14. Any string is accepted.
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.Status, true);
            }
        }
        
        public void SetStatusUnspecified()
        {
            _Status = string.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.Status, false);
        }
        
        /// <summary>
        /// Overrides the base row's SysRowID and uses the same tracking rule as the other columns,
        /// with ordinal 15.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SysRowID, true);
            }
        }
        
        public void SetSysRowIDUnspecified()
        {
            // Resets to Guid.Empty, matching the default that InitializeValues sets.
            _SysRowID = System.Guid.Empty;
            if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.SysRowID, false);
        }
        
        /// <summary>
        /// Ordinal 16. Unlike the other columns, it has no matching Set…Unspecified method in this
        /// class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                if (_trackChanges) this.SetSpecifiedProperty((int)ESIndexRowColumnName.RowMod, true);
            }
        }

        /// <summary>
        /// The setter only replaces the array and never calls SetSpecifiedProperty, because this
        /// property is the flag store itself rather than a tracked column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            // Matches ESIndexTable.TableName.
            return "ESIndex";
        }
        
        public override string GetSchemaName()
        {
            return "";
        }
        
        public override string GetDatabaseTableName()
        {
            return "";
        }
        
        /// <summary>
        /// Static and protected, so the base InitializeRow sequence can apply the defaults to a
        /// given row. It leaves the flag store untouched.
        /// </summary>
        protected static void InitializeValues(ESIndexRow row)
        {
            row._SearchIndexName = string.Empty;
            row._TemplateName = string.Empty;
            row._CompanyList = string.Empty;
            row._AzureDirectoryID = string.Empty;
            row._AzureNativeAppID = string.Empty;
            row._AzureWebAppID = string.Empty;
            row._Binding = string.Empty;
            row._DNSIdentity = string.Empty;
            row._BrironixPassword = string.Empty;
            row._BrironixUser = string.Empty;
            row._OperationTimeout = 0;
            row._UseCertificate = false;
            row._AppServerURL = string.Empty;
            row._SearchURL = string.Empty;
            row._Status = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        
        /// <summary>
        /// Reads the flags first, then every column, in the exact order Serialize writes them.
        /// </summary>
        public override void Deserialize(global::System.IO.Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                // Tracking is off so the setters below do not overwrite the flags just read.
                this._trackChanges = false;
                this.SearchIndexName = Ice.Utility.Serializer.DeserializeString(stream);
                this.TemplateName = Ice.Utility.Serializer.DeserializeString(stream);
                this.CompanyList = Ice.Utility.Serializer.DeserializeString(stream);
                this.AzureDirectoryID = Ice.Utility.Serializer.DeserializeString(stream);
                this.AzureNativeAppID = Ice.Utility.Serializer.DeserializeString(stream);
                this.AzureWebAppID = Ice.Utility.Serializer.DeserializeString(stream);
                this.Binding = Ice.Utility.Serializer.DeserializeString(stream);
                this.DNSIdentity = Ice.Utility.Serializer.DeserializeString(stream);
                this.BrironixPassword = Ice.Utility.Serializer.DeserializeString(stream);
                this.BrironixUser = Ice.Utility.Serializer.DeserializeString(stream);
                // The reader type must match the written type at each position: Int32 here,
                // Boolean next, and Guid for SysRowID. A mismatch would shift every later read.
                this.OperationTimeout = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.UseCertificate = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.AppServerURL = Ice.Utility.Serializer.DeserializeString(stream);
                this.SearchURL = Ice.Utility.Serializer.DeserializeString(stream);
                this.Status = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                // Runs even if a read throws, so tracking ends up on and the row keeps whatever
                // columns were read before the failure.
                this._trackChanges = true;
            }
        }
        
        /// <summary>
        /// Writes the flag array, then all 17 columns in enum order. Changing this order, or the
        /// order in Deserialize, alone makes existing streams unreadable.
        /// </summary>
        public override void Serialize(global::System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.SearchIndexName, stream);
            Ice.Utility.Serializer.Serialize(this.TemplateName, stream);
            Ice.Utility.Serializer.Serialize(this.CompanyList, stream);
            Ice.Utility.Serializer.Serialize(this.AzureDirectoryID, stream);
            Ice.Utility.Serializer.Serialize(this.AzureNativeAppID, stream);
            Ice.Utility.Serializer.Serialize(this.AzureWebAppID, stream);
            Ice.Utility.Serializer.Serialize(this.Binding, stream);
            Ice.Utility.Serializer.Serialize(this.DNSIdentity, stream);
            Ice.Utility.Serializer.Serialize(this.BrironixPassword, stream);
            Ice.Utility.Serializer.Serialize(this.BrironixUser, stream);
            // Passes the int, then the bool on the next line, so the serializer's typed overloads
            // decide the written form.
            Ice.Utility.Serializer.Serialize(this.OperationTimeout, stream);
            Ice.Utility.Serializer.Serialize(this.UseCertificate, stream);
            Ice.Utility.Serializer.Serialize(this.AppServerURL, stream);
            Ice.Utility.Serializer.Serialize(this.SearchURL, stream);
            Ice.Utility.Serializer.Serialize(this.Status, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }

        /// <summary>
        /// Each call builds a new one-element array from the current SearchIndexName. This is the
        /// same single key that ESIndexTable.DataRowExistsInTable compares.
        /// </summary>
        public override GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return () => new object[] {
                            this.SearchIndexName};
            }
        }

        /// <summary>
        /// Key names in the same order as KeyValuesDelegate: one entry, "SearchIndexName".
        /// </summary>
        public override GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return () => new string[] {
                            "SearchIndexName"};
            }
        }

        /// <summary>
        /// Pairs the key name with its current value, for example ("SearchIndexName", "Parts") for
        /// a row keyed "Parts".
        /// </summary>
        public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return () => new System.Collections.Generic.KeyValuePair<string, object>[] {
                            new System.Collections.Generic.KeyValuePair<string, object>("SearchIndexName", this.SearchIndexName)};
            }
        }

        /// <summary>
        /// Shows the row by its key, so a new row displays as an empty string.
        /// </summary>
        public override string ToString()
        {
            return this.SearchIndexName.ToString();
        }

        /// <summary>
        /// Ordinals are the positions passed to SetSpecifiedProperty, and the last ordinal is the
        /// column count given to CreateSpecificProperties. The data contract name
        /// "ESIndexRowColumnOrder" differs from the type name and is the name used when
        /// serializing.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="ESIndexRowColumnOrder")]
        public enum ESIndexRowColumnName : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SearchIndexName = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            TemplateName = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CompanyList = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AzureDirectoryID = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AzureNativeAppID = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AzureWebAppID = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Binding = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DNSIdentity = 7,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            BrironixPassword = 8,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            BrironixUser = 9,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            OperationTimeout = 10,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UseCertificate = 11,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            AppServerURL = 12,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SearchURL = 13,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Status = 14,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID = 15,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod = 16,

            /// <summary>
            /// Not a tracked column. Its value, 17, serves as the count of the tracked columns 0 to
            /// 16 before it.
            /// </summary>
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties = 17,
        }
    }

    /// <summary>
    /// Collection of ESIndexBAQRow keyed on both SearchIndexName and QueryID. It is the child of
    /// ESIndex and the parent of ESIndexBAQField.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [global::System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class ESIndexBAQTable : IceTable<ESIndexBAQRow>
    {
        
        public ESIndexBAQTable()
        {
        }
        
        /// <summary>
        /// Called by the tableset's lazy ESIndexBAQ getter, so Tableset can resolve ESIndexBAQField
        /// by name.
        /// </summary>
        internal ESIndexBAQTable(IceTableset parentTableset)
        {
            this._parentTableset = parentTableset;
        }
        
        public override string SystemCode
        {
            get
            {
                return "ICE";
            }
        }
        
        public override string TableName
        {
            get
            {
                // This is the name the ESIndex table passes to GetTable when building its child
                // relation.
                return "ESIndexBAQ";
            }
        }
        
        public override string SchemaName
        {
            get
            {
                return "";
            }
        }
        
        public override string DatabaseTableName
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// Returns a delegate that tests for an existing row with the same two-column key.
        /// </summary>
        public override FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                // Both columns must match, ignoring case, for a hit. ("Idx", "Q1") matches a
                // DataRow holding ("IDX", "q1"), but ("Idx", "Q2") does not. The cast to
                // ESIndexBAQTable and the string casts of both DataRow columns must succeed.
                return (IIceTable xTable, System.Data.DataRow dr) => ((ESIndexBAQTable)(xTable)).Any((rr) => (string.Equals(rr.SearchIndexName, ((string)(dr["SearchIndexName"])), StringComparison.OrdinalIgnoreCase) && string.Equals(rr.QueryID, ((string)(dr["QueryID"])), StringComparison.OrdinalIgnoreCase)));
            }
        }
        
        public override IceTableset Tableset
        {
            get
            {
                return this._parentTableset;
            }
        }

        /// <summary>
        /// Yields a single relation to ESIndexBAQField and builds it anew on each enumeration.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield return this.ESIndexBAQToESIndexBAQFieldRelation;
        }

        /// <summary>
        /// Joins on SearchIndexName and QueryID together, so a field row belongs to one index and
        /// query pair. The child table is fetched by name through Tableset.
        /// </summary>
        public Ice.Tableset.TableRelation ESIndexBAQToESIndexBAQFieldRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQField"), new Ice.Tableset.ColumnRelation[] {
                            new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName"),
                            new Ice.Tableset.ColumnRelation("QueryID", "QueryID")});
            }
        }

        public Ice.Tableset.TableRelation ESIndexToESIndexBAQRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQ"), new Ice.Tableset.ColumnRelation[] {
                            new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName")});
            }
        }
    }
}
