// Stand-in for the Crystal Reports runtime (not served by NuGet here): a plain report engine. A report
// keeps the DataSet handed to SetDataSource and renders its rows as text; there is no layout (.rpt)
// behind it, so every report has the five standard sections and lists its tables one after another.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private DataSet _dataSource;
        private ReportDefinition _definition;

        public ReportDefinition ReportDefinition
        {
            get { return _definition ?? (_definition = new ReportDefinition()); }
        }

        /// <summary>The data the report shows; null until SetDataSource is called.</summary>
        internal DataSet DataSource
        {
            get { return _dataSource; }
        }

        /// <summary>The heading written above the rows.</summary>
        internal virtual string Title
        {
            get { return GetType().Name; }
        }

        public void SetDataSource(DataSet dataSet)
        {
            _dataSource = dataSet;
        }

        /// <summary>Unloads the report: it lets go of its data.</summary>
        public void Close()
        {
            _dataSource = null;
        }

        /// <summary>Writes the report to fileName: a PDF listing the rows, or tab-separated text for Excel.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            switch (formatType)
            {
                case ExportFormatType.PortableDocFormat:
                    File.WriteAllBytes(fileName, ReportText.ToPdf(ReportText.Lines(Title, _dataSource, " | ")));
                    break;
                case ExportFormatType.Excel:
                    File.WriteAllLines(fileName, ReportText.Lines(Title, _dataSource, "\t"), new UTF8Encoding(true));
                    break;
                default:
                    throw new ArgumentOutOfRangeException("formatType");
            }
        }

        /// <summary>
        /// There is no printer here: the print job goes to a text file in the print folder
        /// (ReportText.PrintFolder). Page numbers 0, 0 mean all pages.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            var header = new List<string>
            {
                "Copies: " + nCopies + (collated ? " (collated)" : ""),
                "Pages: " + (startPageN == 0 && endPageN == 0 ? "all" : startPageN + "-" + endPageN)
            };
            ReportText.Print(Title, header, ReportText.Lines(Title, _dataSource, "\t"));
        }
    }

    /// <summary>Base of the program's typed report wrappers, which name their embedded layout.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        internal override string Title
        {
            get
            {
                string name = ResourceName;
                return string.IsNullOrEmpty(name) ? base.Title : Path.GetFileNameWithoutExtension(name);
            }
        }
    }

    public class ReportDefinition
    {
        // The five standard bands: report header, page header, details, report footer, page footer.
        private readonly SectionCollection _sections = new SectionCollection(
            new[] { new Section(), new Section(), new Section(), new Section(), new Section() });

        public SectionCollection Sections
        {
            get { return _sections; }
        }
    }

    public class SectionCollection
    {
        private readonly List<Section> _items;

        internal SectionCollection(IEnumerable<Section> items)
        {
            _items = new List<Section>(items);
        }

        public Section this[int index]
        {
            get { return _items[index]; }
        }
    }

    /// <summary>One band of a report's layout; the program only hands these out.</summary>
    public class Section
    {
        internal Section()
        {
        }
    }
}
