/*
 * Wraps a Crystal Reports layout stored as the embedded resource punctuality.rpt so the rest of
 * the program can open it as a typed ReportDocument. The punctuality class fixes the resource
 * names and exposes the layout's twelve sections and two parameter fields by their position in the
 * loaded definition. Cachedpunctuality lets the Crystal caching machinery build a fresh
 * punctuality on demand. It reports that report as cacheable with the library's default timeout
 * and no shared database logon.
 */
using System;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;

namespace TimecheckReportSchedular.Reports
{

    /// <summary>
    /// Summary description for punctuality.
    /// </summary>
    public class punctuality : ReportClass
    {
        public punctuality()
        {
        }

        /// <summary>
        /// Short resource name of the layout; assignments are discarded, so this always resolves to
        /// the same file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "punctuality.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Namespace-qualified manifest resource name the report engine uses to find the embedded
        /// layout; it must match the namespace and file name the .rpt is embedded under for the
        /// layout to be found, and the setter ignores any other value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TimecheckReportSchedular.Reports.punctuality.rpt";
            }
            set
            {
                // do nothing
            }
        }

        // Section Controls
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are looked up by index, not by name, so indices 0 to 11 follow the
                // section order stored in the .rpt; adding or reordering sections in the layout
                // shifts which Section each of these properties returns.
                return (this.ReportDefinition.Sections[0]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return (this.ReportDefinition.Sections[1]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return (this.ReportDefinition.Sections[2]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                // GroupHeaderSection1 to 3 take indices 3 to 5 while GroupFooterSection3 to 1 take
                // 7 to 9, so footer numbering runs opposite to index order.
                return (this.ReportDefinition.Sections[3]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return (this.ReportDefinition.Sections[4]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return (this.ReportDefinition.Sections[5]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return (this.ReportDefinition.Sections[6]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get
            {
                return (this.ReportDefinition.Sections[7]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return (this.ReportDefinition.Sections[8]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return (this.ReportDefinition.Sections[9]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return (this.ReportDefinition.Sections[10]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return (this.ReportDefinition.Sections[11]);
            }
        }

        // ParameterFields
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DtFormat
        {
            get
            {
                // Parameters are positional too: index 0 is returned as DtFormat and index 1 as
                // TimeFormat, so the order the parameters are defined in the layout must stay the
                // same.
                return (this.DataDefinition.ParameterFields[0]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeFormat
        {
            get
            {
                return (this.DataDefinition.ParameterFields[1]);
            }
        }

    }
    /// <summary>
    /// Component that hands out punctuality instances to the report cache; every setter below
    /// discards its value, so cache behaviour is fixed entirely by the getters.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedpunctuality : Component, ICachedReport
    {
        public Cachedpunctuality()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // False tells the cache not to share database logon information between report
                // instances.
                return false;
            }
            set
            {
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default cache timeout rather than a span chosen for this
                // report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Builds a new report object on every call, and its layout is loaded from the embedded
            // resource named in FullResourceName.
            punctuality rpt = new punctuality();
            // Copying this component's Site gives the report access to the same container services
            // as the component that created it.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no request-specific cache key, so this class adds nothing
            // that would make requests get separate cache entries.
            return null;
        }


    }
}
