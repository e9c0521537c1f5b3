// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): it renders
// nothing. A report document only checks that its .rpt file exists, keeps the logon that is
// applied to its table, so that the stand-in viewer can show what the report was given, and
// unloads its file on Close.
using System;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private string fileName;
        private Database database = new Database();

        public string FileName
        {
            get { return this.fileName; }
        }

        public Database Database
        {
            get { return this.database; }
        }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("Load report failed: the report file was not found.", filename);
            }
            this.fileName = filename;
        }

        /// <summary>
        /// Unloads the report: the document names no report file until it is loaded again.
        /// </summary>
        public void Close()
        {
            this.fileName = null;
        }
    }

    public class Database
    {
        private Tables tables = new Tables();

        public Tables Tables
        {
            get { return this.tables; }
        }
    }

    /// <summary>
    /// A placeholder report names no tables of its own, so it is taken to read one table.
    /// </summary>
    public class Tables
    {
        internal List<Table> items = new List<Table>(new Table[] { new Table() });

        public void CopyTo(Array array, int index)
        {
            ((System.Collections.ICollection)this.items).CopyTo(array, index);
        }
    }

    public class Table
    {
        private TableLogOnInfo logOnInfo = new TableLogOnInfo();

        public TableLogOnInfo LogOnInfo
        {
            get { return this.logOnInfo; }
        }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            this.logOnInfo = logonInfo;
        }
    }
}
