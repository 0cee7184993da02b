// Stand-in for the Crystal Reports runtime (a report renderer that cannot be had here): only the
// types and members that the typed report class CrstlReportIssueToSangrahan uses. Nothing is drawn.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Imitates the Crystal Reports object model with no report behind it. Sections and
    /// ParameterFieldDefinitions invent entries on demand, so index 2 of an empty list yields
    /// Section1 to Section3, unlike Crystal Reports, whose collections hold only what the loaded
    /// report defines.
    /// </summary>
    public interface IParameterField
    {
        string Name { get; }
    }
}

namespace CrystalDecisions.ReportSource { }

namespace CrystalDecisions.Windows.Forms { }

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();
        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                    items.Add(new Section("Section" + (items.Count + 1)));
                return items[index];
            }
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
    {
        public ParameterFieldDefinition(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();
        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index)
                    items.Add(new ParameterFieldDefinition("Parameter" + (items.Count + 1)));
                return items[index];
            }
        }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    public class ReportClass : System.ComponentModel.Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }
    }
}
