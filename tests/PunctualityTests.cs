/*
 * Tests the punctuality report and its cached wrapper through their public members. One test reads
 * the twelve section properties and two parameter properties of a new report and expects each to
 * give the part named like it, with parameters named without the Parameter_ prefix. The other test
 * sites the wrapper in a container. It expects each CreateReport call to return a new punctuality
 * that shares the wrapper's Site.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using TimecheckReportSchedular.Reports;
using Xunit;

namespace Tests
{
    public class PunctualityTests
    {
        [Fact]
        public void EachTypedPropertyGivesThePartOfItsOwnName()
        {
            punctuality report = new punctuality();

            Assert.Equal("Section1", report.Section1.Name);
            Assert.Equal("Section2", report.Section2.Name);
            Assert.Equal("PageHeaderSection1", report.PageHeaderSection1.Name);
            Assert.Equal("GroupHeaderSection1", report.GroupHeaderSection1.Name);
            Assert.Equal("GroupHeaderSection2", report.GroupHeaderSection2.Name);
            Assert.Equal("GroupHeaderSection3", report.GroupHeaderSection3.Name);
            Assert.Equal("Section3", report.Section3.Name);
            Assert.Equal("GroupFooterSection3", report.GroupFooterSection3.Name);
            Assert.Equal("GroupFooterSection2", report.GroupFooterSection2.Name);
            Assert.Equal("GroupFooterSection1", report.GroupFooterSection1.Name);
            Assert.Equal("Section4", report.Section4.Name);
            Assert.Equal("Section5", report.Section5.Name);
            // The expected value is the field's own name, DtFormat, not the property name
            // Parameter_DtFormat.
            Assert.Equal("DtFormat", report.Parameter_DtFormat.Name);
            Assert.Equal("TimeFormat", report.Parameter_TimeFormat.Name);
        }

        [Fact]
        public void CreateReportGivesANewLoadedReportOnTheWrappersSite()
        {
            Container container = new Container();
            Cachedpunctuality cached = new Cachedpunctuality();
            // Without the container the wrapper's Site would stay null, and the Same checks below
            // could pass by comparing null with null; the NotNull check rules that out.
            container.Add(cached);

            ReportDocument first = cached.CreateReport();
            ReportDocument second = cached.CreateReport();

            Assert.NotSame(first, second);
            Assert.NotNull(cached.Site);
            Assert.Same(cached.Site, first.Site);
            Assert.Same(cached.Site, second.Site);
            // Assert.IsType fails unless the report's type is exactly punctuality, not a subclass,
            // and returns the cast report so one part of each report can be read.
            Assert.Equal("Section5", Assert.IsType<punctuality>(first).Section5.Name);
            Assert.Equal("TimeFormat", Assert.IsType<punctuality>(second).Parameter_TimeFormat.Name);
        }
    }
}
