/*
 * Exposes a Crystal Reports report embedded in the assembly as a typed ReportClass. The report is
 * always loaded from the fixed resource CrstlReportIssueToSangrahan.rpt. Typed properties reach
 * its five sections and its first parameter field by position.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    /// <summary>
    ///Summary description for CrstlReportIssueToSangrahan.
    ///</summary>
    public class CrstlReportIssueToSangrahan : ReportClass
    {
        public CrstlReportIssueToSangrahan()
        {
        }

        public override string ResourceName
        {
            // The setter below ignores any assigned value, so the report always loads from this
            // fixed resource name.
            get { return "CrstlReportIssueToSangrahan.rpt"; }
            set
            {
                // Do nothing ... report resource file name is fixed at "CrstlReportIssueToSangrahan.rpt"
            }
        }

        /// <summary>
        /// Always reports true; the empty setter discards assignments.
        /// </summary>
        public override bool NewGenerator {get { return true; }
            set { } }

        
        /// <summary>
        /// The name carries the SocietyModule namespace prefix so that it matches the embedded
        /// resource; assignments are ignored.
        /// </summary>
        public override string FullResourceName{get{ return "SocietyModule.CrstlReportIssueToSangrahan.rpt";}
            set { } }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are read by position, so Section1 to Section5 map to indexes 0 to 4, and a
            // report with fewer sections throws here.
            get { return ReportDefinition.Sections[0]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_IssueNumber
        {
            // Returns the first parameter field by position; if the report defines no parameters,
            // this access throws.
            get { return DataDefinition.ParameterFields[0]; }
        }
    }
}
