// Stand-in for the SAP .NET Connector 3 (SAP.Middleware.Connector), whose SAP system and native
// RFC libraries cannot be had here. Only the members galvotor.Library.DataProviders.SapRfc calls.
// A destination's application server host (ASHOST) names a folder of table files: the "system"
// that its function RFC_READ_TABLE (ReadTable.cs) reads from.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SAP.Middleware.Connector
{
    public class RfcConfigParameters : Dictionary<string, string>
    {
        public const string AppServerHost = "ASHOST";
        public const string SystemNumber = "SYSNR";
        public const string User = "USER";
        public const string Password = "PASSWD";
        public const string Client = "CLIENT";
        public const string Language = "LANG";
        public const string SAPRouter = "SAPROUTER";
    }

    public interface IDestinationConfiguration
    {
        bool ChangeEventsSupported();
        event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;
        RfcConfigParameters GetParameters(string destinationName);
    }

    public static class RfcDestinationManager
    {
        public delegate void ConfigurationChangeHandler(string destinationName, EventArgs args);

        static IDestinationConfiguration configuration;

        /// <summary>One configuration per process, as the connector allows.</summary>
        public static void RegisterDestinationConfiguration(IDestinationConfiguration config)
        {
            if (configuration != null)
                throw new InvalidOperationException("destination configuration already initialized");
            configuration = config;
        }

        public static RfcDestination GetDestination(string name)
        {
            if (configuration == null)
                throw new InvalidOperationException("no destination configuration registered");
            RfcConfigParameters parameters = configuration.GetParameters(name);
            if (parameters == null)
                throw new InvalidOperationException("destination " + name + " does not exist");
            return new RfcDestination(parameters);
        }
    }

    public class RfcDestination
    {
        internal readonly RfcConfigParameters Parameters;

        internal RfcDestination(RfcConfigParameters parameters)
        {
            Parameters = parameters;
        }

        public RfcRepository Repository
        {
            get { return new RfcRepository(); }
        }
    }

    public class RfcRepository
    {
        /// <summary>
        /// Only RFC_READ_TABLE exists in this stub, with its parameters fixed in ReadTable; the
        /// connector's repository looks up any function module and its metadata in the SAP system
        /// behind the destination.
        /// </summary>
        public IRfcFunction CreateFunction(string name)
        {
            if (name != "RFC_READ_TABLE")
                throw new InvalidOperationException("function module " + name + " does not exist");
            return new ReadTable();
        }
    }

    /// <summary>Stateful sessions need no keeping: every call reads the table files anew.</summary>
    public static class RfcSessionManager
    {
        public static void BeginContext(RfcDestination destination) { }
        public static void EndContext(RfcDestination destination) { }
    }

    public interface IRfcFunction
    {
        void SetValue(string name, string value);
        IRfcTable GetTable(string name);
        void Invoke(RfcDestination destination);
    }

    public interface IRfcTable
    {
        int Count { get; }
        int RowCount { get; }
        int CurrentIndex { get; set; }
        IRfcStructure CurrentRow { get; }
        void Append();
        IRfcStructure this[int index] { get; }
    }

    public interface IRfcStructure
    {
        string GetString(int index);
        int GetInt(int index);
        void SetValue(string name, string value);
        RfcField this[int index] { get; }
    }

    public class RfcField
    {
        readonly string value;
        internal RfcField(string value) { this.value = value; }
        public string GetString() { return value; }
    }

    class RfcStructure : IRfcStructure
    {
        readonly string[] names;
        internal readonly string[] Values;

        internal RfcStructure(string[] names, params string[] values)
        {
            this.names = names;
            Values = values.Length == names.Length ? values : names.Select(n => "").ToArray();
        }

        public string GetString(int index) { return Values[index]; }
        public int GetInt(int index) { return int.Parse(Values[index]); }
        public RfcField this[int index] { get { return new RfcField(Values[index]); } }

        public void SetValue(string name, string value)
        {
            int i = Array.IndexOf(names, name);
            if (i < 0)
                throw new ArgumentException("field " + name + " does not exist");
            Values[i] = value;
        }
    }

    class RfcTable : IRfcTable
    {
        internal readonly string[] Names;
        internal readonly List<RfcStructure> Rows = new List<RfcStructure>();

        internal RfcTable(params string[] names) { Names = names; }

        public int Count { get { return Rows.Count; } }
        public int RowCount { get { return Rows.Count; } }
        public int CurrentIndex { get; set; }
        public IRfcStructure CurrentRow { get { return Rows[CurrentIndex]; } }
        public IRfcStructure this[int index] { get { return Rows[index]; } }

        public void Append()
        {
            Rows.Add(new RfcStructure(Names));
            CurrentIndex = Rows.Count - 1;
        }

        internal void Add(params string[] values)
        {
            Rows.Add(new RfcStructure(Names, values));
        }
    }
}
