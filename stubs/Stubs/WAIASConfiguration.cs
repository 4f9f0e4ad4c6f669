// Stand-in for the maker's configuration library (WAIASConfiguration): named configuration
// parameters (the event bus config.xml) and the WCF service list, with only the members the two
// programs call. Not the maker's own code.
using System.Collections.Generic;
using System.Linq;

namespace WAIASConfiguration
{
    public class ConfigParameter
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public long Minimum { get; set; }
        public long Maximum { get; set; }
    }

    /// <summary>Named parameters, stored as XML with XmlSerializer.</summary>
    public class ConfigSettings
    {
        public List<ConfigParameter> Parameters { get; set; }

        public ConfigSettings()
        {
            Parameters = new List<ConfigParameter>();
        }

        /// <summary>The parameter's value, or null when there is no such parameter.</summary>
        public string GetValue(string name)
        {
            ConfigParameter p = Parameters.FirstOrDefault(i => i.Name == name);
            return p == null ? null : p.Value;
        }

        public void SetValue(string name, string value)
        {
            ConfigParameter p = Parameters.FirstOrDefault(i => i.Name == name);
            if (p == null)
                Parameters.Add(new ConfigParameter { Name = name, Type = "String", Value = value });
            else
                p.Value = value;
        }

        public void AppendParameterString(string name, string value, int minLength, int maxLength)
        {
            Parameters.Add(new ConfigParameter { Name = name, Type = "String", Value = value, Minimum = minLength, Maximum = maxLength });
        }

        public void AppendParameterInteger(string name, int value, int minimum, int maximum)
        {
            Parameters.Add(new ConfigParameter { Name = name, Type = "Integer", Value = value.ToString(), Minimum = minimum, Maximum = maximum });
        }

        public void AppendParameterBoolean(string name, bool value)
        {
            Parameters.Add(new ConfigParameter { Name = name, Type = "Boolean", Value = value ? "1" : "0" });
        }
    }

    /// <summary>One WCF service: its port range, adapter and binding.</summary>
    public class WCFServiceInfo
    {
        public WCFServiceInfo()
        {
        }

        public WCFServiceInfo(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public int StartingPort { get; set; }
        public int EndingPort { get; set; }
        public string NetworkAdapter { get; set; }
        public string Binding { get; set; }
        public string Description { get; set; }
    }

    public class WCFServiceInfoCollection : List<WCFServiceInfo>
    {
    }
}
