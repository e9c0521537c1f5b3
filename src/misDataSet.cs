using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eFundSolution
{
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("misDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class misDataSet : DataSet
    {
        private MISDataTable tableMIS;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode]
        public misDataSet()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected misDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }

            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if (ds.Tables["MIS"] != null)
                {
                    base.Tables.Add(new MISDataTable(ds.Tables["MIS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MISDataTable MIS
        {
            get { return this.tableMIS; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override DataSet Clone()
        {
            misDataSet cln = (misDataSet)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["MIS"] != null)
                {
                    base.Tables.Add(new MISDataTable(ds.Tables["MIS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tableMIS = (MISDataTable)base.Tables["MIS"];
            if (initTable == true)
            {
                if (this.tableMIS != null)
                {
                    this.tableMIS.InitVars();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "misDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/misDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableMIS = new MISDataTable();
            base.Tables.Add(this.tableMIS);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializeMIS()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            misDataSet ds = new misDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        public delegate void MISRowChangeEventHandler(object sender, MISRowChangeEvent e);

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MISDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn columnDate;
            private DataColumn columnMonths;
            private DataColumn columnNumber;
            private DataColumn columnBOSlNo;
            private DataColumn columnAppNumber;
            private DataColumn columnCName;
            private DataColumn columnSBName;
            private DataColumn columnCheque_OR_DD;
            private DataColumn columnFundName;
            private DataColumn columnFundScheme;
            private DataColumn columnAmount;
            private DataColumn columnEntryLoad;
            private DataColumn columnBrokerageRecieved;
            private DataColumn columnUFC_plusPercent;
            private DataColumn columnRecievable;
            private DataColumn columnServiceTax;
            private DataColumn columnNetAfterST;
            private DataColumn columnUFS_minusPercent;
            private DataColumn columnPayable;
            private DataColumn columnOtherExpenses;
            private DataColumn columnProfit;

            [System.Diagnostics.DebuggerNonUserCode]
            public MISDataTable()
            {
                this.TableName = "MIS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal MISDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected MISDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn DateColumn
            {
                get { return this.columnDate; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn MonthsColumn
            {
                get { return this.columnMonths; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn NumberColumn
            {
                get { return this.columnNumber; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn BOSlNoColumn
            {
                get { return this.columnBOSlNo; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn AppNumberColumn
            {
                get { return this.columnAppNumber; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn CNameColumn
            {
                get { return this.columnCName; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn SBNameColumn
            {
                get { return this.columnSBName; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn Cheque_OR_DDColumn
            {
                get { return this.columnCheque_OR_DD; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn FundNameColumn
            {
                get { return this.columnFundName; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn FundSchemeColumn
            {
                get { return this.columnFundScheme; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn AmountColumn
            {
                get { return this.columnAmount; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn EntryLoadColumn
            {
                get { return this.columnEntryLoad; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn BrokerageRecievedColumn
            {
                get { return this.columnBrokerageRecieved; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn UFC_plusPercentColumn
            {
                get { return this.columnUFC_plusPercent; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn RecievableColumn
            {
                get { return this.columnRecievable; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ServiceTaxColumn
            {
                get { return this.columnServiceTax; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn NetAfterSTColumn
            {
                get { return this.columnNetAfterST; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn UFS_minusPercentColumn
            {
                get { return this.columnUFS_minusPercent; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn PayableColumn
            {
                get { return this.columnPayable; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn OtherExpensesColumn
            {
                get { return this.columnOtherExpenses; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ProfitColumn
            {
                get { return this.columnProfit; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRow this[int index]
            {
                get { return (MISRow)this.Rows[index]; }
            }

            public event MISRowChangeEventHandler MISRowChanging;

            public event MISRowChangeEventHandler MISRowChanged;

            public event MISRowChangeEventHandler MISRowDeleting;

            public event MISRowChangeEventHandler MISRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddMISRow(MISRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRow AddMISRow(string Date, string Months, string Number, string BOSlNo, string AppNumber, string CName, string SBName, string Cheque_OR_DD, string FundName, string FundScheme, string Amount, string EntryLoad, string BrokerageRecieved, string UFC_plusPercent, string Recievable, string ServiceTax, string NetAfterST, string UFS_minusPercent, string Payable, string OtherExpenses, string Profit)
            {
                MISRow rowMISRow = (MISRow)this.NewRow();
                rowMISRow.ItemArray = new object[] {
                    Date,
                    Months,
                    Number,
                    BOSlNo,
                    AppNumber,
                    CName,
                    SBName,
                    Cheque_OR_DD,
                    FundName,
                    FundScheme,
                    Amount,
                    EntryLoad,
                    BrokerageRecieved,
                    UFC_plusPercent,
                    Recievable,
                    ServiceTax,
                    NetAfterST,
                    UFS_minusPercent,
                    Payable,
                    OtherExpenses,
                    Profit};
                this.Rows.Add(rowMISRow);
                return rowMISRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRow FindByBOSlNo(string BOSlNo)
            {
                return (MISRow)this.Rows.Find(new object[] { BOSlNo });
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                MISDataTable cln = (MISDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new MISDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnDate = base.Columns["Date"];
                this.columnMonths = base.Columns["Months"];
                this.columnNumber = base.Columns["Number"];
                this.columnBOSlNo = base.Columns["BOSlNo"];
                this.columnAppNumber = base.Columns["AppNumber"];
                this.columnCName = base.Columns["CName"];
                this.columnSBName = base.Columns["SBName"];
                this.columnCheque_OR_DD = base.Columns["Cheque_OR_DD"];
                this.columnFundName = base.Columns["FundName"];
                this.columnFundScheme = base.Columns["FundScheme"];
                this.columnAmount = base.Columns["Amount"];
                this.columnEntryLoad = base.Columns["EntryLoad"];
                this.columnBrokerageRecieved = base.Columns["BrokerageRecieved"];
                this.columnUFC_plusPercent = base.Columns["UFC_plusPercent"];
                this.columnRecievable = base.Columns["Recievable"];
                this.columnServiceTax = base.Columns["ServiceTax"];
                this.columnNetAfterST = base.Columns["NetAfterST"];
                this.columnUFS_minusPercent = base.Columns["UFS_minusPercent"];
                this.columnPayable = base.Columns["Payable"];
                this.columnOtherExpenses = base.Columns["OtherExpenses"];
                this.columnProfit = base.Columns["Profit"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private DataColumn AddStringColumn(string name)
            {
                DataColumn column = new DataColumn(name, typeof(string), null, MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnDate = this.AddStringColumn("Date");
                this.columnMonths = this.AddStringColumn("Months");
                this.columnNumber = this.AddStringColumn("Number");
                this.columnBOSlNo = this.AddStringColumn("BOSlNo");
                this.columnAppNumber = this.AddStringColumn("AppNumber");
                this.columnCName = this.AddStringColumn("CName");
                this.columnSBName = this.AddStringColumn("SBName");
                this.columnCheque_OR_DD = this.AddStringColumn("Cheque_OR_DD");
                this.columnFundName = this.AddStringColumn("FundName");
                this.columnFundScheme = this.AddStringColumn("FundScheme");
                this.columnAmount = this.AddStringColumn("Amount");
                this.columnEntryLoad = this.AddStringColumn("EntryLoad");
                this.columnBrokerageRecieved = this.AddStringColumn("BrokerageRecieved");
                this.columnUFC_plusPercent = this.AddStringColumn("UFC_plusPercent");
                this.columnRecievable = this.AddStringColumn("Recievable");
                this.columnServiceTax = this.AddStringColumn("ServiceTax");
                this.columnNetAfterST = this.AddStringColumn("NetAfterST");
                this.columnUFS_minusPercent = this.AddStringColumn("UFS_minusPercent");
                this.columnPayable = this.AddStringColumn("Payable");
                this.columnOtherExpenses = this.AddStringColumn("OtherExpenses");
                this.columnProfit = this.AddStringColumn("Profit");
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnBOSlNo }, true));
                this.columnDate.MaxLength = 10;
                this.columnMonths.MaxLength = 20;
                this.columnNumber.MaxLength = 10;
                this.columnBOSlNo.AllowDBNull = false;
                this.columnBOSlNo.Unique = true;
                this.columnBOSlNo.MaxLength = 20;
                this.columnAppNumber.MaxLength = 10;
                this.columnCName.MaxLength = 50;
                this.columnSBName.MaxLength = 50;
                this.columnCheque_OR_DD.MaxLength = 6;
                this.columnFundName.MaxLength = 50;
                this.columnFundScheme.MaxLength = 50;
                this.columnAmount.MaxLength = 20;
                this.columnEntryLoad.MaxLength = 20;
                this.columnBrokerageRecieved.MaxLength = 20;
                this.columnUFC_plusPercent.MaxLength = 20;
                this.columnRecievable.MaxLength = 20;
                this.columnServiceTax.MaxLength = 20;
                this.columnNetAfterST.MaxLength = 20;
                this.columnUFS_minusPercent.MaxLength = 20;
                this.columnPayable.MaxLength = 20;
                this.columnOtherExpenses.MaxLength = 20;
                this.columnProfit.MaxLength = 20;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRow NewMISRow()
            {
                return (MISRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MISRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(MISRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.MISRowChanged != null)
                {
                    this.MISRowChanged(this, new MISRowChangeEvent((MISRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.MISRowChanging != null)
                {
                    this.MISRowChanging(this, new MISRowChangeEvent((MISRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.MISRowDeleted != null)
                {
                    this.MISRowDeleted(this, new MISRowChangeEvent((MISRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.MISRowDeleting != null)
                {
                    this.MISRowDeleting(this, new MISRowChangeEvent((MISRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveMISRow(MISRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                misDataSet ds = new misDataSet();
                xs.Add(ds.GetSchemaSerializable());

                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = 0;
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);

                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = 1;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);

                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);

                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MISDataTable";
                type.Attributes.Add(attribute2);

                type.Particle = sequence;
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MISRow : DataRow
        {
            private MISDataTable tableMIS;

            [System.Diagnostics.DebuggerNonUserCode]
            internal MISRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableMIS = (MISDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private string GetString(DataColumn column, string columnName)
            {
                try
                {
                    return (string)this[column];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column '" + columnName + "' in table 'MIS' is DBNull.", e);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Date
            {
                get { return this.GetString(this.tableMIS.DateColumn, "Date"); }
                set { this[this.tableMIS.DateColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Months
            {
                get { return this.GetString(this.tableMIS.MonthsColumn, "Months"); }
                set { this[this.tableMIS.MonthsColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Number
            {
                get { return this.GetString(this.tableMIS.NumberColumn, "Number"); }
                set { this[this.tableMIS.NumberColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string BOSlNo
            {
                get { return (string)this[this.tableMIS.BOSlNoColumn]; }
                set { this[this.tableMIS.BOSlNoColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string AppNumber
            {
                get { return this.GetString(this.tableMIS.AppNumberColumn, "AppNumber"); }
                set { this[this.tableMIS.AppNumberColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string CName
            {
                get { return this.GetString(this.tableMIS.CNameColumn, "CName"); }
                set { this[this.tableMIS.CNameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string SBName
            {
                get { return this.GetString(this.tableMIS.SBNameColumn, "SBName"); }
                set { this[this.tableMIS.SBNameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Cheque_OR_DD
            {
                get { return this.GetString(this.tableMIS.Cheque_OR_DDColumn, "Cheque_OR_DD"); }
                set { this[this.tableMIS.Cheque_OR_DDColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string FundName
            {
                get { return this.GetString(this.tableMIS.FundNameColumn, "FundName"); }
                set { this[this.tableMIS.FundNameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string FundScheme
            {
                get { return this.GetString(this.tableMIS.FundSchemeColumn, "FundScheme"); }
                set { this[this.tableMIS.FundSchemeColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Amount
            {
                get { return this.GetString(this.tableMIS.AmountColumn, "Amount"); }
                set { this[this.tableMIS.AmountColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string EntryLoad
            {
                get { return this.GetString(this.tableMIS.EntryLoadColumn, "EntryLoad"); }
                set { this[this.tableMIS.EntryLoadColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string BrokerageRecieved
            {
                get { return this.GetString(this.tableMIS.BrokerageRecievedColumn, "BrokerageRecieved"); }
                set { this[this.tableMIS.BrokerageRecievedColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string UFC_plusPercent
            {
                get { return this.GetString(this.tableMIS.UFC_plusPercentColumn, "UFC_plusPercent"); }
                set { this[this.tableMIS.UFC_plusPercentColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Recievable
            {
                get { return this.GetString(this.tableMIS.RecievableColumn, "Recievable"); }
                set { this[this.tableMIS.RecievableColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string ServiceTax
            {
                get { return this.GetString(this.tableMIS.ServiceTaxColumn, "ServiceTax"); }
                set { this[this.tableMIS.ServiceTaxColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string NetAfterST
            {
                get { return this.GetString(this.tableMIS.NetAfterSTColumn, "NetAfterST"); }
                set { this[this.tableMIS.NetAfterSTColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string UFS_minusPercent
            {
                get { return this.GetString(this.tableMIS.UFS_minusPercentColumn, "UFS_minusPercent"); }
                set { this[this.tableMIS.UFS_minusPercentColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Payable
            {
                get { return this.GetString(this.tableMIS.PayableColumn, "Payable"); }
                set { this[this.tableMIS.PayableColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string OtherExpenses
            {
                get { return this.GetString(this.tableMIS.OtherExpensesColumn, "OtherExpenses"); }
                set { this[this.tableMIS.OtherExpensesColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Profit
            {
                get { return this.GetString(this.tableMIS.ProfitColumn, "Profit"); }
                set { this[this.tableMIS.ProfitColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsDateNull()
            {
                return this.IsNull(this.tableMIS.DateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetDateNull()
            {
                this[this.tableMIS.DateColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsMonthsNull()
            {
                return this.IsNull(this.tableMIS.MonthsColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetMonthsNull()
            {
                this[this.tableMIS.MonthsColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsNumberNull()
            {
                return this.IsNull(this.tableMIS.NumberColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetNumberNull()
            {
                this[this.tableMIS.NumberColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAppNumberNull()
            {
                return this.IsNull(this.tableMIS.AppNumberColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAppNumberNull()
            {
                this[this.tableMIS.AppNumberColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCNameNull()
            {
                return this.IsNull(this.tableMIS.CNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCNameNull()
            {
                this[this.tableMIS.CNameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsSBNameNull()
            {
                return this.IsNull(this.tableMIS.SBNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetSBNameNull()
            {
                this[this.tableMIS.SBNameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCheque_OR_DDNull()
            {
                return this.IsNull(this.tableMIS.Cheque_OR_DDColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCheque_OR_DDNull()
            {
                this[this.tableMIS.Cheque_OR_DDColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsFundNameNull()
            {
                return this.IsNull(this.tableMIS.FundNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetFundNameNull()
            {
                this[this.tableMIS.FundNameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsFundSchemeNull()
            {
                return this.IsNull(this.tableMIS.FundSchemeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetFundSchemeNull()
            {
                this[this.tableMIS.FundSchemeColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAmountNull()
            {
                return this.IsNull(this.tableMIS.AmountColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAmountNull()
            {
                this[this.tableMIS.AmountColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsEntryLoadNull()
            {
                return this.IsNull(this.tableMIS.EntryLoadColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetEntryLoadNull()
            {
                this[this.tableMIS.EntryLoadColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsBrokerageRecievedNull()
            {
                return this.IsNull(this.tableMIS.BrokerageRecievedColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetBrokerageRecievedNull()
            {
                this[this.tableMIS.BrokerageRecievedColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsUFC_plusPercentNull()
            {
                return this.IsNull(this.tableMIS.UFC_plusPercentColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetUFC_plusPercentNull()
            {
                this[this.tableMIS.UFC_plusPercentColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsRecievableNull()
            {
                return this.IsNull(this.tableMIS.RecievableColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetRecievableNull()
            {
                this[this.tableMIS.RecievableColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsServiceTaxNull()
            {
                return this.IsNull(this.tableMIS.ServiceTaxColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetServiceTaxNull()
            {
                this[this.tableMIS.ServiceTaxColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsNetAfterSTNull()
            {
                return this.IsNull(this.tableMIS.NetAfterSTColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetNetAfterSTNull()
            {
                this[this.tableMIS.NetAfterSTColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsUFS_minusPercentNull()
            {
                return this.IsNull(this.tableMIS.UFS_minusPercentColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetUFS_minusPercentNull()
            {
                this[this.tableMIS.UFS_minusPercentColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsPayableNull()
            {
                return this.IsNull(this.tableMIS.PayableColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetPayableNull()
            {
                this[this.tableMIS.PayableColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsOtherExpensesNull()
            {
                return this.IsNull(this.tableMIS.OtherExpensesColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetOtherExpensesNull()
            {
                this[this.tableMIS.OtherExpensesColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsProfitNull()
            {
                return this.IsNull(this.tableMIS.ProfitColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetProfitNull()
            {
                this[this.tableMIS.ProfitColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MISRowChangeEvent : EventArgs
        {
            private MISRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRowChangeEvent(MISRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MISRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }
    }
}
