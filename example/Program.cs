/*
 * Plays a report server's part against the punctuality report's cached wrapper. It sites the
 * wrapper in a container, reads its cache settings through ICachedReport and asks it for two
 * reports. It checks that the two are separate objects on the wrapper's Site. It then prints the
 * names that the first report's twelve section properties and two parameter properties give.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using TimecheckReportSchedular.Reports;

namespace Example
{
    // Does a report server's part: holds the cached report, asks its cache policy and gets reports from it.
    public static class Program
    {
        public static void Main()
        {
            Container container = new Container();
            Cachedpunctuality cached = new Cachedpunctuality();
            // Adding the wrapper to the container gives it a non-null Site, which the check below
            // compares each created report's Site against.
            container.Add(cached);
            // Everything after this goes through the interface, as a caller that knows only
            // ICachedReport would.
            ICachedReport source = cached;
            Console.WriteLine("IsCacheable: " + source.IsCacheable);
            Console.WriteLine("ShareDBLogonInfo: " + source.ShareDBLogonInfo);
            Console.WriteLine("CacheTimeOut: " + source.CacheTimeOut);
            // The ?? turns a null key into a visible note before concatenation, so a null key does
            // not print as empty text.
            Console.WriteLine("Cache key: " + (source.GetCustomizedCacheKey(new RequestContext()) ?? "(null: default key)"));

            // CreateReport is typed as ReportDocument, so the cast throws InvalidCastException if
            // the wrapper returns some other type; the cast is also what gives access to the typed
            // section properties.
            punctuality first = (punctuality)source.CreateReport();
            punctuality second = (punctuality)source.CreateReport();
            // True here means each CreateReport call built its own report rather than handing back
            // a shared instance.
            Console.WriteLine("Different reports: " + !ReferenceEquals(first, second));
            Console.WriteLine("On the wrapper's site: " + (first.Site == cached.Site && second.Site == cached.Site));

            // Only the first report is printed from; the second serves only for the identity and
            // site checks above.
            Console.WriteLine("Section1: " + first.Section1.Name);
            Console.WriteLine("Section2: " + first.Section2.Name);
            Console.WriteLine("PageHeaderSection1: " + first.PageHeaderSection1.Name);
            Console.WriteLine("GroupHeaderSection1: " + first.GroupHeaderSection1.Name);
            Console.WriteLine("GroupHeaderSection2: " + first.GroupHeaderSection2.Name);
            Console.WriteLine("GroupHeaderSection3: " + first.GroupHeaderSection3.Name);
            Console.WriteLine("Section3: " + first.Section3.Name);
            Console.WriteLine("GroupFooterSection3: " + first.GroupFooterSection3.Name);
            Console.WriteLine("GroupFooterSection2: " + first.GroupFooterSection2.Name);
            Console.WriteLine("GroupFooterSection1: " + first.GroupFooterSection1.Name);
            Console.WriteLine("Section4: " + first.Section4.Name);
            Console.WriteLine("Section5: " + first.Section5.Name);
            // The parameter properties print the field's own name, which the tests expect without
            // the Parameter_ prefix, for example DtFormat.
            Console.WriteLine("Parameter_DtFormat: " + first.Parameter_DtFormat.Name);
            Console.WriteLine("Parameter_TimeFormat: " + first.Parameter_TimeFormat.Name);
        }
    }
}
