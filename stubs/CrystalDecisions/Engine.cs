// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine): it reads a report's
// section and parameter field names from a plain text resource; it renders, exports and queries nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// This stub's ReportDocument is empty, whereas the Crystal Reports ReportDocument has members
    /// such as Load, SetParameterValue and Export.
    /// </summary>
    public class ReportDocument : Component
    {
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        /// <summary>
        /// In this stub the definition holds only named sections in a plain list, whereas the
        /// engine's ReportDefinition also gives areas and report objects.
        /// </summary>
        public ReportDefinition ReportDefinition
        {
            get
            {
                this.Load();
                return this.reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                this.Load();
                return this.dataDefinition;
            }
        }

        // Reads the report file: one line a part, "Section <name>" or "ParameterField <name>", in report order.
        private void Load()
        {
            if (this.reportDefinition != null)
            {
                return;
            }
            string name = this.FullResourceName;
            Stream stream = this.GetType().Assembly.GetManifestResourceStream(name);
            if (stream == null)
            {
                throw new InvalidOperationException("Report resource not found: " + name);
            }
            List<Section> sections = new List<Section>();
            List<IParameterField> parameterFields = new List<IParameterField>();
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Trim().Split(new[] { ' ' }, 2);
                    if (parts[0] == "Section")
                    {
                        sections.Add(new Section(parts[1]));
                    }
                    else if (parts[0] == "ParameterField")
                    {
                        parameterFields.Add(new ParameterField(parts[1]));
                    }
                    else if (parts[0].Length > 0)
                    {
                        throw new FormatException("Unknown line in report " + name + ": " + line);
                    }
                }
            }
            this.dataDefinition = new DataDefinition(parameterFields);
            this.reportDefinition = new ReportDefinition(sections);
        }
    }

    public class ReportDefinition
    {
        public ReportDefinition(IList<Section> sections)
        {
            this.Sections = sections;
        }

        public IList<Section> Sections { get; }
    }

    public class DataDefinition
    {
        public DataDefinition(IList<IParameterField> parameterFields)
        {
            this.ParameterFields = parameterFields;
        }

        public IList<IParameterField> ParameterFields { get; }
    }

    public class Section
    {
        public Section(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }

    internal class ParameterField : IParameterField
    {
        public ParameterField(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}
