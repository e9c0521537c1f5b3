/*
 * Typed data set holding a single Client table. Construction adds a ClientDataTable, with one
 * string column FName of at most 50 characters, and the Client property returns it.
 * ClientTableAdapter fills it from SELECT FName FROM Client.
 */
using System.ComponentModel;
using System.Data;

namespace eFundSolution
{
    /// <summary>
    /// The Client table, whose names fill the report window's client list.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    public class clientDataSet : DataSet
    {
        private ClientDataTable tableClient;

        [System.Diagnostics.DebuggerNonUserCode]
        public clientDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClientDataTable Client
        {
            get { return this.tableClient; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "clientDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/clientDataSet.xsd";
            // With no key defined on Client, this enforces nothing. Equal names stay as separate
            // rows, and refilling without ClearBeforeFill adds all of them a second time.
            this.EnforceConstraints = true;
            this.tableClient = new ClientDataTable();
            base.Tables.Add(this.tableClient);
        }

        public class ClientDataTable : DataTable
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public ClientDataTable()
            {
                this.TableName = "Client";
                this.BeginInit();
                DataColumn columnFName = new DataColumn("FName", typeof(string), null, MappingType.Element);
                base.Columns.Add(columnFName);
                // The column refuses a value for FName that is longer than 50 characters.
                columnFName.MaxLength = 50;
                this.EndInit();
            }
        }
    }
}
