// Stand-in for the Crystal Reports shared types (CrystalDecisions.Shared): the logon and the
// parameter values that a report is given, held as plain data.
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    public class TableLogOnInfo
    {
        private ConnectionInfo connectionInfo = new ConnectionInfo();

        public ConnectionInfo ConnectionInfo
        {
            get { return this.connectionInfo; }
        }
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class ParameterFields : Collection<ParameterField>
    {
    }

    public class ParameterField
    {
        private ParameterValues currentValues = new ParameterValues();

        public string ParameterFieldName { get; set; }

        public ParameterValues CurrentValues
        {
            get { return this.currentValues; }
        }
    }

    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }
}
