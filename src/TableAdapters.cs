/*
 * Builds the adapters that the typed data sets are filled from. Each subclass passes a fixed
 * SELECT to EfundTableAdapter, whose SqlDataAdapter runs it on a connection made from the
 * configured Efund connection string. Fill empties the table first only when ClearBeforeFill is
 * set. MISTableAdapter also builds its insert and update SQL from the columns of
 * misDataSet.MISDataTable, and its Update writes the data set's changes back to the MIS table.
 */
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace eFundSolution
{
    /// <summary>
    /// What the TableAdapters of the typed data sets share: a SqlDataAdapter on the Efund
    /// connection string that fills a table with its select command.
    /// </summary>
    [DesignerCategory("code")]
    public class EfundTableAdapter : Component
    {
        protected SqlDataAdapter adapter;
        private bool clearBeforeFill;

        public EfundTableAdapter(string selectCommandText)
        {
            // The connection is not opened here, because SqlDataAdapter opens a closed connection
            // for each Fill or Update and closes it again. If the configuration has no entry under
            // this name, the indexer returns null and this line throws NullReferenceException.
            SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["eFundSolution.Properties.Settings.EfundConnectionString"].ConnectionString);
            this.adapter = new SqlDataAdapter(selectCommandText, connection);
        }

        public bool ClearBeforeFill
        {
            get { return this.clearBeforeFill; }
            set { this.clearBeforeFill = value; }
        }

        /// <summary>
        /// Returns the number of rows the adapter added or refreshed. ClearBeforeFill is false
        /// until it is set. While it is false, rows already in the table stay: a second Fill
        /// appends the rows again, unless the table has a primary key, in which case rows with the
        /// same key are refreshed instead.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            if (this.ClearBeforeFill == true)
            {
                dataTable.Clear();
            }
            return this.adapter.Fill(dataTable);
        }
    }//End of Class EfundTableAdapter
}//End of Namespace

namespace eFundSolution.transDataSetTableAdapters
{
    public class TransactTableAdapter : EfundTableAdapter
    {
        public TransactTableAdapter()
            : base("SELECT TranNumber, CName, SBName, FundName, SchemeName, Amount, ChequeNo, DDNo FROM Transact")
        {
        }
    }
}

namespace eFundSolution.clientDataSetTableAdapters
{
    public class ClientTableAdapter : EfundTableAdapter
    {
        public ClientTableAdapter()
            : base("SELECT FName FROM Client")
        {
        }
    }
}

namespace eFundSolution.brokerDataSetTableAdapters
{
    public class SubBrokerTableAdapter : EfundTableAdapter
    {
        public SubBrokerTableAdapter()
            : base("SELECT FName FROM SubBroker")
        {
        }
    }
}

namespace eFundSolution.misDataSetTableAdapters
{
    /// <summary>
    /// Fills and saves the MIS table. Update sends the added, changed and deleted rows of
    /// misDataSet, finding a saved row by its original BOSlNo.
    /// </summary>
    public class MISTableAdapter : EfundTableAdapter
    {
        public MISTableAdapter()
            : base("")
        {
            // The base constructor was given an empty select, and the column loop below builds the
            // real text. All four commands share the single connection the base constructor made.
            SqlConnection connection = this.adapter.SelectCommand.Connection;
            this.adapter.InsertCommand = new SqlCommand("", connection);
            this.adapter.UpdateCommand = new SqlCommand("", connection);
            this.adapter.DeleteCommand = new SqlCommand("DELETE FROM MIS WHERE BOSlNo = @Original_BOSlNo", connection);

            string names = "", values = "", sets = "";
            // The order of the MISDataTable columns sets the order in all three statements. For
            // two columns A and B the loop builds names "[A], [B]", values "@A, @B" and sets "[A]
            // = @A, [B] = @B". Every parameter is VarChar, sized by the column's MaxLength and
            // bound to the column of the same name.
            foreach (DataColumn column in new misDataSet.MISDataTable().Columns)
            {
                string separator = (names == "") ? "" : ", ";
                names += separator + "[" + column.ColumnName + "]";
                values += separator + "@" + column.ColumnName;
                sets += separator + "[" + column.ColumnName + "] = @" + column.ColumnName;
                this.adapter.InsertCommand.Parameters.Add("@" + column.ColumnName, SqlDbType.VarChar, column.MaxLength, column.ColumnName);
                this.adapter.UpdateCommand.Parameters.Add("@" + column.ColumnName, SqlDbType.VarChar, column.MaxLength, column.ColumnName);
            }//End of foreach column
            this.adapter.SelectCommand.CommandText = "SELECT " + names + " FROM MIS";
            this.adapter.InsertCommand.CommandText = "INSERT INTO MIS (" + names + ") VALUES (" + values + ")";
            this.adapter.UpdateCommand.CommandText = "UPDATE MIS SET " + sets + " WHERE BOSlNo = @Original_BOSlNo";

            // UPDATE rewrites every column, BOSlNo included, so a row whose key was edited is
            // still found: @BOSlNo carries the new key and @Original_BOSlNo carries the old one
            // from the Original version. DELETE needs the Original version as well, because a
            // deleted row has no current values.
            foreach (SqlCommand command in new SqlCommand[] { this.adapter.UpdateCommand, this.adapter.DeleteCommand })
            {
                SqlParameter original = command.Parameters.Add("@Original_BOSlNo", SqlDbType.VarChar, 20, "BOSlNo");
                original.SourceVersion = DataRowVersion.Original;
            }
        }

        /// <summary>
        /// Sends Added rows through InsertCommand, Modified rows through UpdateCommand and Deleted
        /// rows through DeleteCommand, and skips unchanged rows. Each row that is saved has its
        /// changes accepted, so calling Update again sends nothing. An update or delete that
        /// affects no row throws DBConcurrencyException.
        /// </summary>
        public int Update(misDataSet dataSet)
        {
            return this.adapter.Update(dataSet, "MIS");
        }
    }//End of Class MISTableAdapter
}//End of Namespace
