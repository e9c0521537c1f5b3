using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace eFundSolution
{
    public partial class frmMisEntryChild : Form
    {

        /// <summary>
        /// Transaction number picked in the drop-down, read back in the Transact table to fill the
        /// client and cheque fields.
        /// </summary>
        string tNumber; 
        /// <summary>
        /// Position of the record shown while browsing, and the MIS row count it wraps against;
        /// totalRecord is reset on load and when the month changes, and lowered by one on delete.
        /// </summary>
        int currentRecord = 0, totalRecord;
        /// <summary>
        /// Number holds the row count taken when the month was filled; showNumb is one more,
        /// becomes the serial suffix and is stored in the "Number" column of a new row.
        /// </summary>
        int Number, showNumb, count;
        DataTable dt;
        DataRow dr;
     
       
        public frmMisEntryChild(frmMainContainer parent)
        {
            InitializeComponent();
            this.MdiParent = parent;
            DateTimePickerCloseUp.Attach(this.dtpDate);
        }

        
       
        /// <summary>
        /// Fills both typed data sets before anything reads them, because the month, serial and
        /// browse handlers all work on dt.
        /// </summary>
        private void frmMisEntryChild_Load(object sender, EventArgs e)
        {
                     
            this.transactTableAdapter.Fill(this.transDataSet.Transact);

            this.mISTableAdapter.Fill(this.misDataSet.MIS);
            
            // dt is the in-memory MIS table that submit, browse, update and delete share, so every
            // change goes through misDataSet and its adapter.
            dt = this.misDataSet.Tables["MIS"];
            
            currentRecord = 0; totalRecord = dt.Rows.Count;
            // Mono's ComboBox drops its selection as each bound row is added, so the picker is put
            // back on the binding's current row.
            cboAppNumb.SelectedIndex = transactBindingSource.Position;
            // The transaction picker is enabled only when the bound list gave it a value, so an
            // empty Transact table leaves it disabled.
            if (cboAppNumb.Text == "") { cboAppNumb.Enabled = false; } else { cboAppNumb.Enabled = true; }
        }

        /// <summary>
        /// Runs only when the calendar drop-down closes, so typing a date into the picker does not
        /// refill the month.
        /// </summary>
        private void dtpDate_CloseUp(object sender, EventArgs e)
        {
            // Month number 1 to 12 becomes the full English month name, which then drives the
            // serial number through txtMonth_TextChanged.
            switch (dtpDate.Value.Month)
            {
                case 1: txtMonth.Text = "January"; break;
                case 2: txtMonth.Text = "February"; break;
                case 3: txtMonth.Text = "March"; break;
                case 4: txtMonth.Text = "April"; break;
                case 5: txtMonth.Text = "May"; break;
                case 6: txtMonth.Text = "June"; break;
                case 7: txtMonth.Text = "July"; break;
                case 8: txtMonth.Text = "August"; break;
                case 9: txtMonth.Text = "September"; break;
                case 10: txtMonth.Text = "October"; break;
                case 11: txtMonth.Text = "November"; break;
                case 12: txtMonth.Text = "December"; break;
            }

           

        }//End of date to month focus
       
        /// <summary>
        /// Fills the read-only client, broker, fund, scheme, amount and cheque fields from the
        /// Transact row whose TranNumber matches the picked value.
        /// </summary>
        private void cboAppNumb_DropDownClosed(object sender, EventArgs e)
        {
            
               tNumber = cboAppNumb.Text;

            SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["eFundSolution.Properties.Settings.EfundConnectionString"].ConnectionString);
            try
            {
                c.Open();

                string sqlQuery = "Select TranNumber,CName,SBName,FundName,SchemeName,Amount,ChequeNo,DDNo where TranNumber = @val";
                SqlCommand cmd = new SqlCommand(sqlQuery, c);

                SqlParameter p1 = cmd.Parameters.Add("@val", SqlDbType.VarChar, 25);
                p1.Value = tNumber;
                // Rows.Find needs a primary key, so TranNumber is set as the key before the
                // lookup; a transaction number that is not in the table gives a null row, and the
                // exception that follows is caught below.
                this.transDataSet.Tables["Transact"].PrimaryKey = new DataColumn[] { this.transDataSet.Tables["Transact"].Columns["TranNumber"] };
                DataRow rfnd = this.transDataSet.Tables["Transact"].Rows.Find(tNumber);
                txtClientName.Text = rfnd["CName"].ToString();
                txtSBroker.Text = rfnd["SBName"].ToString();
                txtFund.Text = rfnd["FundName"].ToString();
                txtFundScheme.Text = rfnd["SchemeName"].ToString();
                // Setting the amount starts the TextChanged chain that fills brokerage,
                // receivable, service tax and net in turn.
                txtAmount.Text = rfnd["Amount"].ToString();
                string chequeNumb = rfnd["ChequeNo"].ToString();
                string ddNumb = rfnd["DDNo"].ToString();
                // A cheque number wins; the DD number is shown only when no cheque number is
                // stored, and if both are empty the box is emptied.
                if (chequeNumb != "")
                {
                    txtChequeNumb.Text = chequeNumb;
                }//End of if checqueNumb null
                else
                {
                    txtChequeNumb.Text = ddNumb;
                }//End of if DD is null
                
            }//End of try autofill
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            // The connection is closed whether or not the transaction was found.
            finally { c.Close(); }
            
        }// End of combobox -cboAppNumb

        /// <summary>
        /// Builds the BO serial as month name, a dot, then row count plus one. With 4 saved rows
        /// and March picked, it gives "March.5"; with no rows it gives "March.1".
        /// </summary>
        private void txtMonth_TextChanged(object sender, EventArgs e)
        {
            totalRecord = dt.Rows.Count;
           string acMonth = this.txtMonth.Text;
            
            // Number and showNumb are only refreshed when rows exist, so after the table empties
            // they keep their old values, which the empty branch below does not use.
            if(totalRecord!=0)
            { 
                Number = totalRecord;
                showNumb = Number + 1;
                          
            }
            if (txtMonth.Text != "")
            {
                if (totalRecord != 0)
            {
                txtBoSlNo.Text = acMonth + "." + showNumb.ToString();
            }//End of if totalRecord!=0
            
                else
                    {
                        txtBoSlNo.Text = acMonth + ".1";

                    }//End of else totalRecord!=0

            }//End of Txtmonth!=null


        }//End of Month focus txtbox txtMonth

        /// <summary>
        /// First step of the chain. The amount is parsed as a number, so "10000.50" works as well as
        /// a whole amount. For 10000: 2.25% is 225, leaving 9775 as brokerage.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (txtAmount.Text != "")
            {
                double amt = Convert.ToDouble(txtAmount.Text);
                double entLPercent = (amt * 2.25)/100;
                double brokg = amt - entLPercent;
                txtBrokerage.Text = brokg.ToString();
            }
        }//End of Amount Focus

        /// <summary>
        /// Receivable is 2.25% of brokerage. For 9775 it is 219.9375. The UF S- box only becomes
        /// editable once brokerage has a value, because the payable step divides into brokerage.
        /// </summary>
        private void txtBrokerage_TextChanged(object sender, EventArgs e)
        {
            if (txtBrokerage.Text!="")
            {
                double brkg = Convert.ToDouble(txtBrokerage.Text);
                double Rcvble = (brkg * 2.25) / 100;
                txtRecievable.Text = Rcvble.ToString();
                txtUfminus.ReadOnly = false;
            }
            
        }//End of txtBrokerage

        /// <summary>
        /// Service tax is 12.36% of receivable. For 219.9375 it is 27.184275.
        /// </summary>
        private void txtRecievable_TextChanged(object sender, EventArgs e)
        {
            if (txtRecievable.Text!="")
            {
                double rvble = Convert.ToDouble(txtRecievable.Text);
                double serT = (rvble * 12.36) / 100;
                txtServiceTax.Text = serT.ToString();
            }
        }//End of txtReceivable

        /// <summary>
        /// Net is receivable minus service tax; the receivable box is already filled at this point
        /// because its own handler sets the tax. For the figures above, net is 192.753225.
        /// </summary>
        private void txtServiceTax_TextChanged(object sender, EventArgs e)
        {
            if (txtServiceTax.Text!="")
            {
                double servTax = Convert.ToDouble(txtServiceTax.Text);
                double rcvble = Convert.ToDouble(txtRecievable.Text);
                double net = rcvble - servTax;
                txtNet.Text = net.ToString();
            }
        }//End of txtServiceTax

        /// <summary>
        /// Payable is brokerage times the UF S- percentage. With brokerage 9775 and 50 typed,
        /// payable is 4887.5, which sets other expenses and profit in turn.
        /// </summary>
        private void txtUfminus_TextChanged(object sender, EventArgs e)
        {
            if (txtUfminus.Text!="")
            {
                //does not have an affect if UFC- is not inserted, bc txtUfC- will be enabled only after Brokerage is shown.
                double Ufcminus;
                // Text that is not a number yet, such as "." while ".5" is typed, gives no payable.
                if (!double.TryParse(txtUfminus.Text, out Ufcminus)) { return; }
                double brokage = Convert.ToDouble(txtBrokerage.Text);
                double BrokCalc = (brokage * Ufcminus) / 100;
                txtPayable.Text = BrokCalc.ToString();
                    }//End of if
            else if(txtUfminus.Text.Length == 0)
                {
                    txtPayable.Clear();
                    txtOtherExpenses.Clear();
                    txtProfit.Clear();
                    
                    }//End of if txtUfC- is empty
        }//End of TextbBox - txtUfC-

        private void txtUfminus_KeyPress(object sender, KeyPressEventArgs e)
        {
             if (Char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
                toolTipMis.OwnerDraw = false;
                toolTipMis.Show("Letters are not allowed.\nPlease write only digital values such as 1,2 or 5.40,10.56.", this.txtUfminus, 3000);
                
                }//End of if Char is letter
        }//End of txtUfminus_KeyPress

        /// <summary>
        /// A blank UF S- returns focus and shows the error icon, but the event is not cancelled, so
        /// focus can still leave the box.
        /// </summary>
        private void txtUfminus_Validating(object sender, CancelEventArgs e)
        {
            if (txtUfminus.Text.Length == 0)
          {
            txtUfminus.Focus();
            this.errorProviderMisEntry.SetError(txtUfminus, "Field is blank.");
          }//End of if txtUfC- is Empty
          else
          {
            this.errorProviderMisEntry.Clear();
          }//End of else texUfC- is not empty
        }//End of txtUfC- Validating 
        
        /// <summary>
        /// Other expenses are a flat 2% of payable. For 4887.5 they are 97.75.
        /// </summary>
        private void txtPayable_TextChanged(object sender, EventArgs e)
        {
            if (txtPayable.Text!="")
            {
                double Pbl = Convert.ToDouble(this.txtPayable.Text);
                double OtExp = (Pbl * 2)/100;
                txtOtherExpenses.Text = OtExp.ToString();
            }
        }//End of txtPayable changed

        /// <summary>
        /// Profit is payable less other expenses, read back from both boxes. For the figures above
        /// it is 4789.75.
        /// </summary>
        private void txtOtherExpenses_TextChanged(object sender, EventArgs e)
        {
            if (txtOtherExpenses.Text != "")
            {
                double Pbl = Convert.ToDouble(this.txtPayable.Text);
                double OtExp = Convert.ToDouble(this.txtOtherExpenses.Text);
                double profit = Pbl - OtExp;
                txtProfit.Text = profit.ToString();
            }
        }//End of OtherExpenses changed

        /// <summary>
        /// Any loss of focus closes the form, so switching to another MDI child or window discards
        /// unsaved input. Mono also raises Deactivate while the form closes, after hiding it, and a
        /// second Close there fails, so only a shown form is closed.
        /// </summary>
        private void frmMisEntryChild_Deactivate(object sender, EventArgs e)
        {
            if (this.Visible) { this.Close(); }
        }//End of frm deactivate Mis

        /// <summary>
        /// Saves a new MIS row from the screen. Month, serial, transaction and UF S- must all be
        /// filled; the computed fields are written as their text, whatever it is.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            pbarMis.Visible = true;
            // Twenty-one steps of 5 fill the progress bar to its default maximum of 100.
            pbarMis.Step = 5;
            if (txtBoSlNo.Text != "" && txtMonth.Text != "" && cboAppNumb.Text != "" && txtUfminus.Text!="")
            {
                lblMessage.Visible = true;
                lblMessage.Text = "Saving Records....";
                this.Cursor = Cursors.WaitCursor;


                dt = this.misDataSet.Tables["MIS"];
                dr = dt.NewRow();

                dr["Date"] = this.dtpDate.Text;
                pbarMis.PerformStep();
                dr["Months"] = this.txtMonth.Text;
                pbarMis.PerformStep();
                dr["BOSlNo"] = this.txtBoSlNo.Text;
                pbarMis.PerformStep();
                dr["AppNumber"] = this.cboAppNumb.Text;
                pbarMis.PerformStep();
                dr["CName"] = this.txtClientName.Text;
                pbarMis.PerformStep();
                dr["SBName"] = this.txtSBroker.Text;
                pbarMis.PerformStep();
                dr["FundName"] = this.txtFund.Text;
                pbarMis.PerformStep();
                dr["FundScheme"] = this.txtFundScheme.Text;
                pbarMis.PerformStep();
                dr["Cheque_OR_DD"] = this.txtChequeNumb.Text;
                pbarMis.PerformStep();
                dr["Amount"] = this.txtAmount.Text;
                pbarMis.PerformStep();
                dr["EntryLoad"] = this.txtEntryLoad.Text;
                pbarMis.PerformStep();
                dr["BrokerageRecieved"] = this.txtBrokerage.Text;
                pbarMis.PerformStep();
                dr["UFC_plusPercent"] = this.txtUfplus.Text;
                pbarMis.PerformStep();
                dr["Recievable"] = this.txtRecievable.Text;
                pbarMis.PerformStep();
                dr["ServiceTax"] = this.txtServiceTax.Text;
                pbarMis.PerformStep();
                dr["NetAfterST"] = this.txtNet.Text;
                pbarMis.PerformStep();
                dr["UFS_minusPercent"] = this.txtUfminus.Text;
                pbarMis.PerformStep();
                dr["Payable"] = this.txtPayable.Text;
                pbarMis.PerformStep();
                dr["OtherExpenses"] = this.txtOtherExpenses.Text;
                pbarMis.PerformStep();
                dr["Profit"] = this.txtProfit.Text;
                pbarMis.PerformStep();

                // With no saved rows the new row is numbered 1; otherwise it takes the row count
                // read when the month was filled plus one, as its serial does.
                if (totalRecord == 0)
                {
                    dr["Number"] = 1;
                }//End of if totalRecord==0
                else
                {
                    dr["Number"] = showNumb;
                }
                pbarMis.PerformStep();

                try
                {
                    dt.Rows.Add(dr);
                    // The row is added to the in-memory table first, so a key clash surfaces as
                    // ConstraintException before anything reaches the database.
                    this.mISTableAdapter.Update(this.misDataSet);

                    lblMessage.Text = "Saving done Successfully!";
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Data has been saved successfully!", "Record Saved",
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    lblMessage.Text = "Records Saved Successfully!";


                }//End of try
                catch (System.Data.ConstraintException ex)
                {
                    MessageBox.Show("Error - Duplicate records cannot be inserted.\n\nSytem Error Report:" + ex.Message, "Error During Saving",
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pbarMis.Visible = false;
                    lblMessage.Text = "Duplicate records with same Transaction number are not allowed!";
                    this.Cursor = Cursors.Default;
                    // The entered fields are kept, so that the entry can be corrected and saved.
                    return;
                }//End of catch for Primary constraints
                catch (Exception e1)
                {
                    // The row the database refused is taken out of dt again, so the next save does
                    // not send it once more; the entered fields are kept.
                    this.misDataSet.RejectChanges();
                    MessageBox.Show(e1.ToString());
                    pbarMis.Visible = false;
                    lblMessage.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }//End of catch exceptions
                pbarMis.Visible = false;
                lblMessage.Visible = true;
                this.Cursor = Cursors.Default;

                this.txtMonth.Clear();
                this.txtBoSlNo.Clear();
                // Selecting index 0 puts the first transaction back in the picker; an empty list
                // makes this throw.
                this.cboAppNumb.SelectedIndex = 0;
                this.txtClientName.Clear();
                this.txtSBroker.Clear();
                this.txtFund.Clear();
                this.txtFundScheme.Clear();
                this.txtChequeNumb.Clear();
                this.txtAmount.Clear();
                this.txtBrokerage.Clear();
                this.txtRecievable.Clear();
                this.txtNet.Clear();
                this.txtUfminus.Clear();
                this.txtPayable.Clear();
                this.txtOtherExpenses.Clear();
                this.txtProfit.Clear();
                this.txtServiceTax.Clear();



            }//End of if null else

            else
            {
                MessageBox.Show("Some of the fields are still blank.Please fill all blank fields first.", "Record Saving Error",
                   MessageBoxButtons.OK, MessageBoxIcon.Hand);
                pbarMis.Visible = false;
                lblMessage.Text ="You have not filled all fields properly!";
                this.Cursor = Cursors.Default;
            }
        }//End of Btn Submit

        /// <summary>
        /// Clears the entry fields and locks UF S- again, so the chain has to start from a
        /// transaction pick. Entry load and UF C+ keep their fixed 2.25.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.cboAppNumb.Enabled = true;

            // The fields are cleared only when at least one is non-empty; otherwise only a message
            // is shown.
            if (txtMonth.Text != "" || txtBoSlNo.Text != "" || txtClientName.Text != "" || txtSBroker.Text != "" || txtFund.Text != "" || txtFundScheme.Text != "" || txtChequeNumb.Text != "" || txtAmount.Text != "" || txtEntryLoad.Text != "" || txtBrokerage.Text != "" || txtUfplus.Text != "" || txtRecievable.Text != "" || txtServiceTax.Text != "" || txtNet.Text != "" || txtUfminus.Text != "" || txtPayable.Text != "" || txtOtherExpenses.Text != "" || txtProfit.Text!="")
            {
                this.txtMonth.Clear();
                this.txtBoSlNo.Clear();
                this.cboAppNumb.SelectedIndex = 0;
                this.txtClientName.Clear();
                this.txtSBroker.Clear();
                this.txtFund.Clear();
                this.txtFundScheme.Clear();
                this.txtChequeNumb.Clear();
                this.txtAmount.Clear();
                this.txtBrokerage.Clear();
                this.txtRecievable.Clear();
                this.txtNet.Clear();
                this.txtUfminus.Clear();
                this.txtPayable.Clear();
                this.txtOtherExpenses.Clear();
                this.txtProfit.Clear();
                this.txtServiceTax.Clear();
                txtUfminus.ReadOnly = true;
                lblMessage.Visible = true;
                lblMessage.Text = "INFO - Fields are reset to default.";
            }//End of if null
            else
            {
                lblMessage.Visible = true;
                lblMessage.Text = "ERROR - Fields are already blank.";
            }

        }//End of Btn Reset Click

        /// <summary>
        /// Copies row currentRecord of dt into the screen; setting the amount and later boxes here
        /// fires the same TextChanged chain that new entries use.
        /// </summary>
        private void FillControls()
        {
            string dt1 = dtpDate.Text;
            try
            {
                cboAppNumb.Text = dt.Rows[currentRecord]["AppNumber"].ToString();
                txtClientName.Text = dt.Rows[currentRecord]["CName"].ToString();
                txtSBroker.Text = dt.Rows[currentRecord]["SBName"].ToString();
                txtFund.Text = dt.Rows[currentRecord]["FundName"].ToString();
                txtFundScheme.Text = dt.Rows[currentRecord]["FundScheme"].ToString();
                txtChequeNumb.Text = dt.Rows[currentRecord]["Cheque_OR_DD"].ToString();
                txtAmount.Text = dt.Rows[currentRecord]["Amount"].ToString();
                txtEntryLoad.Text = dt.Rows[currentRecord]["EntryLoad"].ToString();
                txtBrokerage.Text = dt.Rows[currentRecord]["BrokerageRecieved"].ToString();
                txtUfplus.Text = dt.Rows[currentRecord]["UFC_plusPercent"].ToString();
                txtRecievable.Text = dt.Rows[currentRecord]["Recievable"].ToString();
                txtServiceTax.Text = dt.Rows[currentRecord]["ServiceTax"].ToString();
                txtNet.Text = dt.Rows[currentRecord]["NetAfterST"].ToString();
                txtUfminus.Text = dt.Rows[currentRecord]["UFS_minusPercent"].ToString();
                txtPayable.Text = dt.Rows[currentRecord]["Payable"].ToString();
                txtOtherExpenses.Text = dt.Rows[currentRecord]["OtherExpenses"].ToString();
                txtProfit.Text = dt.Rows[currentRecord]["Profit"].ToString();
                // The stored date text is parsed back by the picker; an index out of range or a
                // bad date lands in the catch below.
                dtpDate.Text = dt.Rows[currentRecord]["Date"].ToString();
                txtMonth.Text = dt.Rows[currentRecord]["Months"].ToString();
                // The serial is set after the month, whose TextChanged handler writes a new one.
                txtBoSlNo.Text = dt.Rows[currentRecord]["BOSlNo"].ToString();
                if (dt1 != "")
                { dtpDate.Checked = true; }

            }//End of try
            catch (Exception e)
            {
                MessageBox.Show("No rows found in the database.\n\nSystem Report:" + e.Message, "Technical Error Report",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }//End of FillControls

        private void btnEdit_Click(object sender, EventArgs e)
        {
            gboEdit.Enabled = true;
        }//End of btn_Edit

        /// <summary>
        /// Steps back one record and wraps from the first row to the last; the picker is disabled
        /// while browsing so the shown row is not overwritten by a new pick.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            count = dt.Rows.Count;
            currentRecord--;
            if (currentRecord < 0)
            {
                currentRecord = totalRecord - 1;

            }//End of if currentrecord<0
            if (count != 0)
            {
                this.cboAppNumb.Enabled = false;
                FillControls();
            }//End of if count!=0
            else
                MessageBox.Show("Previous record not found.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }//End of btnPrev

        /// <summary>
        /// Steps forward one record and wraps from the last row to the first.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            count = dt.Rows.Count;
            currentRecord++;
            if (currentRecord >= totalRecord)
            {
                currentRecord = 0;
            }//End of if 
            if (count != 0)
            {
                this.cboAppNumb.Enabled = false;
                FillControls();
            }//End of if count!=0
            else
                MessageBox.Show("Next record not found.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }//End of btnNext

        /// <summary>
        /// Writes the screen back over row currentRecord and saves it; the row being edited is the
        /// one last shown by the browse buttons, or row 0 if none was shown.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            pbarMis.Visible = true;
            pbarMis.Step = 5;
            lblMessage.Visible = true;
            lblMessage.Text = "Saving Changes...";
            this.Cursor = Cursors.WaitCursor;

            count = dt.Rows.Count;
            if (count != 0)
            {
                dr = dt.Rows[currentRecord];


                // BeginEdit and EndEdit make the many column writes one change to the row.
                dr.BeginEdit();
                dr["Date"] = this.dtpDate.Text;
                pbarMis.PerformStep();
                dr["Months"] = this.txtMonth.Text;
                pbarMis.PerformStep();
                dr["BOSlNo"] = this.txtBoSlNo.Text;
                pbarMis.PerformStep();
                dr["AppNumber"] = this.cboAppNumb.Text;
                pbarMis.PerformStep();
                dr["CName"] = this.txtClientName.Text;
                pbarMis.PerformStep();
                dr["SBName"] = this.txtSBroker.Text;
                pbarMis.PerformStep();
                dr["Cheque_OR_DD"] = this.txtChequeNumb.Text;
                pbarMis.PerformStep();
                dr["FundName"] = this.txtFund.Text;
                pbarMis.PerformStep();
                dr["FundScheme"] = this.txtFundScheme.Text;
                pbarMis.PerformStep();
                dr["Amount"] = this.txtAmount.Text;
                pbarMis.PerformStep();
                dr["EntryLoad"] = this.txtEntryLoad.Text;
                pbarMis.PerformStep();
                dr["BrokerageRecieved"] = this.txtBrokerage.Text;
                pbarMis.PerformStep();
                dr["UFC_plusPercent"] = this.txtUfplus.Text;
                pbarMis.PerformStep();
                dr["Recievable"] = this.txtRecievable.Text;
                pbarMis.PerformStep();
                dr["ServiceTax"] = this.txtServiceTax.Text;
                pbarMis.PerformStep();
                dr["NetAfterST"] = this.txtNet.Text;
                pbarMis.PerformStep();
                dr["UFS_minusPercent"] = this.txtUfminus.Text;
                pbarMis.PerformStep();
                dr["Payable"] = this.txtPayable.Text;
                pbarMis.PerformStep();
                dr["OtherExpenses"] = this.txtOtherExpenses.Text;
                pbarMis.PerformStep();
                dr["Profit"] = this.txtProfit.Text;
                pbarMis.PerformStep();
                try
                {
                    dr.EndEdit();
                    this.mISTableAdapter.Update(this.misDataSet);
                }//End of try
                catch (Exception e1)
                {
                    // A change that dt or the database refused is undone; the shown values are kept.
                    dr.CancelEdit();
                    this.misDataSet.RejectChanges();
                    MessageBox.Show(e1.ToString());
                    pbarMis.Visible = false;
                    lblMessage.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }//End of catch exceptions
                // AcceptChanges after Update marks the table as matching the database, so the same
                // change is not sent again on the next save.
                this.misDataSet.AcceptChanges();
                this.Cursor = Cursors.Default;
                lblMessage.Text = "Changes Saved.";

                
                MessageBox.Show("Record updated successfully!", "Updated",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pbarMis.Visible = false;
                gboEdit.Enabled = false;
             
                
            }//End of if count!=0
            else
            {
                MessageBox.Show("No values have been changed and so updation is not possible.", "Inaccessible Database",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblMessage.Text = "Updation Cancelled!";
                pbarMis.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }//End of btnUpdate_Click

        /// <summary>
        /// Deletes the row now on screen after a Yes answer, then shows the last row or clears the
        /// form if none is left.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr1 = MessageBox.Show("The record will be deleted permanently.Are you sure you want to delete the current record?", "Confirm Record Delete",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr1 == DialogResult.Yes)
            {
                try
                {
                    dr = dt.Rows[currentRecord];
                    // Delete only marks the row; Update sends the delete and AcceptChanges removes
                    // it from dt.
                    dr.Delete();
                    this.mISTableAdapter.Update(this.misDataSet);
                    this.misDataSet.AcceptChanges();
                    totalRecord--;
                    lblMessage.Text = "Records Deleted.";
                }//End of try
                catch (Exception ex)
                {
                    // A delete the database refused is undone, so the row stays in dt and in the count.
                    this.misDataSet.RejectChanges();
                    MessageBox.Show("No record found for delete.\n\nSystem Error Report:" + ex.Message, "No Record Found",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }//End of catch

                int count = dt.Rows.Count;
                if (count == 0)
                {
                    this.txtMonth.Clear();
                    this.txtBoSlNo.Clear();
                    this.cboAppNumb.SelectedIndex = 0;
                    this.txtClientName.Clear();
                    this.txtSBroker.Clear();
                    this.txtFund.Clear();
                    this.txtFundScheme.Clear();
                    this.txtChequeNumb.Clear();
                    this.txtAmount.Clear();
                    this.txtEntryLoad.Clear();
                    this.txtBrokerage.Clear();
                    this.txtUfplus.Clear();
                    this.txtRecievable.Clear();
                    this.txtServiceTax.Clear();
                    this.txtNet.Clear();
                    this.txtUfminus.Clear();
                    this.txtPayable.Clear();
                    this.txtOtherExpenses.Clear();
                    this.txtProfit.Clear();
                    MessageBox.Show("No next record found for deleting.", "Null Record",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                }//End of if count==0
                else
                {
                    // After a delete the view moves to the new last row. With 5 rows, totalRecord
                    // became 4 and row index 3 is shown.
                    currentRecord = totalRecord - 1;

                    FillControls();
                }//End of else
            }//End of if DialogResult
        }//End of btnDelete_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }//End of Class frmMisEntryChild
}//End of Namespace
