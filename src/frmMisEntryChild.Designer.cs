namespace eFundSolution
{
    partial class frmMisEntryChild
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMisEntryChild));
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.lblBoSno = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.txtBrokerage = new System.Windows.Forms.TextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblSubbroker = new System.Windows.Forms.Label();
            this.txtRecievable = new System.Windows.Forms.TextBox();
            this.lblTranNumb = new System.Windows.Forms.Label();
            this.cboAppNumb = new System.Windows.Forms.ComboBox();
            this.transactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transDataSet = new eFundSolution.transDataSet();
            this.lblClient = new System.Windows.Forms.Label();
            this.txtClientName = new System.Windows.Forms.TextBox();
            this.lblchequeNumb = new System.Windows.Forms.Label();
            this.txtPayable = new System.Windows.Forms.TextBox();
            this.lblFund = new System.Windows.Forms.Label();
            this.txtChequeNumb = new System.Windows.Forms.TextBox();
            this.lblFundScheme = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblEntryLoad = new System.Windows.Forms.Label();
            this.txtUfplus = new System.Windows.Forms.TextBox();
            this.txtFundScheme = new System.Windows.Forms.TextBox();
            this.txtFund = new System.Windows.Forms.TextBox();
            this.lblBrokerage = new System.Windows.Forms.Label();
            this.txtUfminus = new System.Windows.Forms.TextBox();
            this.lblUFplus = new System.Windows.Forms.Label();
            this.txtEntryLoad = new System.Windows.Forms.TextBox();
            this.lblRecievable = new System.Windows.Forms.Label();
            this.txtServiceTax = new System.Windows.Forms.TextBox();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblUfminus = new System.Windows.Forms.Label();
            this.txtBoSlNo = new System.Windows.Forms.TextBox();
            this.lblPayable = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbarMis = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblProfit = new System.Windows.Forms.Label();
            this.lblOtherExpenses = new System.Windows.Forms.Label();
            this.txtOtherExpenses = new System.Windows.Forms.TextBox();
            this.txtProfit = new System.Windows.Forms.TextBox();
            this.errorProviderMisEntry = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtSBroker = new System.Windows.Forms.TextBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.gboEdit = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblEdit = new System.Windows.Forms.Label();
            this.lblView = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.misDataSet = new eFundSolution.misDataSet();
            this.mISBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mISTableAdapter = new eFundSolution.misDataSetTableAdapters.MISTableAdapter();
            this.transactTableAdapter = new eFundSolution.transDataSetTableAdapters.TransactTableAdapter();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.toolTipMis = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.transactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMisEntry)).BeginInit();
            this.gboEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.misDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mISBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(-3, 684);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(892, 20);
            this.hScrollBar1.TabIndex = 2;
            // 
            // lblBoSno
            // 
            this.lblBoSno.AutoSize = true;
            this.lblBoSno.Location = new System.Drawing.Point(12, 204);
            this.lblBoSno.Name = "lblBoSno";
            this.lblBoSno.Size = new System.Drawing.Size(69, 15);
            this.lblBoSno.TabIndex = 2;
            this.lblBoSno.Text = "BO SL. NO.";
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplay.ForeColor = System.Drawing.Color.Blue;
            this.lblDisplay.Location = new System.Drawing.Point(11, 9);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(508, 19);
            this.lblDisplay.TabIndex = 4;
            this.lblDisplay.Text = "Please enter the required fields for MIS (Management Information System) ...";
            // 
            // txtBrokerage
            // 
            this.txtBrokerage.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBrokerage.Location = new System.Drawing.Point(558, 97);
            this.txtBrokerage.Name = "txtBrokerage";
            this.txtBrokerage.ReadOnly = true;
            this.txtBrokerage.Size = new System.Drawing.Size(168, 21);
            this.txtBrokerage.TabIndex = 12;
            this.txtBrokerage.TextChanged += new System.EventHandler(this.txtBrokerage_TextChanged);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(12, 156);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(45, 15);
            this.lblMonth.TabIndex = 1;
            this.lblMonth.Text = " Month";
            // 
            // lblSubbroker
            // 
            this.lblSubbroker.AutoSize = true;
            this.lblSubbroker.Location = new System.Drawing.Point(12, 290);
            this.lblSubbroker.Name = "lblSubbroker";
            this.lblSubbroker.Size = new System.Drawing.Size(75, 15);
            this.lblSubbroker.TabIndex = 5;
            this.lblSubbroker.Text = "Sub - Broker";
            // 
            // txtRecievable
            // 
            this.txtRecievable.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecievable.Location = new System.Drawing.Point(558, 194);
            this.txtRecievable.MaxLength = 7;
            this.txtRecievable.Name = "txtRecievable";
            this.txtRecievable.ReadOnly = true;
            this.txtRecievable.Size = new System.Drawing.Size(168, 21);
            this.txtRecievable.TabIndex = 14;
            this.txtRecievable.TextChanged += new System.EventHandler(this.txtRecievable_TextChanged);
            // 
            // lblTranNumb
            // 
            this.lblTranNumb.AutoSize = true;
            this.lblTranNumb.Location = new System.Drawing.Point(7, 68);
            this.lblTranNumb.Name = "lblTranNumb";
            this.lblTranNumb.Size = new System.Drawing.Size(93, 15);
            this.lblTranNumb.TabIndex = 3;
            this.lblTranNumb.Text = "Transaction No.";
            // 
            // cboAppNumb
            // 
            this.cboAppNumb.DataSource = this.transactBindingSource;
            this.cboAppNumb.DisplayMember = "TranNumber";
            this.cboAppNumb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAppNumb.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAppNumb.FormattingEnabled = true;
            this.cboAppNumb.Location = new System.Drawing.Point(109, 60);
            this.cboAppNumb.Name = "cboAppNumb";
            this.cboAppNumb.Size = new System.Drawing.Size(166, 23);
            this.cboAppNumb.TabIndex = 4;
            this.cboAppNumb.ValueMember = "TranNumber";
            this.cboAppNumb.DropDownClosed += new System.EventHandler(this.cboAppNumb_DropDownClosed);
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
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(12, 244);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(75, 15);
            this.lblClient.TabIndex = 4;
            this.lblClient.Text = "Client Name";
            // 
            // txtClientName
            // 
            this.txtClientName.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClientName.Location = new System.Drawing.Point(109, 238);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(166, 21);
            this.txtClientName.TabIndex = 5;
            // 
            // lblchequeNumb
            // 
            this.lblchequeNumb.AutoSize = true;
            this.lblchequeNumb.Location = new System.Drawing.Point(5, 336);
            this.lblchequeNumb.Name = "lblchequeNumb";
            this.lblchequeNumb.Size = new System.Drawing.Size(96, 15);
            this.lblchequeNumb.TabIndex = 6;
            this.lblchequeNumb.Text = "Cheque /DD No.";
            // 
            // txtPayable
            // 
            this.txtPayable.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayable.Location = new System.Drawing.Point(558, 380);
            this.txtPayable.Name = "txtPayable";
            this.txtPayable.ReadOnly = true;
            this.txtPayable.Size = new System.Drawing.Size(168, 21);
            this.txtPayable.TabIndex = 18;
            this.txtPayable.TextChanged += new System.EventHandler(this.txtPayable_TextChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Location = new System.Drawing.Point(12, 382);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(72, 15);
            this.lblFund.TabIndex = 7;
            this.lblFund.Text = "Fund Name";
            // 
            // txtChequeNumb
            // 
            this.txtChequeNumb.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeNumb.Location = new System.Drawing.Point(109, 330);
            this.txtChequeNumb.Name = "txtChequeNumb";
            this.txtChequeNumb.ReadOnly = true;
            this.txtChequeNumb.Size = new System.Drawing.Size(166, 21);
            this.txtChequeNumb.TabIndex = 7;
            // 
            // lblFundScheme
            // 
            this.lblFundScheme.AutoSize = true;
            this.lblFundScheme.Location = new System.Drawing.Point(12, 428);
            this.lblFundScheme.Name = "lblFundScheme";
            this.lblFundScheme.Size = new System.Drawing.Size(84, 15);
            this.lblFundScheme.TabIndex = 8;
            this.lblFundScheme.Text = "Fund Scheme";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 474);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(49, 15);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.Text = "Amount";
            // 
            // lblEntryLoad
            // 
            this.lblEntryLoad.AutoSize = true;
            this.lblEntryLoad.Location = new System.Drawing.Point(375, 62);
            this.lblEntryLoad.Name = "lblEntryLoad";
            this.lblEntryLoad.Size = new System.Drawing.Size(84, 15);
            this.lblEntryLoad.TabIndex = 10;
            this.lblEntryLoad.Text = "Entry Load(%)";
            // 
            // txtUfplus
            // 
            this.txtUfplus.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUfplus.Location = new System.Drawing.Point(558, 146);
            this.txtUfplus.Name = "txtUfplus";
            this.txtUfplus.ReadOnly = true;
            this.txtUfplus.Size = new System.Drawing.Size(168, 21);
            this.txtUfplus.TabIndex = 13;
            this.txtUfplus.Text = "2.25";
            // 
            // txtFundScheme
            // 
            this.txtFundScheme.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFundScheme.Location = new System.Drawing.Point(109, 422);
            this.txtFundScheme.Name = "txtFundScheme";
            this.txtFundScheme.ReadOnly = true;
            this.txtFundScheme.Size = new System.Drawing.Size(166, 21);
            this.txtFundScheme.TabIndex = 9;
            // 
            // txtFund
            // 
            this.txtFund.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFund.Location = new System.Drawing.Point(109, 376);
            this.txtFund.Name = "txtFund";
            this.txtFund.ReadOnly = true;
            this.txtFund.Size = new System.Drawing.Size(166, 21);
            this.txtFund.TabIndex = 8;
            // 
            // lblBrokerage
            // 
            this.lblBrokerage.AutoSize = true;
            this.lblBrokerage.Location = new System.Drawing.Point(375, 106);
            this.lblBrokerage.Name = "lblBrokerage";
            this.lblBrokerage.Size = new System.Drawing.Size(175, 15);
            this.lblBrokerage.TabIndex = 11;
            this.lblBrokerage.Text = "Brokerage recieved on Amount";
            // 
            // txtUfminus
            // 
            this.txtUfminus.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUfminus.Location = new System.Drawing.Point(558, 330);
            this.txtUfminus.Name = "txtUfminus";
            this.txtUfminus.ReadOnly = true;
            this.txtUfminus.Size = new System.Drawing.Size(168, 21);
            this.txtUfminus.TabIndex = 17;
            this.txtUfminus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUfminus_KeyPress);
            this.txtUfminus.Validating += new System.ComponentModel.CancelEventHandler(this.txtUfminus_Validating);
            this.txtUfminus.TextChanged += new System.EventHandler(this.txtUfminus_TextChanged);
            // 
            // lblUFplus
            // 
            this.lblUFplus.AutoSize = true;
            this.lblUFplus.Location = new System.Drawing.Point(375, 152);
            this.lblUFplus.Name = "lblUFplus";
            this.lblUFplus.Size = new System.Drawing.Size(63, 15);
            this.lblUFplus.TabIndex = 12;
            this.lblUFplus.Text = "U/F C+(%)";
            // 
            // txtEntryLoad
            // 
            this.txtEntryLoad.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntryLoad.Location = new System.Drawing.Point(558, 56);
            this.txtEntryLoad.Name = "txtEntryLoad";
            this.txtEntryLoad.ReadOnly = true;
            this.txtEntryLoad.Size = new System.Drawing.Size(168, 21);
            this.txtEntryLoad.TabIndex = 11;
            this.txtEntryLoad.Text = "2.25";
            // 
            // lblRecievable
            // 
            this.lblRecievable.AutoSize = true;
            this.lblRecievable.Location = new System.Drawing.Point(375, 200);
            this.lblRecievable.Name = "lblRecievable";
            this.lblRecievable.Size = new System.Drawing.Size(68, 15);
            this.lblRecievable.TabIndex = 13;
            this.lblRecievable.Text = "Recievable";
            // 
            // txtServiceTax
            // 
            this.txtServiceTax.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServiceTax.Location = new System.Drawing.Point(558, 242);
            this.txtServiceTax.Name = "txtServiceTax";
            this.txtServiceTax.ReadOnly = true;
            this.txtServiceTax.Size = new System.Drawing.Size(168, 21);
            this.txtServiceTax.TabIndex = 15;
            this.txtServiceTax.TextChanged += new System.EventHandler(this.txtServiceTax_TextChanged);
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.AutoSize = true;
            this.lblServiceTax.Location = new System.Drawing.Point(375, 244);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(130, 15);
            this.lblServiceTax.TabIndex = 14;
            this.lblServiceTax.Text = "Service Tax @ 12.36%";
            // 
            // txtNet
            // 
            this.txtNet.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNet.Location = new System.Drawing.Point(558, 284);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(168, 21);
            this.txtNet.TabIndex = 16;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(375, 290);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(134, 15);
            this.lblNet.TabIndex = 15;
            this.lblNet.Text = "Net after deducting S.T.";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(263, 237);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0, 15);
            this.label17.TabIndex = 38;
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(109, 468);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(166, 21);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblUfminus
            // 
            this.lblUfminus.AutoSize = true;
            this.lblUfminus.Location = new System.Drawing.Point(380, 336);
            this.lblUfminus.Name = "lblUfminus";
            this.lblUfminus.Size = new System.Drawing.Size(63, 15);
            this.lblUfminus.TabIndex = 16;
            this.lblUfminus.Text = "U/F S -(%)";
            // 
            // txtBoSlNo
            // 
            this.txtBoSlNo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoSlNo.Location = new System.Drawing.Point(109, 198);
            this.txtBoSlNo.Name = "txtBoSlNo";
            this.txtBoSlNo.ReadOnly = true;
            this.txtBoSlNo.Size = new System.Drawing.Size(166, 21);
            this.txtBoSlNo.TabIndex = 3;
            // 
            // lblPayable
            // 
            this.lblPayable.AutoSize = true;
            this.lblPayable.Location = new System.Drawing.Point(380, 382);
            this.lblPayable.Name = "lblPayable";
            this.lblPayable.Size = new System.Drawing.Size(54, 15);
            this.lblPayable.TabIndex = 17;
            this.lblPayable.Text = "Payable ";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new System.Drawing.Point(552, 573);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 20;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(633, 573);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(795, 573);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbarMis
            // 
            this.pbarMis.Location = new System.Drawing.Point(287, 591);
            this.pbarMis.Name = "pbarMis";
            this.pbarMis.Size = new System.Drawing.Size(250, 15);
            this.pbarMis.TabIndex = 47;
            this.pbarMis.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessage.Location = new System.Drawing.Point(7, 591);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(94, 15);
            this.lblMessage.TabIndex = 23;
            this.lblMessage.Text = "Action message";
            this.lblMessage.Visible = false;
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Location = new System.Drawing.Point(375, 474);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(35, 15);
            this.lblProfit.TabIndex = 19;
            this.lblProfit.Text = "Profit";
            // 
            // lblOtherExpenses
            // 
            this.lblOtherExpenses.AutoSize = true;
            this.lblOtherExpenses.Location = new System.Drawing.Point(375, 428);
            this.lblOtherExpenses.Name = "lblOtherExpenses";
            this.lblOtherExpenses.Size = new System.Drawing.Size(94, 15);
            this.lblOtherExpenses.TabIndex = 18;
            this.lblOtherExpenses.Text = "Other Expenses";
            // 
            // txtOtherExpenses
            // 
            this.txtOtherExpenses.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherExpenses.Location = new System.Drawing.Point(558, 426);
            this.txtOtherExpenses.Name = "txtOtherExpenses";
            this.txtOtherExpenses.ReadOnly = true;
            this.txtOtherExpenses.Size = new System.Drawing.Size(168, 21);
            this.txtOtherExpenses.TabIndex = 19;
            this.txtOtherExpenses.TextChanged += new System.EventHandler(this.txtOtherExpenses_TextChanged);
            // 
            // txtProfit
            // 
            this.txtProfit.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfit.Location = new System.Drawing.Point(558, 468);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(168, 21);
            this.txtProfit.TabIndex = 20;
            // 
            // errorProviderMisEntry
            // 
            this.errorProviderMisEntry.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderMisEntry.ContainerControl = this;
            // 
            // txtSBroker
            // 
            this.txtSBroker.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBroker.Location = new System.Drawing.Point(109, 284);
            this.txtSBroker.Name = "txtSBroker";
            this.txtSBroker.ReadOnly = true;
            this.txtSBroker.Size = new System.Drawing.Size(166, 21);
            this.txtSBroker.TabIndex = 6;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(714, 573);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // gboEdit
            // 
            this.gboEdit.Controls.Add(this.btnUpdate);
            this.gboEdit.Controls.Add(this.lblEdit);
            this.gboEdit.Controls.Add(this.lblView);
            this.gboEdit.Controls.Add(this.btnDelete);
            this.gboEdit.Controls.Add(this.btnPrevious);
            this.gboEdit.Controls.Add(this.btnNext);
            this.gboEdit.Enabled = false;
            this.gboEdit.Location = new System.Drawing.Point(317, 510);
            this.gboEdit.Name = "gboEdit";
            this.gboEdit.Size = new System.Drawing.Size(553, 57);
            this.gboEdit.TabIndex = 23;
            this.gboEdit.TabStop = false;
            this.gboEdit.Text = "Editing Window";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(403, 25);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(71, 23);
            this.btnUpdate.TabIndex = 26;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblEdit
            // 
            this.lblEdit.AutoSize = true;
            this.lblEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdit.Location = new System.Drawing.Point(253, 29);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(144, 15);
            this.lblEdit.TabIndex = 42;
            this.lblEdit.Text = "Update /  Delete Records";
            // 
            // lblView
            // 
            this.lblView.AutoSize = true;
            this.lblView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblView.Location = new System.Drawing.Point(6, 29);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(80, 15);
            this.lblView.TabIndex = 18;
            this.lblView.Text = "View records ";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(480, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 23);
            this.btnDelete.TabIndex = 27;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(92, 25);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(71, 23);
            this.btnPrevious.TabIndex = 24;
            this.btnPrevious.Text = "<< ";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(169, 25);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(65, 23);
            this.btnNext.TabIndex = 25;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // misDataSet
            // 
            this.misDataSet.DataSetName = "misDataSet";
            this.misDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mISBindingSource
            // 
            this.mISBindingSource.DataMember = "MIS";
            this.mISBindingSource.DataSource = this.misDataSet;
            // 
            // mISTableAdapter
            // 
            this.mISTableAdapter.ClearBeforeFill = true;
            // 
            // transactTableAdapter
            // 
            this.transactTableAdapter.ClearBeforeFill = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(109, 104);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(166, 21);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.CloseUp += new System.EventHandler(this.dtpDate_CloseUp);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 106);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(78, 15);
            this.lblDate.TabIndex = 49;
            this.lblDate.Text = "Today's Date";
            // 
            // txtMonth
            // 
            this.txtMonth.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMonth.Location = new System.Drawing.Point(109, 150);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.ReadOnly = true;
            this.txtMonth.Size = new System.Drawing.Size(166, 21);
            this.txtMonth.TabIndex = 2;
            this.txtMonth.TextChanged += new System.EventHandler(this.txtMonth_TextChanged);
            // 
            // toolTipMis
            // 
            this.toolTipMis.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMis.ToolTipTitle = "Help";
            // 
            // frmMisEntryChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 608);
            this.ControlBox = false;
            this.Controls.Add(this.txtMonth);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.gboEdit);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtSBroker);
            this.Controls.Add(this.txtProfit);
            this.Controls.Add(this.txtOtherExpenses);
            this.Controls.Add(this.lblOtherExpenses);
            this.Controls.Add(this.lblProfit);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbarMis);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblPayable);
            this.Controls.Add(this.txtBoSlNo);
            this.Controls.Add(this.lblUfminus);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblNet);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.lblServiceTax);
            this.Controls.Add(this.txtServiceTax);
            this.Controls.Add(this.lblRecievable);
            this.Controls.Add(this.txtEntryLoad);
            this.Controls.Add(this.lblUFplus);
            this.Controls.Add(this.txtUfminus);
            this.Controls.Add(this.lblBrokerage);
            this.Controls.Add(this.txtFund);
            this.Controls.Add(this.txtFundScheme);
            this.Controls.Add(this.txtUfplus);
            this.Controls.Add(this.lblEntryLoad);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblFundScheme);
            this.Controls.Add(this.txtChequeNumb);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.txtPayable);
            this.Controls.Add(this.lblchequeNumb);
            this.Controls.Add(this.txtClientName);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.cboAppNumb);
            this.Controls.Add(this.lblTranNumb);
            this.Controls.Add(this.txtRecievable);
            this.Controls.Add(this.lblSubbroker);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.txtBrokerage);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.lblBoSno);
            this.Controls.Add(this.hScrollBar1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(120, 82);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(890, 616);
            this.MinimizeBox = false;
            this.Name = "frmMisEntryChild";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.frmMisEntryChild_Deactivate);
            this.Load += new System.EventHandler(this.frmMisEntryChild_Load);
            ((System.ComponentModel.ISupportInitialize)(this.transactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMisEntry)).EndInit();
            this.gboEdit.ResumeLayout(false);
            this.gboEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.misDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mISBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label lblBoSno;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.TextBox txtBrokerage;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblSubbroker;
        private System.Windows.Forms.TextBox txtRecievable;
        private System.Windows.Forms.Label lblTranNumb;
        private System.Windows.Forms.ComboBox cboAppNumb;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.TextBox txtClientName;
        private System.Windows.Forms.Label lblchequeNumb;
        private System.Windows.Forms.TextBox txtPayable;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.TextBox txtChequeNumb;
        private System.Windows.Forms.Label lblFundScheme;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblEntryLoad;
        private System.Windows.Forms.TextBox txtUfplus;
        private System.Windows.Forms.TextBox txtFundScheme;
        private System.Windows.Forms.TextBox txtFund;
        private System.Windows.Forms.Label lblBrokerage;
        private System.Windows.Forms.TextBox txtUfminus;
        private System.Windows.Forms.Label lblUFplus;
        private System.Windows.Forms.TextBox txtEntryLoad;
        private System.Windows.Forms.Label lblRecievable;
        private System.Windows.Forms.TextBox txtServiceTax;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblUfminus;
        private System.Windows.Forms.TextBox txtBoSlNo;
        private System.Windows.Forms.Label lblPayable;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar pbarMis;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblProfit;
        private System.Windows.Forms.Label lblOtherExpenses;
        private System.Windows.Forms.TextBox txtOtherExpenses;
        private System.Windows.Forms.TextBox txtProfit;
        private System.Windows.Forms.ErrorProvider errorProviderMisEntry;
        private System.Windows.Forms.TextBox txtSBroker;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.GroupBox gboEdit;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblEdit;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private eFundSolution.misDataSet misDataSet;
        private System.Windows.Forms.BindingSource mISBindingSource;
        private eFundSolution.misDataSetTableAdapters.MISTableAdapter mISTableAdapter;
        private eFundSolution.transDataSet transDataSet;
        private System.Windows.Forms.BindingSource transactBindingSource;
        private eFundSolution.transDataSetTableAdapters.TransactTableAdapter transactTableAdapter;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.ToolTip toolTipMis;
    }
}
