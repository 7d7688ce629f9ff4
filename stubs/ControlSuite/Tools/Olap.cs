// Stand-in for the control suite's OLAP client (see AssemblyInfo.cs): it talks to an analysis server, which cannot be
// had here, so a connect attempt fails as it does when the server cannot be reached.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data.Common;
using Syncfusion.Olap.DataProvider;
using Syncfusion.Olap.Enums;
using Syncfusion.Olap.Helpers;
using Syncfusion.Olap.Reports;

namespace Syncfusion.Olap
{
    /// <summary>Thrown when the analysis server that a connection string names cannot be reached.</summary>
    public class OlapConnectionException : Exception
    {
        public OlapConnectionException(string message) : base(message)
        {
        }
    }
}

namespace Syncfusion.Olap.Enums
{
    /// <summary>The state of a data provider's connection.</summary>
    public enum OlapConnectionState
    {
        Closed,
        Broken
    }
}

namespace Syncfusion.Olap.Helpers
{
    public static class ConnectionStringHelper
    {
        /// <summary>The data source that a connection string names ("Data Source" or "Datasource"), or null when the
        /// string names none or is not a list of key=value pairs.</summary>
        public static string GetDataSource(string connectionString)
        {
            var builder = new DbConnectionStringBuilder();
            try
            {
                builder.ConnectionString = connectionString;
            }
            catch (ArgumentException)
            {
                return null;
            }
            object value;
            if (builder.TryGetValue("Data Source", out value) || builder.TryGetValue("Datasource", out value))
                return string.IsNullOrWhiteSpace(value as string) ? null : (string)value;
            return null;
        }
    }
}

namespace Syncfusion.Olap.DataProvider
{
    public enum Providers
    {
        SSAS,
        Mondrian,
        ActivePivot
    }

    /// <summary>Reads the cube data through a connection to the analysis server.</summary>
    public class OlapDataProvider
    {
        private readonly string connectionString;

        public OlapDataProvider(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public Providers ProviderName { get; set; }

        public OlapConnectionState State { get; private set; }

        /// <summary>The names of the cubes of the database, read from the server.</summary>
        public IEnumerable GetCubes
        {
            get
            {
                this.State = OlapConnectionState.Broken;
                throw new OlapConnectionException("A connection cannot be made to the analysis server \"" +
                    ConnectionStringHelper.GetDataSource(this.connectionString) + "\": the server cannot be reached.");
            }
        }

        /// <summary>True when the connection string is a list of key=value pairs that names a data source.</summary>
        public bool ValidateConnectionString()
        {
            return ConnectionStringHelper.GetDataSource(this.connectionString) != null;
        }
    }
}

namespace Syncfusion.Olap.Reports
{
    public class OlapReport
    {
    }

    public class OlapReportCollection : ObservableCollection<OlapReport>
    {
    }

    /// <summary>A collection of report items, such as calculated members or virtual KPIs.</summary>
    public class Items : ObservableCollection<object>
    {
    }
}

namespace Syncfusion.Olap.Manager
{
    /// <summary>Holds the connection to one OLAP database, its current cube and its reports.</summary>
    public class OlapDataManager
    {
        public OlapDataManager(string connectionString)
        {
            this.ConnectionString = connectionString;
            this.DataProvider = new OlapDataProvider(connectionString);
            this.Reports = new OlapReportCollection();
            this.CalculatedMembers = new Items();
            this.VirtualKpiElements = new Items();
        }

        public string Name { get; set; }

        public string ConnectionString { get; private set; }

        public OlapDataProvider DataProvider { get; private set; }

        public string CurrentCubeName { get; set; }

        public bool UseSharedDataManager { get; set; }

        public OlapReportCollection Reports { get; private set; }

        public Items CalculatedMembers { get; private set; }

        public Items VirtualKpiElements { get; private set; }
    }
}
