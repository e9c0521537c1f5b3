/*
 * Typed data set holding the Transact table, which TransactTableAdapter fills with the eight
 * columns of its SELECT. The table's InitClass creates the columns through AddColumn in the order
 * of that SELECT. It then makes TranNumber the primary key, so each transaction number appears at
 * most once and a refill refreshes rows instead of duplicating them.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace eFundSolution
{
    /// <summary>
    /// The Transact table, read by the MIS entry picker and the report window's transaction list.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    public class transDataSet : DataSet
    {
        private TransactDataTable tableTransact;

        [System.Diagnostics.DebuggerNonUserCode]
        public transDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TransactDataTable Transact
        {
            get { return this.tableTransact; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "transDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/transDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableTransact = new TransactDataTable();
            base.Tables.Add(this.tableTransact);
        }

        public class TransactDataTable : DataTable
        {
            private DataColumn columnTranNumber;

            [System.Diagnostics.DebuggerNonUserCode]
            public TransactDataTable()
            {
                this.TableName = "Transact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private DataColumn AddColumn(string name, Type type, int maxLength)
            {
                DataColumn column = new DataColumn(name, type, null, MappingType.Element);
                base.Columns.Add(column);
                if (maxLength > 0)
                {
                    column.MaxLength = maxLength;
                }
                return column;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                // TranNumber is the only column kept in a field, because the key constraint below
                // needs it.
                this.columnTranNumber = this.AddColumn("TranNumber", typeof(string), 10);
                this.AddColumn("CName", typeof(string), 50);
                this.AddColumn("SBName", typeof(string), 50);
                this.AddColumn("FundName", typeof(string), 50);
                this.AddColumn("SchemeName", typeof(string), 50);
                this.AddColumn("Amount", typeof(int), 0);
                this.AddColumn("ChequeNo", typeof(string), 6);
                this.AddColumn("DDNo", typeof(string), 6);
                // The final true makes this constraint the table's PrimaryKey. Because
                // EnforceConstraints is on, a second row with a TranNumber already present throws
                // ConstraintException. A Fill, however, matches incoming rows to existing ones by
                // TranNumber and updates them in place.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnTranNumber }, true));
                // A Transact row must have a TranNumber, while every other column, Amount
                // included, may be null.
                this.columnTranNumber.AllowDBNull = false;
            }
        }
    }
}
