/*
 * Lets the user pick a client, sub-broker, transaction number or date range and shows the matching
 * Crystal report in an embedded viewer. On load, the form fills three typed datasets that feed the
 * combo boxes, and reads the database server, user and password out of the configured connection
 * string into fields. Each of the four report buttons loads a .rpt file from the startup folder,
 * sets the logon of the report's first table to the Efund database with those credentials, and
 * swaps the report into the viewer. It then calls a matching setReports helper, which passes the
 * captured selection to the viewer as a report parameter. The credentials come only from
 * frmReport_Load, so the report buttons depend on it having run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace eFundSolution
{
    public class frmReport : Form
    {
        private GroupBox gboReport;
        private Button btnClientRpt;
        private Label label1;
        private Label lblClient;
        private Label lblTrans;
        private Button btnSbRpt;
        private Label lblSBroker;
        private Button btnMisRpt;
        private Button btnTranRpt;
        private Label lblEndDate;
        private DateTimePicker dtpStart;
        private Label lblStartDate;
        private DateTimePicker dtpEndDate;
        private ComboBox cboTranNumber;
        private ComboBox cboSBroker;
        private ComboBox cboClient;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Button btnBack;
        private ToolTip toolTipReport;
        private Label lblMessage;
        private clientDataSet clientDataSet;
        private BindingSource clientBindingSource;
        private eFundSolution.clientDataSetTableAdapters.ClientTableAdapter clientTableAdapter;
        private brokerDataSet brokerDataSet;
        private BindingSource subBrokerBindingSource;
        private eFundSolution.brokerDataSetTableAdapters.SubBrokerTableAdapter subBrokerTableAdapter;
        private transDataSet transDataSet;
        private BindingSource transactBindingSource;
        private eFundSolution.transDataSetTableAdapters.TransactTableAdapter transactTableAdapter;

        /// <summary>
        /// Each of these five holds the selection captured by a click handler just before that
        /// handler calls the matching setReports helper, which reads it back.
        /// </summary>
        private string clientName;
        private string broker;
        private string tran;
        private string startDate;
        private string endDate;
        /// <summary>
        /// These three are set once in frmReport_Load from the connection string and copied into
        /// the table logon of every report loaded afterwards.
        /// </summary>
        private string strServer;
        private string strUser;
        private string strPass;

        private IContainer components = null;

        /// <summary>
        /// Created along with this form, so each frmReport owns its own main container instance,
        /// which btnBack_Click shows.
        /// </summary>
        private frmMainContainer fmc = new frmMainContainer();
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components holds the three binding sources and the tooltip, because those were created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each combo is bound to a binding source over one table of a typed dataset. DisplayMember
        /// and ValueMember are the same column, FName or TranNumber, so a combo's Text is the value
        /// the report handlers read. ClearBeforeFill makes a second Fill replace rows instead of
        /// appending them. The date pickers use Short format and have MinDate limits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReport));
            this.gboReport = new GroupBox();
            this.cboTranNumber = new ComboBox();
            this.transactBindingSource = new BindingSource(this.components);
            this.transDataSet = new transDataSet();
            this.cboSBroker = new ComboBox();
            this.subBrokerBindingSource = new BindingSource(this.components);
            this.brokerDataSet = new brokerDataSet();
            this.dtpEndDate = new DateTimePicker();
            this.cboClient = new ComboBox();
            this.clientBindingSource = new BindingSource(this.components);
            this.clientDataSet = new clientDataSet();
            this.btnMisRpt = new Button();
            this.btnTranRpt = new Button();
            this.lblEndDate = new Label();
            this.dtpStart = new DateTimePicker();
            this.lblStartDate = new Label();
            this.lblTrans = new Label();
            this.btnSbRpt = new Button();
            this.lblSBroker = new Label();
            this.lblClient = new Label();
            this.btnClientRpt = new Button();
            this.label1 = new Label();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnBack = new Button();
            this.toolTipReport = new ToolTip(this.components);
            this.lblMessage = new Label();
            this.clientTableAdapter = new eFundSolution.clientDataSetTableAdapters.ClientTableAdapter();
            this.subBrokerTableAdapter = new eFundSolution.brokerDataSetTableAdapters.SubBrokerTableAdapter();
            this.transactTableAdapter = new eFundSolution.transDataSetTableAdapters.TransactTableAdapter();
            this.gboReport.SuspendLayout();
            ((ISupportInitialize)(this.transactBindingSource)).BeginInit();
            ((ISupportInitialize)(this.transDataSet)).BeginInit();
            ((ISupportInitialize)(this.subBrokerBindingSource)).BeginInit();
            ((ISupportInitialize)(this.brokerDataSet)).BeginInit();
            ((ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((ISupportInitialize)(this.clientDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // gboReport
            // 
            this.gboReport.Controls.Add(this.cboTranNumber);
            this.gboReport.Controls.Add(this.cboSBroker);
            this.gboReport.Controls.Add(this.dtpEndDate);
            this.gboReport.Controls.Add(this.cboClient);
            this.gboReport.Controls.Add(this.btnMisRpt);
            this.gboReport.Controls.Add(this.btnTranRpt);
            this.gboReport.Controls.Add(this.lblEndDate);
            this.gboReport.Controls.Add(this.dtpStart);
            this.gboReport.Controls.Add(this.lblStartDate);
            this.gboReport.Controls.Add(this.lblTrans);
            this.gboReport.Controls.Add(this.btnSbRpt);
            this.gboReport.Controls.Add(this.lblSBroker);
            this.gboReport.Controls.Add(this.lblClient);
            this.gboReport.Controls.Add(this.btnClientRpt);
            this.gboReport.Location = new Point(89, 35);
            this.gboReport.Name = "gboReport";
            this.gboReport.Size = new Size(907, 112);
            this.gboReport.TabIndex = 1;
            this.gboReport.TabStop = false;
            this.gboReport.Text = "Select Report to View";
            // 
            // cboTranNumber
            // 
            this.cboTranNumber.DataSource = this.transactBindingSource;
            this.cboTranNumber.DisplayMember = "TranNumber";
            this.cboTranNumber.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTranNumber.FormattingEnabled = true;
            this.cboTranNumber.Location = new Point(163, 72);
            this.cboTranNumber.Name = "cboTranNumber";
            this.cboTranNumber.Size = new Size(250, 23);
            this.cboTranNumber.TabIndex = 4;
            this.cboTranNumber.ValueMember = "TranNumber";
            // 
            // transactBindingSource
            // 
            this.transactBindingSource.DataMember = "Transact";
            this.transactBindingSource.DataSource = this.transDataSet;
            // 
            // transDataSet
            // 
            this.transDataSet.DataSetName = "transDataSet";
            this.transDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboSBroker
            // 
            this.cboSBroker.DataSource = this.subBrokerBindingSource;
            this.cboSBroker.DisplayMember = "FName";
            this.cboSBroker.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboSBroker.FormattingEnabled = true;
            this.cboSBroker.Location = new Point(609, 30);
            this.cboSBroker.Name = "cboSBroker";
            this.cboSBroker.Size = new Size(250, 23);
            this.cboSBroker.TabIndex = 6;
            this.cboSBroker.ValueMember = "FName";
            // 
            // subBrokerBindingSource
            // 
            this.subBrokerBindingSource.DataMember = "SubBroker";
            this.subBrokerBindingSource.DataSource = this.brokerDataSet;
            // 
            // brokerDataSet
            // 
            this.brokerDataSet.DataSetName = "brokerDataSet";
            this.brokerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Format = DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new Point(764, 74);
            this.dtpEndDate.MinDate = new DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(95, 21);
            this.dtpEndDate.TabIndex = 9;
            // 
            // cboClient
            // 
            this.cboClient.DataSource = this.clientBindingSource;
            this.cboClient.DisplayMember = "FName";
            this.cboClient.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboClient.FormattingEnabled = true;
            this.cboClient.Location = new Point(163, 36);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new Size(250, 23);
            this.cboClient.TabIndex = 2;
            this.cboClient.ValueMember = "FName";
            // 
            // clientBindingSource
            // 
            this.clientBindingSource.DataMember = "Client";
            this.clientBindingSource.DataSource = this.clientDataSet;
            // 
            // clientDataSet
            // 
            this.clientDataSet.DataSetName = "clientDataSet";
            this.clientDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnMisRpt
            // 
            this.btnMisRpt.Image = ((Image)(resources.GetObject("btnMisRpt.Image")));
            this.btnMisRpt.Location = new Point(865, 68);
            this.btnMisRpt.Name = "btnMisRpt";
            this.btnMisRpt.Size = new Size(26, 27);
            this.btnMisRpt.TabIndex = 10;
            this.btnMisRpt.UseVisualStyleBackColor = true;
            this.btnMisRpt.Click += new EventHandler(this.btnMisRpt_Click);
            // 
            // btnTranRpt
            // 
            this.btnTranRpt.Image = ((Image)(resources.GetObject("btnTranRpt.Image")));
            this.btnTranRpt.Location = new Point(419, 68);
            this.btnTranRpt.Name = "btnTranRpt";
            this.btnTranRpt.Size = new Size(26, 27);
            this.btnTranRpt.TabIndex = 5;
            this.btnTranRpt.UseVisualStyleBackColor = true;
            this.btnTranRpt.Click += new EventHandler(this.btnTranRpt_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new Point(725, 80);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(24, 15);
            this.lblEndDate.TabIndex = 16;
            this.lblEndDate.Text = "To:";
            // 
            // dtpStart
            // 
            this.dtpStart.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpStart.Format = DateTimePickerFormat.Short;
            this.dtpStart.Location = new Point(609, 76);
            this.dtpStart.MinDate = new DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new Size(100, 21);
            this.dtpStart.TabIndex = 8;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new Point(488, 82);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new Size(115, 15);
            this.lblStartDate.TabIndex = 14;
            this.lblStartDate.Text = "Show Growth From:";
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.Location = new Point(6, 80);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new Size(156, 15);
            this.lblTrans.TabIndex = 12;
            this.lblTrans.Text = "Select Transaction Number";
            // 
            // btnSbRpt
            // 
            this.btnSbRpt.Image = ((Image)(resources.GetObject("btnSbRpt.Image")));
            this.btnSbRpt.Location = new Point(865, 26);
            this.btnSbRpt.Name = "btnSbRpt";
            this.btnSbRpt.Size = new Size(26, 27);
            this.btnSbRpt.TabIndex = 7;
            this.btnSbRpt.UseVisualStyleBackColor = true;
            this.btnSbRpt.Click += new EventHandler(this.btnSbRpt_Click);
            // 
            // lblSBroker
            // 
            this.lblSBroker.AutoSize = true;
            this.lblSBroker.Location = new Point(469, 38);
            this.lblSBroker.Name = "lblSBroker";
            this.lblSBroker.Size = new Size(139, 15);
            this.lblSBroker.TabIndex = 9;
            this.lblSBroker.Text = "Select SubBroker Name";
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new Point(6, 44);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new Size(112, 15);
            this.lblClient.TabIndex = 5;
            this.lblClient.Text = "Select Client Name";
            // 
            // btnClientRpt
            // 
            this.btnClientRpt.Image = ((Image)(resources.GetObject("btnClientRpt.Image")));
            this.btnClientRpt.Location = new Point(419, 32);
            this.btnClientRpt.Name = "btnClientRpt";
            this.btnClientRpt.Size = new Size(26, 27);
            this.btnClientRpt.TabIndex = 3;
            this.btnClientRpt.UseVisualStyleBackColor = true;
            this.btnClientRpt.Click += new EventHandler(this.btnClientRpt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(434, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(193, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "Window for Reports";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.AutoScroll = true;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.crystalReportViewer1.Location = new Point(-1, 188);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowPageNavigateButtons = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new Size(1022, 520);
            this.crystalReportViewer1.TabIndex = 14;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btnBack
            // 
            this.btnBack.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Image = ((Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBack.Location = new Point(12, 9);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(77, 23);
            this.btnBack.TabIndex = 15;
            this.btnBack.Text = "      Back";
            this.toolTipReport.SetToolTip(this.btnBack, "Press to go Back to eFund Management");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // toolTipReport
            // 
            this.toolTipReport.ToolTipTitle = "Help";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new Point(12, 160);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(98, 15);
            this.lblMessage.TabIndex = 16;
            this.lblMessage.Text = "Action Taking";
            this.lblMessage.Visible = false;
            // 
            // clientTableAdapter
            // 
            this.clientTableAdapter.ClearBeforeFill = true;
            // 
            // subBrokerTableAdapter
            // 
            this.subBrokerTableAdapter.ClearBeforeFill = true;
            // 
            // transactTableAdapter
            // 
            this.transactTableAdapter.ClearBeforeFill = true;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1020, 708);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gboReport);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reports - See your precious reports !";
            this.Load += new EventHandler(this.frmReport_Load);
            this.gboReport.ResumeLayout(false);
            this.gboReport.PerformLayout();
            ((ISupportInitialize)(this.transactBindingSource)).EndInit();
            ((ISupportInitialize)(this.transDataSet)).EndInit();
            ((ISupportInitialize)(this.subBrokerBindingSource)).EndInit();
            ((ISupportInitialize)(this.brokerDataSet)).EndInit();
            ((ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((ISupportInitialize)(this.clientDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

       
        private void frmReport_Load(object sender, EventArgs e)
        {
            // Fills the tables behind the three combo boxes; until this runs the combos are empty
            // and each report button shows its error message.
            transactTableAdapter.Fill(transDataSet.Transact);
            subBrokerTableAdapter.Fill(brokerDataSet.SubBroker);
            clientTableAdapter.Fill(clientDataSet.Client);

            //retrieve connection string from config file
            String strConnect;

            // If no connection string of this name is configured, the indexer returns null and
            // reading ConnectionString throws here, outside any try block.
            strConnect = System.Configuration.ConfigurationManager.ConnectionStrings["eFundSolution.Properties.Settings.EfundConnectionString"].ConnectionString;

            string[] strArray, strU, strP, strS;

            //split connection string
            strArray = strConnect.Split(';');

            //split further: user id, password and server name
            strU = strArray[3].Split('=');
            // The parsing relies on position: segment 0 must hold the server, segment 3 the user
            // and segment 4 the password, each written as key=value.
            strP = strArray[4].Split('=');
            strS = strArray[0].Split('=');

            // Index 1 is the text between the first and second '='; for example a segment "User
            // ID=abc" splits into "User ID" and "abc", giving strUser = "abc".
            strUser = strU[1];
            strPass = strP[1];
            strServer = strS[1];

        }

        public void btnBack_Click(object sender, EventArgs e)
        {
            // Closes whichever form is currently active, then brings up the main container held in
            // fmc.
            ActiveForm.Close();
            fmc.Show();
            fmc.Activate();
        }

        private void btnClientRpt_Click(object sender, EventArgs e)
        {
            try
            {
                // Any non-empty text passes, including a name typed into the combo that is not one
                // of its rows.
                if (cboClient.Text != "")
                {
                    lblMessage.Visible = true;
                    lblMessage.Text="Please Wait ! It might take time depending on availability of the Server.Retrieving data and creating Client report... ";
                    this.Cursor = Cursors.WaitCursor;

                    // Saved to the field because setReportsClient takes no arguments and reads the
                    // name from there.
                    clientName = cboClient.Text;
                    //retrieve database table
                    CrystalDecisions.CrystalReports.Engine.Database db;
                    CrystalDecisions.CrystalReports.Engine.Table tbl;

                    TableLogOnInfo L;
                    // A new ReportDocument is made on each click and replaces the previous viewer
                    // source, which is closed first so that its engine job is released.
                    ReportDocument rpt = new ReportDocument();

                    //create report
                    string path = Application.StartupPath + "\\Client.rpt";
                    // A missing or unreadable Client.rpt throws here and is reported by the catch
                    // below.
                    rpt.Load(path);

                    //change connection
                    db = rpt.Database;
                    // The Tables collection is copied into a one-element array and only its first
                    // table gets the new logon, so the report is expected to read from one table.
                    object[] x = new object[1];
                    db.Tables.CopyTo(x, 0);
                    tbl = (CrystalDecisions.CrystalReports.Engine.Table)x[0];

                    //logon to db
                    L = tbl.LogOnInfo;

                    // The database name is fixed; only server, user and password come from
                    // configuration.
                    L.ConnectionInfo.DatabaseName = "Efund";

                    L.ConnectionInfo.ServerName = strServer;
                    L.ConnectionInfo.UserID = strUser;
                    L.ConnectionInfo.Password = strPass;

                    tbl.ApplyLogOnInfo(L);

                    // The cast holds because every assignment to ReportSource in this form is a
                    // ReportDocument.
                    if (crystalReportViewer1.ReportSource != null) { ((ReportDocument)crystalReportViewer1.ReportSource).Close(); }
                    crystalReportViewer1.ReportSource = rpt;

                    // Parameters are set after the new source is in place; the helper catches its
                    // own errors, so this handler still goes on to restore the cursor and hide the
                    // message.
                    setReportsClient();
                    this.Cursor = Cursors.Default;
                    lblMessage.Visible = false;
                }
                else
                {
                    //if not selected show message
                    MessageBox.Show("You have not selected client.", "Error-No Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The cursor is restored and the wait message hidden after a failure too.
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
                lblMessage.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same steps as btnClientRpt_Click, but with SubBroker.rpt, the sub-broker
        /// combo and setReportsBroker.
        /// </summary>
        private void btnSbRpt_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboSBroker.Text != "")
                {
                    lblMessage.Visible = true;
                    lblMessage.Text="Please Wait ! It might take time depending on availability of the Server.Retrieving data and creating SubBroker report... ";
                    this.Cursor = Cursors.WaitCursor;
                    // Saved to the field that setReportsBroker reads.
                    broker = cboSBroker.Text;
                    CrystalDecisions.CrystalReports.Engine.Database db;
                    CrystalDecisions.CrystalReports.Engine.Table tbl;

                    TableLogOnInfo L;
                    ReportDocument rpt = new ReportDocument();

                    string path = Application.StartupPath + "\\SubBroker.rpt";
                    // A missing SubBroker.rpt throws here and lands in the catch at the end of
                    // this handler.
                    rpt.Load(path);

                    //change connection
                    db = rpt.Database;
                    object[] x = new object[1];
                    db.Tables.CopyTo(x, 0);
                    tbl = (CrystalDecisions.CrystalReports.Engine.Table)x[0];

                    //logon to db
                    L = tbl.LogOnInfo;

                    L.ConnectionInfo.DatabaseName = "Efund";

                    L.ConnectionInfo.ServerName = strServer;
                    L.ConnectionInfo.UserID = strUser;
                    L.ConnectionInfo.Password = strPass;

                    tbl.ApplyLogOnInfo(L);

                    // The previous report is closed before this one replaces it, just as in the
                    // other report handlers.
                    if (crystalReportViewer1.ReportSource != null) { ((ReportDocument)crystalReportViewer1.ReportSource).Close(); }
                    crystalReportViewer1.ReportSource = rpt;

                    setReportsBroker();
                    this.Cursor = Cursors.Default;
                    lblMessage.Visible = false;
                }
                else
                {
                    //if not selected show message
                    MessageBox.Show("You have not selected SubBroker.", "Error-No SubBroker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
                lblMessage.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same steps as btnClientRpt_Click, but with Trans.rpt and the
        /// transaction-number combo, and the parameter is set by setReportsTrans.
        /// </summary>
        private void btnTranRpt_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboTranNumber.Text != "")
                {
                    lblMessage.Visible = true;
                    lblMessage.Text="Please Wait ! It might take time depending on availability of the Server.Retrieving data and creating Transaction report... ";
                    this.Cursor = Cursors.WaitCursor;
                    // The transaction number is kept as the combo's text, so the report receives
                    // it as a string.
                    tran = cboTranNumber.Text;
                    CrystalDecisions.CrystalReports.Engine.Database db;
                    CrystalDecisions.CrystalReports.Engine.Table tbl;

                    TableLogOnInfo L;
                    ReportDocument rpt = new ReportDocument();

                    string path = Application.StartupPath + "\\Trans.rpt";
                    rpt.Load(path);

                    //change connection
                    db = rpt.Database;
                    object[] x = new object[1];
                    db.Tables.CopyTo(x, 0);
                    tbl = (CrystalDecisions.CrystalReports.Engine.Table)x[0];

                    //logon to db
                    L = tbl.LogOnInfo;

                    L.ConnectionInfo.DatabaseName = "Efund";

                    L.ConnectionInfo.ServerName = strServer;
                    L.ConnectionInfo.UserID = strUser;
                    L.ConnectionInfo.Password = strPass;

                    tbl.ApplyLogOnInfo(L);

                    if (crystalReportViewer1.ReportSource != null) { ((ReportDocument)crystalReportViewer1.ReportSource).Close(); }
                    crystalReportViewer1.ReportSource = rpt;

                    setReportsTrans();
                    this.Cursor = Cursors.Default;
                    lblMessage.Visible = false;
                }
                else
                {
                    //if not selected show message
                    MessageBox.Show("You have not selected Transaction Number.", "Error-No Transaction Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
                lblMessage.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same steps as the other report handlers, with MIS.rpt and two date
        /// parameters instead of one selection.
        /// </summary>
        private void btnMisRpt_Click(object sender, EventArgs e)
        {
            try
            {
                // The pickers show formatted dates, so their Text is normally non-empty and this
                // branch is taken.
                if (dtpStart.Text != "" && dtpEndDate.Text != "")
                {
                    lblMessage.Visible = true;
                    lblMessage.Text="Please Wait ! It might take time depending on availability of the Server.Retrieving data and creating Growth report... ";

                    this.Cursor = Cursors.WaitCursor;
                    // Dates travel as the pickers' short-format display text, which depends on the
                    // current culture; with an en-US culture, 5 March 2010 becomes "3/5/2010".
                    startDate = dtpStart.Text;
                    endDate = dtpEndDate.Text;

                    CrystalDecisions.CrystalReports.Engine.Database db;
                    CrystalDecisions.CrystalReports.Engine.Table tbl;

                    TableLogOnInfo L;
                    ReportDocument rpt = new ReportDocument();

                    string path = Application.StartupPath + "\\MIS.rpt";
                    rpt.Load(path);

                    //change connection
                    db = rpt.Database;
                    object[] x = new object[1];
                    db.Tables.CopyTo(x, 0);
                    tbl = (CrystalDecisions.CrystalReports.Engine.Table)x[0];

                    //logon to db
                    L = tbl.LogOnInfo;

                    L.ConnectionInfo.DatabaseName = "Efund";

                    L.ConnectionInfo.ServerName = strServer;
                    L.ConnectionInfo.UserID = strUser;
                    L.ConnectionInfo.Password = strPass;

                    tbl.ApplyLogOnInfo(L);

                    if (crystalReportViewer1.ReportSource != null) { ((ReportDocument)crystalReportViewer1.ReportSource).Close(); }
                    crystalReportViewer1.ReportSource = rpt;

                    setReportsMis();
                    this.Cursor = Cursors.Default;
                    lblMessage.Visible = false;
                }
                else
                {
                    //if not selected show message
                    MessageBox.Show("You have not selected SubBroker.", "Error-No SubBroker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
                lblMessage.Visible = false;
            }
        }

        /// <summary>
        /// Builds a new ParameterFields holding one parameter named "FirstName" with the stored
        /// client name as its single discrete value. The name must match a parameter defined in
        /// Client.rpt. Assigning ParameterFieldInfo replaces whatever the previous report had set.
        /// </summary>
        private void setReportsClient()
        {
            try
            {
                ParameterFields paraField = new ParameterFields();

                ParameterField paraClient = new ParameterField();

                paraClient.ParameterFieldName = "FirstName";

                ParameterDiscreteValue disClient = new ParameterDiscreteValue();

                disClient.Value = clientName;

                paraClient.CurrentValues.Add(disClient);
                paraField.Add(paraClient);

                crystalReportViewer1.ParameterFieldInfo = paraField;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Only the cursor is reset here; the wait message is hidden by the caller once
                // this method returns.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as setReportsClient, with one parameter named "FName" set to the stored
        /// sub-broker name for SubBroker.rpt.
        /// </summary>
        private void setReportsBroker()
        {
            try
            {
                ParameterFields paraField = new ParameterFields();

                ParameterField paraBroker = new ParameterField();

                paraBroker.ParameterFieldName = "FName";

                ParameterDiscreteValue disBroker = new ParameterDiscreteValue();

                disBroker.Value = broker;

                paraBroker.CurrentValues.Add(disBroker);
                paraField.Add(paraBroker);

                crystalReportViewer1.ParameterFieldInfo = paraField;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as setReportsClient, with one parameter named "Trans" set to the
        /// transaction number as text for Trans.rpt.
        /// </summary>
        private void setReportsTrans()
        {
            try
            {
                ParameterFields paraField = new ParameterFields();

                ParameterField paraTrans = new ParameterField();

                paraTrans.ParameterFieldName = "Trans";

                ParameterDiscreteValue disTrans = new ParameterDiscreteValue();

                disTrans.Value = tran;

                paraTrans.CurrentValues.Add(disTrans);
                paraField.Add(paraTrans);

                crystalReportViewer1.ParameterFieldInfo = paraField;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds two parameters, "start date" and "end date", with the spaces as written, each
        /// holding one discrete value taken from the stored picker text, for MIS.rpt.
        /// </summary>
        private void setReportsMis()
        {
            try
            {
                ParameterFields paraField = new ParameterFields();

                ParameterField paraStartDate = new ParameterField();
                ParameterField paraEndDate = new ParameterField();

                paraStartDate.ParameterFieldName = "start date";
                paraEndDate.ParameterFieldName = "end date";

                ParameterDiscreteValue disStartDate = new ParameterDiscreteValue();
                ParameterDiscreteValue disEndDate = new ParameterDiscreteValue();

                disStartDate.Value = startDate;
                disEndDate.Value = endDate;

                paraStartDate.CurrentValues.Add(disStartDate);
                paraEndDate.CurrentValues.Add(disEndDate);

                paraField.Add(paraStartDate);
                paraField.Add(paraEndDate);

                // Both parameters go in one collection, and both are set together when it is
                // assigned to the viewer.
                crystalReportViewer1.ParameterFieldInfo = paraField;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
            }
        }

    }
}
