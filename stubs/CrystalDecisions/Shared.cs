// Stand-in for Crystal Reports shared types (CrystalDecisions.Shared, CrystalDecisions.ReportSource): log-on info and parameter values kept as given.
using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public enum PaperOrientation { DefaultPaperOrientation, Portrait }
    public enum PaperSize { DefaultPaperSize, PaperA3 }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public class NameValuePair2
    {
        public NameValuePair2(object name, object value)
        {
            Name = name;
            Value = value;
        }

        public object Name { get; private set; }
        public object Value { get; set; }
    }

    public class NameValuePairs2 : CollectionBase
    {
        public void Add(NameValuePair2 pair)
        {
            List.Add(pair);
        }
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public NameValuePairs2 LogonProperties { get; } = new NameValuePairs2();
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }

    public interface IParameterField
    {
        string Name { get; }
        ParameterValues CurrentValues { get; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    public class ParameterValues : CollectionBase
    {
        public ParameterDiscreteValue this[int index] { get { return (ParameterDiscreteValue)List[index]; } }

        public void Add(ParameterDiscreteValue value)
        {
            List.Add(value);
        }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    /// <summary>No .rpt is read, so a field is added the first time its name is asked for and kept from then on.</summary>
    public class ParameterFields : CollectionBase
    {
        public ParameterField this[int index] { get { return (ParameterField)List[index]; } }

        public ParameterField this[string fieldName]
        {
            get
            {
                foreach (ParameterField f in List)
                {
                    if (f.Name == fieldName)
                        return f;
                }
                ParameterField field = new ParameterField { Name = fieldName };
                List.Add(field);
                return field;
            }
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }
}
