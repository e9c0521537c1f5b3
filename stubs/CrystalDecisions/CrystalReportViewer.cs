// Stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms): it renders no
// report. It shows as plain text what it was given: the report file's name, the logon of the
// report's tables and each parameter with its values, shown anew whenever ReportSource or
// ParameterFieldInfo is set.
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private TextBox txtReport;
        private object reportSource;
        private ParameterFields parameterFieldInfo;

        public CrystalReportViewer()
        {
            this.txtReport = new TextBox();
            this.txtReport.Name = "txtReport";
            this.txtReport.Multiline = true;
            this.txtReport.ReadOnly = true;
            this.txtReport.Dock = DockStyle.Fill;
            this.Controls.Add(this.txtReport);
        }

        /// <summary>
        /// These values are only stored. The Crystal Reports viewer shows or hides its toolbar
        /// buttons by the Show settings and limits the records it shows by the selection formulas,
        /// but this stub changes nothing with them.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowRefreshButton { get; set; }

        public object ReportSource
        {
            get { return this.reportSource; }
            set { this.reportSource = value; this.ShowReport(); }
        }

        public ParameterFields ParameterFieldInfo
        {
            get { return this.parameterFieldInfo; }
            set { this.parameterFieldInfo = value; this.ShowReport(); }
        }

        private void ShowReport()
        {
            StringBuilder text = new StringBuilder();
            ReportDocument report = this.reportSource as ReportDocument;
            if (report != null)
            {
                string fileName = report.FileName;
                text.AppendLine("Report: " + fileName.Substring(fileName.LastIndexOfAny(new char[] { '/', '\\' }) + 1));
                foreach (Table table in report.Database.Tables.items)
                {
                    ConnectionInfo logon = table.LogOnInfo.ConnectionInfo;
                    text.AppendLine("Table logon: server " + logon.ServerName + ", database " + logon.DatabaseName + ", user " + logon.UserID);
                }
            }
            if (this.parameterFieldInfo != null)
            {
                foreach (ParameterField field in this.parameterFieldInfo)
                {
                    text.Append("Parameter " + field.ParameterFieldName + ":");
                    foreach (ParameterDiscreteValue value in field.CurrentValues)
                    {
                        text.Append(" " + value.Value);
                    }
                    text.AppendLine();
                }
            }
            this.txtReport.Text = text.ToString();
        }
    }
}
