// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report object that keeps its name, print options, tables' log-on info and parameters; it renders nothing.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public PaperSize PaperSize { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
    }

    public class Table
    {
        private TableLogOnInfo logOnInfo;

        internal Table()
        {
            logOnInfo = new TableLogOnInfo();
            // An OLE DB connection carries its provider among the log-on properties.
            logOnInfo.ConnectionInfo.LogonProperties.Add(new NameValuePair2("Provider", null));
        }

        public TableLogOnInfo LogOnInfo { get { return logOnInfo; } }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            logOnInfo = logonInfo;
        }
    }

    public class Tables : IEnumerable
    {
        internal readonly List<Table> List = new List<Table>();

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class Database
    {
        internal Database()
        {
            Tables = new Tables();
            // Always one table with an empty log-on, whatever the report; the real Database lists
            // the tables the loaded report defines.
            Tables.List.Add(new Table());
        }

        public Tables Tables { get; private set; }
    }

    public class Section
    {
    }

    /// <summary>Empty: the stand-in reads no report layout.</summary>
    public class Sections : IEnumerable
    {
        private readonly List<Section> list = new List<Section>();

        public Section this[int index] { get { return list[index]; } }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFields fields)
        {
            ParameterFields = fields;
        }

        public ParameterFields ParameterFields { get; private set; }
    }

    public class ReportDocument : Component
    {
        private Database database;
        private DataDefinition dataDefinition;

        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ParameterFields ParameterFields { get; } = new ParameterFields();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public Database Database { get { return database ?? (database = new Database()); } }
        public DataDefinition DataDefinition { get { return dataDefinition ?? (dataDefinition = new DataDefinition(ParameterFields)); } }

        /// <summary>The name the viewer shows.</summary>
        public virtual string ReportName { get { return GetType().Name; } }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        public override string ReportName
        {
            get { return ResourceName == null ? base.ReportName : Path.GetFileNameWithoutExtension(ResourceName); }
        }
    }
}
