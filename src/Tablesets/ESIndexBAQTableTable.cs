namespace Ice.Tablesets
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Ice;
    using Ice.Lib;
    using Ice.Tablesets;
    using System.ServiceModel;
    using System.Runtime.Serialization.Json;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class ESIndexBAQTableTable : IceTable<ESIndexBAQTableRow>
    {
        public ESIndexBAQTableTable() : 
                base()
        {
        }

        internal ESIndexBAQTableTable(IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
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
                return "ESIndexBAQTable";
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

        public override FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                return (xTable, dr) => {
                    return ((ESIndexBAQTableTable)xTable).Any(rr =>
                        String.Equals(rr.SearchIndexName, (string)dr["SearchIndexName"], StringComparison.OrdinalIgnoreCase) && 
                        String.Equals(rr.QueryID, (string)dr["QueryID"], StringComparison.OrdinalIgnoreCase) && 
                        String.Equals(rr.TableName, (string)dr["TableName"], StringComparison.OrdinalIgnoreCase));
                };
            }
        }

        public override IceTableset Tableset
        {
            get
            {
                return _parentTableset;
            }
        }
        
        protected override IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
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
