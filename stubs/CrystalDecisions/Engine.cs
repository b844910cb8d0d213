// Stand-in for the Crystal Reports runtime, namespace CrystalDecisions.CrystalReports.Engine
// (the runtime is a report renderer: not rebuilt; the .rpt layouts are not read). A report keeps
// the tables and parameter values it is given so that the viewer stand-in can show them.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private string resourceName;
        private string fullResourceName;
        private bool newGenerator;
        private readonly Dictionary<string, object> parameterValues = new Dictionary<string, object>();

        public ReportDocument()
        {
            Database = new Database();
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
            SummaryInfo = new SummaryInfo();
            ParameterValues = new ReadOnlyDictionary<string, object>(parameterValues);
        }

        public virtual string ResourceName { get { return resourceName; } set { resourceName = value; } }
        public virtual string FullResourceName { get { return fullResourceName; } set { fullResourceName = value; } }
        public virtual bool NewGenerator { get { return newGenerator; } set { newGenerator = value; } }

        public Database Database { get; private set; }
        public ReportDefinition ReportDefinition { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public SummaryInfo SummaryInfo { get; private set; }

        // The values given to SetParameterValue, by parameter name.
        public IReadOnlyDictionary<string, object> ParameterValues { get; private set; }

        // Each table of the set goes to the report table of the same name.
        public void SetDataSource(DataSet dataSet)
        {
            foreach (DataTable t in dataSet.Tables)
                Database.Tables[t.TableName].SetDataSource(t);
        }

        // A table with a name goes to the report table of that name, one without to the first.
        public void SetDataSource(DataTable dataTable)
        {
            if (string.IsNullOrEmpty(dataTable.TableName) && Database.Tables.Count > 0)
                Database.Tables[0].SetDataSource(dataTable);
            else
                Database.Tables[string.IsNullOrEmpty(dataTable.TableName) ? "Table" : dataTable.TableName].SetDataSource(dataTable);
        }

        public void SetParameterValue(string name, object val)
        {
            parameterValues[name] = val;
        }
    }

    public class ReportClass : ReportDocument
    {
    }

    public class Database
    {
        public Database() { Tables = new Tables(); }
        public Tables Tables { get; private set; }
    }

    // Report tables by position or by name; a name not met yet adds a table at the end.
    public class Tables : IEnumerable<Table>
    {
        private readonly List<Table> list = new List<Table>();

        public int Count { get { return list.Count; } }

        public Table this[int index] { get { return list[index]; } }

        public Table this[string name]
        {
            get
            {
                foreach (Table t in list)
                    if (string.Equals(t.Name, name, System.StringComparison.OrdinalIgnoreCase)) return t;
                Table n = new Table(name);
                list.Add(n);
                return n;
            }
        }

        public IEnumerator<Table> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Table
    {
        public Table(string name) { Name = name; }
        public string Name { get; private set; }

        // The data last given to the table (null until then).
        public DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
    }

    public class ReportDefinition
    {
        public ReportDefinition() { Sections = new Sections(); }
        public Sections Sections { get; private set; }
    }

    // Sections by position, made when first asked for.
    public class Sections
    {
        private readonly List<Section> list = new List<Section>();

        public int Count { get { return list.Count; } }

        public Section this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Section());
                return list[index];
            }
        }
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        public DataDefinition() { ParameterFields = new ParameterFieldDefinitions(); }
        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    // Parameter fields by position, made when first asked for.
    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();

        public int Count { get { return list.Count; } }

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new ParameterFieldDefinition());
                return list[index];
            }
        }
    }

    public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
    {
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
    }
}
