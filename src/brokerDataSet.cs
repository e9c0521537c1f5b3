/*
 * Typed data set holding a single SubBroker table. The constructor builds SubBrokerDataTable, with
 * one string column FName of at most 50 characters, and adds it to the set; the SubBroker property
 * returns it. SubBrokerTableAdapter fills it with SELECT FName FROM SubBroker.
 */
using System.ComponentModel;
using System.Data;

namespace eFundSolution
{
    /// <summary>
    /// The SubBroker table, whose names fill the report window's sub-broker list.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    public class brokerDataSet : DataSet
    {
        private SubBrokerDataTable tableSubBroker;

        [System.Diagnostics.DebuggerNonUserCode]
        public brokerDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubBrokerDataTable SubBroker
        {
            get { return this.tableSubBroker; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "brokerDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/brokerDataSet.xsd";
            // The table defines no key or unique constraint, so EnforceConstraints checks nothing
            // here. Duplicate names are kept, and a second Fill without ClearBeforeFill appends
            // every name again.
            this.EnforceConstraints = true;
            this.tableSubBroker = new SubBrokerDataTable();
            base.Tables.Add(this.tableSubBroker);
        }

        public class SubBrokerDataTable : DataTable
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public SubBrokerDataTable()
            {
                this.TableName = "SubBroker";
                this.BeginInit();
                DataColumn columnFName = new DataColumn("FName", typeof(string), null, MappingType.Element);
                base.Columns.Add(columnFName);
                // Setting FName to a string longer than 50 characters is refused by the column.
                columnFName.MaxLength = 50;
                this.EndInit();
            }
        }
    }
}
