using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Ice.Tablesets
{
	[GeneratedCode("ServiceGenerator", "3.2.600.0")]
	[CollectionDataContract]
	public class ESIndexBAQFieldTable : IceTable<ESIndexBAQFieldRow>
    {
		public ESIndexBAQFieldTable() : base()
        {
        }
		internal ESIndexBAQFieldTable(IceTableset parentTableset) : base()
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
				return "ESIndexBAQField";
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
				return delegate(IIceTable xTable, System.Data.DataRow dr)
                {
					return ((IEnumerable<ESIndexBAQFieldRow>)xTable).Any((rr) => string.Equals(rr.SearchIndexName, (string) dr["SearchIndexName"], StringComparison.OrdinalIgnoreCase) && string.Equals(rr.QueryID, (string) dr["QueryID"], StringComparison.OrdinalIgnoreCase) && string.Equals(rr.FieldName, (string) dr["FieldName"], StringComparison.OrdinalIgnoreCase));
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
				return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQField"), new Ice.Tableset.ColumnRelation[]
				{
					new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName"),
					new Ice.Tableset.ColumnRelation("QueryID", "QueryID")
				});
			}
		}
		public Ice.Tableset.TableRelation ESIndexToESIndexBAQRelation
        {
			get
            {
				return new Ice.Tableset.TableRelation(this, this.Tableset.GetTable("ESIndexBAQ"), new Ice.Tableset.ColumnRelation[]
				{
					new Ice.Tableset.ColumnRelation("SearchIndexName", "SearchIndexName")
				});
			}
		}
	}
}
