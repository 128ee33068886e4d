using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Ice.Tablesets
{
    /// <summary>
    /// A row of a tableset: its values, which of them were specified, its key and its binary form.
    /// </summary>
    [DataContract]
    public abstract class IceRow
    {
        /// <summary>
        /// While true, setting a column marks it specified; off while a row is being read.
        /// </summary>
        protected bool _trackChanges = true;

        /// <remarks>
        /// WCF serializes an overridden data member where its base declares it, so the data members the rows override are declared here.
        /// </remarks>
        [DataMember]
        public abstract Guid SysRowID { get; set; }

        [DataMember]
        public abstract string RowMod { get; set; }

        /// <summary>
        /// One bit a column, set when the column was specified.
        /// </summary>
        [DataMember]
        public abstract byte[] SpecifiedProperties { get; set; }

        public virtual GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return () => new object[0];
            }
        }

        public virtual GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return () => new string[0];
            }
        }

        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return () => new KeyValuePair<string, object>[0];
            }
        }

        public virtual void InitializeRow()
        {
        }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(Stream stream);

        public abstract void Deserialize(Stream stream);

        protected void CreateSpecificProperties(int columnCount)
        {
            this.SpecifiedProperties = new byte[(columnCount + 7) / 8];
        }

        protected void SetSpecifiedProperty(int column, bool specified)
        {
            byte mask = (byte)(1 << (column % 8));
            if (specified)
            {
                this.SpecifiedProperties[column / 8] |= mask;
            }
            else
            {
                this.SpecifiedProperties[column / 8] &= (byte)~mask;
            }
        }
    }
}
