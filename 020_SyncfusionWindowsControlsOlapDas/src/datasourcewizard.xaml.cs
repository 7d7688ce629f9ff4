/*
 * A WPF wizard window where the user defines a named data source. The source can be an OLAP cube
 * (an offline .cub file, an SSAS server or a typed connection string), an XMLA connection string,
 * or a SQL Server relational source with chosen tables and fields. Control moves through the
 * wizard control's Next, Finish and SelectedPageChanged events. Next validates the current page
 * and sets one of the flag fields, and SelectedPageChanged reads those flags to decide which page
 * is shown. A completed source is stored under its name in one of two static dictionaries,
 * OlapDictionary or RdbDictionary, which every wizard instance shares. Setting DialogResult then
 * ends the dialog. The relational path builds a SQL Server connection string from the form, scans
 * the network for servers on a background worker, loads a schema tree, and rebuilds table
 * relations each time a table node is clicked.
 */
namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    using System;
    using System.Windows;
    using System.Data;
    using System.Collections.Generic;

    using Syncfusion.Olap;
    using Syncfusion.Olap.Manager;
    using Syncfusion.Olap.DataProvider;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using System.Windows.Controls;
    using System.ComponentModel;

    using System.Linq;
    using System.Reflection;
    using System.Windows.Input;
    using Syncfusion.Windows.Shared;
    using System.IO;
    using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.Helpers;
    using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;


    /// <summary>
    /// Interaction logic for DataSourceWizard.xaml
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class DataSourceWizard : ChromelessWindow
    {
        #region Private Fields

        /// <summary>
        /// OLAP or XMLA connection string most recently built by Validate or XmlaValidation;
        /// UpdateOlapConnectionProperties uses it when it is non-empty and otherwise falls back to
        /// the data manager's own string.
        /// </summary>
        private string _connectionString = null;
        private bool _connectionChoice = false;
        private bool _olapFlag = false;
        /// <summary>
        /// Set by Finish on the "ExistingPage" page. Because SelectedPageChanged tests this flag
        /// first, it takes priority over any pending cube or query-designer flag and forces the
        /// main page.
        /// </summary>
        private bool _mainPageFlag = false;
        private bool _xmlaFlag = false;
        private bool _rdbFlag = false;
        /// <summary>
        /// Set by Next once an OLAP or XMLA connection has produced a cube list, and again when the
        /// cube page fails validation. SelectedPageChanged consumes it to show, or keep showing,
        /// the cube selector.
        /// </summary>
        private bool _cubeSelectorFlag = false;
        /// <summary>
        /// Relations among the currently checked tables. chck_TableNode_Click rebuilds it on every
        /// click, query generation reads it, and the finished relational properties store it as
        /// TableRelation.
        /// </summary>
        private DataTable _dataTableRelations;
        /// <summary>
        /// Schema tree loaded from the relational connection when Next leaves the main page; the
        /// tree view binds to it and table and field selections are read back from its nodes'
        /// IsSelected flags.
        /// </summary>
        private List<SchemaInfo> _listOfSchema;
        /// <summary>
        /// Tables returned by SchemaInfoHelper.GetSelectedNode on the last table-node click; used
        /// to fill the field list and to request relations.
        /// </summary>
        private List<SchemaInfo> _selectedTables;
        /// <summary>
        /// SQL Server connection string captured when Next leaves the main page for the relational
        /// path; the query, edit-text and relation methods do nothing, or cannot query, while it is
        /// empty.
        /// </summary>
        private string _rdbConnectionString;
        /// <summary>
        /// Cube names reused across attempts; it is cleared before every refill so a second
        /// connection attempt does not append to the first list.
        /// </summary>
        private readonly List<string> _cubenames = new List<string>();
        /// <summary>
        /// Lets the busy indicator appear only for the first server scan; the worker's completion
        /// handler clears it, so later scans run without the overlay.
        /// </summary>
        private bool _indicator = true;
        /// <summary>
        /// Set by Next after the relational schema loads, and when the table page fails validation;
        /// SelectedPageChanged consumes it to show the table page.
        /// </summary>
        private bool _queryDesignerFlag;
        /// <summary>
        /// Latest SQL text, either generated from the selected tables and relations or typed into
        /// the text view.
        /// </summary>
        private string _queryString;
        private string _queryEditString;
        /// <summary>
        /// Starts true so the first switch from the text view back to the designer asks for
        /// confirmation; tgbtn_EditText_Click only ever sets it to false, so that prompt appears
        /// once per wizard instance.
        /// </summary>
        private bool _textChanged = true;
        #endregion


        public DataSourceWizard()
        {
            // Named controls used below only exist after InitializeComponent, so wiring events
            // must follow it.
            this.InitializeComponent();
            // The wizard's Help button is relabelled and reused as "Test Connection"
            // (PartWizardControl_Help), and the Finish button is relabelled "Back"
            // (PartWizardControl_Finish navigates backwards).
            this.PartWizardControl.HelpVisible = false;
            this.PartWizardControl.HelpText = "Test Connection";
            this.PartWizardControl.FinishText = "Back";
            this.WireEvents();
            // Created up front so the database drop-down can query through it; its name and
            // connection string are filled in only when a relational source is completed.
            this.DataEngine = new RelationalDataEngine();
        }

        #region Internal Propeties

        /// <summary>
        /// Null until Validate or XmlaValidation runs, replaced on every attempt, and handed on to
        /// the OLAP connection properties when the cube page completes.
        /// </summary>
        internal OlapDataManager OlapDataManager { get; set; }

        /// <summary>
        /// Engine used to list databases and, on completion, carried inside
        /// RelationalConnectionProperties with the data source name and connection string set on
        /// it.
        /// </summary>
        internal RelationalDataEngine DataEngine { get; set; }

        ///<overloads>
        ///<summary>
        /// Different connection properties for relational databases
        /// </summary>
        /// </overloads>
        internal RelationalConnectionProperties RelationalConnectionProperties { get; set; }
        /// <summary>
        /// Provide the connection properties information for Olap.
        /// </summary>
        /// <value>Olap connection properties.</value>
        /// <remarks>
        /// It gets the OLAP conection properties value on creating an OLAP connection.
        /// </remarks>
        internal OlapConnectionProperties OlapConnectionProperties { get; set; }
        /// <summary>
        /// Provide the rdb info collection from wizard.
        /// </summary>
        /// <value>Rdb info collection.</value>
        /// <remarks>
        /// It gets the rdb info collection value on creating an Rdb connection.
        /// </remarks>
        internal List<SchemaInfo> SchemaInfoCollection { get; set; }
        /// <summary>
        /// Contains Olap Connection properties
        /// </summary>
        internal static Dictionary<string, OlapConnectionProperties> OlapDictionary = new Dictionary<string, OlapConnectionProperties>();
        /// <summary>
        /// Contains Relational Connection properties
        /// </summary>
        internal static Dictionary<string, RelationalConnectionProperties> RdbDictionary = new Dictionary<string, RelationalConnectionProperties>();

        /// <summary>
        /// Set by Validate to SSAS, or by XmlaValidation from the provider radio buttons, then
        /// copied into both the data provider and the OLAP connection properties.
        /// </summary>
        public Providers ProviderName { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// ServerAuthentication's Checked and Unchecked events share one handler, which reads the
        /// checkbox value itself, so unchecking disables the credential boxes again.
        /// </summary>
        private void WireEvents()
        {
            this.MainWizardPage.Loaded += this.MainWizardPageLoaded;
            this.PartWizardControl.Cancel += this.PartWizardControlCancel;
            this.PartWizardControl.Next += this.PartWizardControlNext;
            this.PartWizardControl.SelectedPageChanged += this.PartWizardControl_SelectedPageChanged;
            this.PartWizardControl.Finish += this.PartWizardControl_Finish;
            this.PartWizardControl.Help += this.PartWizardControl_Help;
            this.RbOfflineCube.Checked += this.RbOfflineCube_Checked;
            this.RbSsasServer.Checked += this.RbSsasServer_Checked;
            this.RbConnectionString.Checked += this.RbConnectionString_Checked;
            this.BtnBrowser.Click += this.BtnBrowser_Click;
            this.ServerAuthentication.Checked += this.ServerAuthentication_Checked;
            this.ServerAuthentication.Unchecked += this.ServerAuthentication_Checked;

            this.rbtn_SqlAuthentication.Checked += this.rbtn_SqlAuthentication_Checked;
            this.rbtn_WindowsAuthentication.Checked += this.rbtn_WindowsAuthentication_Checked;

            this.cmb_Databases.DropDownOpened += this.cmb_Databases_DropDownOpened;
            this.PartDataSourceType.SelectionChanged += this.PartDataSourceType_SelectionChanged;
        }

        /// <summary>
        /// Index 0 shows the SSAS group, 1 the XMLA group and 2 the SQL group; any other index
        /// leaves visibility unchanged. Choosing index 2 starts a fresh network scan for SQL Server
        /// instances each time it is selected.
        /// </summary>
        private void PartDataSourceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (this.PartDataSourceType.SelectedIndex)
            {
                case 0: this.SSASGroup.Visibility = Visibility.Visible;
                    this.SQLGroup.Visibility = Visibility.Collapsed;
                    this.XMLAGroup.Visibility = Visibility.Collapsed;
                    break;
                case 1: this.SSASGroup.Visibility = Visibility.Collapsed;
                    this.SQLGroup.Visibility = Visibility.Collapsed;
                    this.XMLAGroup.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.GetDataBaseServers();
                    this.SSASGroup.Visibility = Visibility.Collapsed;
                    this.SQLGroup.Visibility = Visibility.Visible;
                    this.XMLAGroup.Visibility = Visibility.Collapsed;
                    break;
            }
            return;
        }

        /// <summary>
        /// Runs when the relabelled Help button ("Test Connection") is pressed. The form is
        /// validated first, so an empty server name or missing SQL credentials produce their own
        /// message instead of a connection attempt. The open error's message is shown on failure.
        /// </summary>
        private void PartWizardControl_Help(object sender, RoutedEventArgs e)
        {
            bool result = this.RelationalDataValidation();
            if(result)
            {

                SqlConnection con = new SqlConnection(this.GetTestConnectionString());
                try
                {
                    con.Open();
                    // The success message is shown only when Open leaves the connection in the
                    // Open state.
                    if(con.State == ConnectionState.Open)
                        MessageBox.Show("Connection Succeeded!", "Test Results", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    con.Close();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message, "Test Results", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
        /// <summary>
        /// Server names of sql server is being listed in a combobox
        /// </summary>
        private void GetDataBaseServers()
        {
            // A new worker is created per call, so each switch to the SQL type runs an independent
            // scan whose completion replaces the server list.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += this.worker_DoWork;
            worker.RunWorkerCompleted += this.worker_RunWorkerCompleted;
            // Only the first scan shows the busy overlay; worker_RunWorkerCompleted clears the
            // flag afterwards.
            if(this._indicator)
                this.busyIndicator.IsBusy = true;
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Fills servername combo box after server information is retrieved
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker was created on the UI thread, so this handler runs there and can touch
            // the combo box. If DoWork threw, its error is shown instead of the list.
            if(e.Error == null)
                this.cmb_ServerName.ItemsSource = e.Result as List<String>;
            else
                MessageBox.Show(e.Error.Message);
            // Both outcomes hide the overlay and stop it from appearing on later scans.
            this.busyIndicator.IsBusy = false;
            this._indicator = false;
        }

        /// <summary>
        /// Loads available sql servers in the network
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Findind Available Databases

            // Runs on a thread-pool thread. SqlDataSourceEnumerator broadcasts for SQL Server
            // instances visible on the network and returns a table with ServerName and
            // InstanceName columns; this can take several seconds, which is why it is off the UI
            // thread.
            DataTable instances = SqlDataSourceEnumerator.Instance.GetDataSources();
            List<string> serverNames = new List<string>();
            string serverName, instanceName;
            foreach(DataRow dataRow in instances.Rows)
            {
                serverName = Convert.ToString(dataRow[instances.Columns["ServerName"]]);
                instanceName = Convert.ToString(dataRow[instances.Columns["InstanceName"]]);
                // A named instance is joined to its server with a backslash, for example
                // ServerName "DBHOST" and InstanceName "SQLEXPRESS" give "DBHOST\SQLEXPRESS". A
                // default instance has an empty InstanceName and yields just "DBHOST".
                serverNames.Add(string.IsNullOrEmpty(instanceName) ? serverName : string.Format("{0}\\{1}", serverName, instanceName));
            }
            serverNames.Sort();

            #endregion
            // The sorted list travels to worker_RunWorkerCompleted through e.Result; no UI control
            // is touched on the worker thread.
            e.Result = serverNames;
        }
        /// <summary>
        /// Loads the databases when the databases combo drop is opened
        /// </summary>
        private void cmb_Databases_DropDownOpened(object sender, EventArgs e)
        {
            // A server is needed before the database list can be fetched; the message is shown and
            // the drop-down opens with its previous items.
            if(string.IsNullOrEmpty(this.cmb_ServerName.Text))
            {
                MessageBox.Show("Server name could not be empty.");
                return;
            }
            try
            {
                // Uses the full test string, including the chosen authentication, and re-queries
                // every time the drop-down opens. The first column of each returned row is taken
                // as the database name.
                DataTable dataTable = this.DataEngine.GetDatabases(this.GetTestConnectionString());
                List<string> list = dataTable.Rows.Cast<DataRow>().Select(dataRow => Convert.ToString(dataRow.ItemArray[0])).ToList();
                this.cmb_Databases.ItemsSource = list;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Windows authentication needs no credentials, so both boxes are disabled; their text is
        /// kept but GetTestConnectionString ignores it unless SQL authentication is checked.
        /// </summary>
        private void rbtn_WindowsAuthentication_Checked(object sender, RoutedEventArgs e)
        {
            this.RDBUserNameTextBox.IsEnabled = false;
            this.RDBPasswordTextBox.IsEnabled = false;
        }

        /// <summary>
        /// Enables the credential boxes that RelationalDataValidation then requires to be
        /// non-empty.
        /// </summary>
        private void rbtn_SqlAuthentication_Checked(object sender, RoutedEventArgs e)
        {
            this.RDBUserNameTextBox.IsEnabled = true;
            this.RDBPasswordTextBox.IsEnabled = true;
        }

        /// <summary>
        /// Runs when the Finish button, relabelled "Back", is pressed, and steps back according to
        /// the current page's Tag. A page without a Tag does nothing. The cube, table and
        /// new-source pages return to the main page, and the virtual table page returns to the
        /// table page.
        /// </summary>
        private void PartWizardControl_Finish(object sender, RoutedEventArgs e)
        {
            if(this.PartWizardControl.SelectedWizardPage.Tag == null)
                return;

            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("ExistingPage"))
            {
                // Raising this flag makes SelectedPageChanged force the main page even if a cube
                // or query-designer flag is still pending, because that handler tests this flag
                // first.
                this._mainPageFlag = true;
                this.PartWizardControl.NextText = "Next";
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                return;
            }
            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("CubeSelectorPage"))
            {
                this.PartWizardControl.NextText = "Next";
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                return;
            }
            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("tablePage"))
            {
                // Leaving the table page drops the relations binding and the checked-field list,
                // so coming back starts from an empty display.
                this.ListViewRelationships.DataContext = null;
                this.lvw_SelectedFields.Items.Clear();
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                this.PartWizardControl.NextText = "Next";
                return;
            }
            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("addNewPage"))
            {
                this.PartWizardControl.NextText = "Next";
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                return;
            }
            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("VirtualTablePage"))
            {
                this.PartWizardControl.NextText = "Next";
                this.PartWizardControl.SelectedWizardPage = this.tablePage;
                return;
            }
        }

        /// <summary>
        /// Fires whenever the wizard changes page and decides the page actually shown. Flags are
        /// tested in priority order (main, cube selector, query designer) and each is cleared once
        /// used. With no flag set, any page change lands on the main page with a "Next" caption, so
        /// the wizard only leaves the main page through a flag raised by PartWizardControlNext.
        /// </summary>
        private void PartWizardControl_SelectedPageChanged(object sender, RoutedEventArgs e)
        {
            if(this._mainPageFlag)
            {
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                this.PartWizardControl.NextText = "Next";
                this._mainPageFlag = false;
            }
            else if(this._cubeSelectorFlag)
            {
                this.PartWizardControl.SelectedWizardPage = this.CubeSelectorPage;
                this._cubeSelectorFlag = false;
                // On the last page the Next button reads "Finish"; PartWizardControlNext still
                // handles the press and completes the source.
                this.PartWizardControl.NextText = "Finish";
            }
            else if(this._queryDesignerFlag)
            {
                this.PartWizardControl.SelectedWizardPage = this.tablePage;
                PartWizardControl.NextText = "Finish";
                this._queryDesignerFlag = false;
            }
            else
            {
                this.PartWizardControl.SelectedWizardPage = this.MainWizardPage;
                this.PartWizardControl.NextText = "Next";
            }
        }

        /// <summary>
        /// Dispatches on the current page's Tag and never selects a page itself: it validates,
        /// connects and raises a flag that PartWizardControl_SelectedPageChanged reads. The main
        /// page branches on the source type index (0 OLAP, 1 XMLA, 2 relational). The cube page and
        /// the table page store the finished source in their dictionary and close the dialog.
        /// </summary>
        private void PartWizardControlNext(object sender, RoutedEventArgs e)
        {
            if(this.PartWizardControl.SelectedWizardPage.Tag == null)
                return;
            //OLAP Page
            if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("MainPage"))
            {
                if(this.PartDataSourceType.SelectedIndex == 0)
                {
                    // Required-field checks for the selected OLAP mode run before any connection
                    // is attempted; each failure shows the same prompt and stays on the main page.
                    if(this.RbOfflineCube.IsChecked == true && string.IsNullOrEmpty(this.FilePath.Text))
                    {
                        MessageBox.Show("Please specify data for connection", "Data Request", MessageBoxButton.OK);
                        return;
                    }
                    if(this.RbSsasServer.IsChecked == true)
                    {
                        if(string.IsNullOrEmpty(this.CmbServerName.Text))
                        {
                            MessageBox.Show("Please specify data for connection", "Data Request", MessageBoxButton.OK);
                            return;
                        }
                        if(string.IsNullOrEmpty(this.CmbDatabaseName.Text))
                        {
                            MessageBox.Show("Please specify data for connection", "Data Request", MessageBoxButton.OK);
                            return;
                        }
                    }
                    else if(this.RbConnectionString.IsChecked == true && string.IsNullOrEmpty(this.TxtconnectionString.Text))
                    {
                        MessageBox.Show("Please specify data for connection", "Data Request", MessageBoxButton.OK);
                        return;
                    }

                    try
                    {
                        try
                        {
                            //Creating OLAP Connection, Validation is done inside the method
                            if(this.Validate() == true)
                            {

                                if(this.OlapDataManager != null)
                                {
                                    this._cubenames.Clear();
                                    // The provider's cube list is copied as strings, and the first
                                    // cube is preselected so the cube page never opens with an
                                    // empty selection.
                                    foreach(object cube in this.OlapDataManager.DataProvider.GetCubes)
                                        this._cubenames.Add(cube.ToString());
                                    this.PartCubeSelector.ItemsSource = this._cubenames;
                                    this.PartCubeSelector.SelectedIndex = 0;
                                }
                                else
                                {
                                    MessageBox.Show("DataBase name is invalid.");
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch(Exception exOLAP)
                        {
                            MessageBox.Show(exOLAP.Message, "Error");
                            // After a connection error the server and database boxes are cleared
                            // so the user re-enters them.
                            this.CmbServerName.Text = string.Empty;
                            this.CmbDatabaseName.Text = string.Empty;
                            return;
                        }

                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error");
                    }

                    // Reached only when Validate returns true.
                    // PartWizardControl_SelectedPageChanged then moves to the cube page.
                    this._cubeSelectorFlag = true;
                    return;
                }
                else if(this.PartDataSourceType.SelectedIndex == 1)
                {
                    // An empty XMLA connection string is rejected before XmlaValidation creates a
                    // data manager.
                    if(string.IsNullOrEmpty(this.XmlAtxtConnectionString.Text))
                    {
                        MessageBox.Show("Connection string could not be empty.", "Data Request", MessageBoxButton.OK);
                        return;
                    }
                    try
                    {
                        try
                        {
                            //Creating XMLA connection, Validation is done inside the method
                            if(this.XmlaValidation() == true)
                            {
                                if(this.OlapDataManager != null)
                                {
                                    this._cubenames.Clear();
                                    // Same cube-list refresh as the OLAP branch, reading from the
                                    // data manager that XmlaValidation just created.
                                    foreach(object cube in this.OlapDataManager.DataProvider.GetCubes)
                                        this._cubenames.Add(cube.ToString());
                                    this.PartCubeSelector.ItemsSource = this._cubenames;
                                    this.PartCubeSelector.SelectedIndex = 0;
                                }
                                else
                                {
                                    MessageBox.Show("DataBase name is invalid.");
                                    return;
                                }
                            }
                        }
                        catch(Exception exXMLA)
                        {
                            MessageBox.Show(exXMLA.Message, "Error");
                            this.CmbServerName.Text = string.Empty;
                            this.CmbDatabaseName.Text = string.Empty;
                            return;
                        }

                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error");
                    }
                    this._cubeSelectorFlag = true;
                    return;
                }
                else if(this.PartDataSourceType.SelectedIndex == 2)
                {
                    // The relational path validates the form, builds the SQL Server connection
                    // string, and loads the schema tree that the table page binds to. A load error
                    // shows its message and keeps the user on the main page.
                    bool isValid = this.RelationalDataValidation();
                    if(isValid)
                    {
                        this._rdbConnectionString = this.GetTestConnectionString();
                        if(!string.IsNullOrEmpty(this._rdbConnectionString))
                        {
                            try
                            {
                                // SchemaInfoHelper queries the database when constructed, so
                                // connection errors surface here and are caught below.
                                this._listOfSchema = new SchemaInfoHelper(this._rdbConnectionString).ListOfSchema;
                                this.trvw_Schemas.ItemsSource = this._listOfSchema;
                            }
                            catch(Exception exception)
                            {
                                MessageBox.Show(exception.Message);
                                return;
                            }
                        }

                    }
                    else
                    {
                        return;
                    }

                    // Reached after the schema tree has loaded; SelectedPageChanged then shows the
                    // table page.
                    this._queryDesignerFlag = true;
                    return;
                }
            }
            //Common
            else if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("CubeSelectorPage"))
            {
                // An empty cube selection re-raises the cube flag so the page change keeps the
                // cube selector shown.
                if(string.IsNullOrEmpty(this.PartCubeSelector.Text))
                {
                    this._cubeSelectorFlag = true;
                    MessageBox.Show("Please select a cube name.");
                }
                else
                {
                    // Dictionary.Add throws on a duplicate key, so a name already in
                    // OlapDictionary is rejected first and the cube page is kept.
                    if(OlapDictionary.ContainsKey(this.PartDataSourceName.Text))
                    {
                        this._cubeSelectorFlag = true;
                        MessageBox.Show("Data source name already exists.");
                        return;
                    }
                    // Builds the OLAP properties from the current data manager, cube selection and
                    // credentials before they are registered under the source name.
                    this.UpdateOlapConnectionProperties();

                    OlapDictionary.Add(this.PartDataSourceName.Text, this.OlapConnectionProperties);
                    this.DialogResult = true; //close
                }
                return;
            }
            else if(this.PartWizardControl.SelectedWizardPage.Tag.ToString().Equals("tablePage"))
            {
                // Duplicate names are rejected before any schema nodes are changed; the flag keeps
                // the table page shown.
                if(RdbDictionary.ContainsKey(this.PartDataSourceName.Text))
                {
                    MessageBox.Show("Data source name already exists.");
                    this._queryDesignerFlag = true;
                    return;
                }
                // GetSelectedNode returns the checked table nodes; each one's SchemaInfos holds
                // its field nodes.
                List<SchemaInfo> temp = SchemaInfoHelper.GetSelectedNode(this._listOfSchema);

                if(temp.Count == 0)
                {
                    MessageBox.Show("Select atleast a table to continue");
                    this._queryDesignerFlag = true;
                    return;
                }
                else
                    this.SchemaInfoCollection = temp;
                // Prunes each selected table's fields down to the checked ones and stamps the
                // source name on those that remain. For example, fields A (checked), B and C
                // (unchecked) leave only A. The loop indexes a copy, so removals from the live
                // list do not shift the items still to be checked. These are the same node objects
                // as in the schema tree.
                this.SchemaInfoCollection.ForEach(delegate (SchemaInfo i)
                {
                    var len = i.SchemaInfos.Count;
                    var tempList = new List<SchemaInfo>();
                    tempList.AddRange(i.SchemaInfos);
                    for(var x = 0; x < len; x++)
                    {
                        var schemaInfo = tempList[x];

                        if(schemaInfo != null && (schemaInfo.IsSelected == false))
                        {
                            i.SchemaInfos.Remove(schemaInfo);
                        }
                    }

                    i.SchemaInfos.ForEach(delegate (SchemaInfo j)
                    {
                        j.DataSourceName = this.PartDataSourceName.Text;
                    });
                });

                // The engine receives the source name and connection string here, and the
                // properties carry it together with the pruned tables and the relations table.
                this.RelationalConnectionProperties = new RelationalConnectionProperties();
                this.DataEngine.DataSourceName = this.PartDataSourceName.Text;
                this.DataEngine.ConnectionString = this._rdbConnectionString;
                this.RelationalConnectionProperties.DataEngine = this.DataEngine;
                this.RelationalConnectionProperties.DataSourceName = this.PartDataSourceName.Text;
                this.RelationalConnectionProperties.SchemaInfos = this.SchemaInfoCollection;
                this.RelationalConnectionProperties.TableRelation = this._dataTableRelations;
                RdbDictionary.Add(this.PartDataSourceName.Text, this.RelationalConnectionProperties);
                this.DialogResult = true; //close the wizard
            }


        }

        /// <summary>
        /// Only an explicit Yes closes the wizard with DialogResult false; No leaves every page and
        /// value as it was.
        /// </summary>
        private void PartWizardControlCancel(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result = MessageBox.Show("Do you want to cancel the connection operation?",
                   "Confirmation",
                   MessageBoxButton.YesNo);
            if(result == MessageBoxResult.Yes)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and returns false. SQL
        /// authentication needs both a user name and a password. "Database by name" needs a
        /// database, and "attach file" needs a file path. Test Connection and Next both call it.
        /// </summary>
        private bool RelationalDataValidation()
        {
            if(string.IsNullOrEmpty(this.cmb_ServerName.Text))
            {
                MessageBox.Show("Server name could not be empty.");
                return false;
            }
            if(this.rbtn_SqlAuthentication.IsChecked == true)
            {
                if(string.IsNullOrEmpty(this.RDBUserNameTextBox.Text) || string.IsNullOrEmpty(this.RDBPasswordTextBox.Password))
                {
                    MessageBox.Show("Either user name or password is invalid.");
                    return false;
                }
            }
            if(this.DBName.IsChecked == true && string.IsNullOrEmpty(this.cmb_Databases.Text))
            {
                MessageBox.Show("Database name could not be empty.");
                return false;
            }
            if(this.AttachDB.IsChecked == true && string.IsNullOrEmpty(this.RDBFilePath.Text))
            {
                MessageBox.Show("Given file path is invalid");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the Olap Connection information
        /// </summary>
        private void UpdateOlapConnectionProperties()
        {
            // A fresh properties object is built on every completion. The cube page checks the
            // selector's text first, so SelectedItem is expected to be set here.
            this.OlapConnectionProperties = new OlapConnectionProperties();
            this.OlapConnectionProperties.DataProvider = this.ProviderName;
            // Prefers the string that Validate or XmlaValidation built. The data manager's own
            // string is used only when that field is null or empty.
            this.OlapConnectionProperties.ConnectionString = string.IsNullOrEmpty(this._connectionString) ? this.OlapDataManager.ConnectionString : this._connectionString;
            this.OlapConnectionProperties.OlapDataManager = this.OlapDataManager;
            // Chained assignment gives the data manager and the properties the same source name;
            // the next line does the same for the cube name.
            this.OlapConnectionProperties.OlapDataManager.Name = this.OlapConnectionProperties.DataSourceName = this.PartDataSourceName.Text;
            this.OlapConnectionProperties.OlapDataManager.CurrentCubeName = this.OlapConnectionProperties.CubeName = this.PartCubeSelector.SelectedItem.ToString();
            this.OlapConnectionProperties.OlapDataManager.UseSharedDataManager = true;
            // With server authentication checked, the typed credentials are stored and integrated
            // security is off. Otherwise only integrated security is recorded and no credentials
            // are kept.
            if(this.ServerAuthentication.IsChecked == true)
            {
                this.OlapConnectionProperties.IntegratedSecurity = false;
                this.OlapConnectionProperties.UserName = this.TxtUsername.Text;
                this.OlapConnectionProperties.PassWord = this.TxtPassword.Password;
            }
            else
            {
                this.OlapConnectionProperties.IntegratedSecurity = true;
            }
        }

        /// <summary>
        /// Validation check for xmla connection
        /// </summary>
        private bool XmlaValidation()
        {
            // Creates a new data manager from the typed string. The provider comes from whichever
            // of the SSAS, Mondrian or ActivePivot radio buttons is checked; if none is,
            // ProviderName keeps whatever value it already held.
            if(this.XmlAtxtConnectionString.Text != string.Empty)
            {
                this._connectionString = this.XmlAtxtConnectionString.Text;
                this.OlapDataManager = new OlapDataManager(this._connectionString);
                if(this.OlapDataManager.DataProvider.ValidateConnectionString() == true)
                {
                    if(this.RbSsas.IsChecked == true && this.RbSsas.IsChecked == true)
                    {
                        this.ProviderName = Providers.SSAS;
                    }
                    else if(this.RbMondrian.IsChecked == true && this.RbMondrian.IsChecked == true)
                    {
                        this.ProviderName = Providers.Mondrian;
                    }
                    else if(this.RbActivePivot.IsChecked == true && this.RbActivePivot.IsChecked == true)
                    {
                        this.ProviderName = Providers.ActivePivot;
                    }
                    this.OlapDataManager.DataProvider.ProviderName = this.ProviderName;
                    return true;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Given connection string is invalid.", "ConnectionString Error");
                return false;
            }
        }

        /// <summary>
        /// Validation check for Olap Connection and creates a datamanger
        /// </summary>
        private bool Validate()
        {
            // Offline mode requires the .cub file to exist. It builds a local cube string with the
            // msolap provider and always reports SSAS, without calling ValidateConnectionString.
            if(this.RbOfflineCube.IsChecked == true)
            {
                if(File.Exists(this.FilePath.Text))
                {
                    this._connectionString = this.GetLocalCubeConnectionString(this.FilePath.Text);
                    this.ProviderName = Providers.SSAS;
                    this.OlapDataManager = new OlapDataManager(this._connectionString);
                    this.OlapDataManager.DataProvider.ProviderName = this.ProviderName;
                    return true;
                }
                else
                {
                    MessageBox.Show("Specified file not found.", "File not found");
                    return false;
                }
            }
            else if(this.RbSsasServer.IsChecked == true)
            {
                // Blank or whitespace-only names are rejected. Credentials are used only when both
                // the user name and the password are non-empty; otherwise the string without
                // credentials is built.
                if(this.CmbServerName.Text != null && this.CmbServerName.Text.Trim() != string.Empty &&
                   this.CmbDatabaseName.Text != null && this.CmbDatabaseName.Text.Trim() != string.Empty)
                {
                    if(this.TxtUsername.Text != string.Empty && this.TxtPassword.Password != string.Empty)
                    {
                        this._connectionString = this.GetServerConnectionString(this.CmbServerName.Text, this.CmbDatabaseName.Text, this.TxtUsername.Text, this.TxtPassword.Password);
                    }
                    else
                    {
                        this._connectionString = this.GetServerConnectionString(this.CmbServerName.Text, this.CmbDatabaseName.Text);
                    }
                    this.OlapDataManager = new OlapDataManager(this._connectionString);
                    // For a server source, a failed ValidateConnectionString returns false without
                    // a message of its own, and Next then stays on the main page.
                    if(this.OlapDataManager.DataProvider.ValidateConnectionString() == true)
                    {
                        this.ProviderName = Providers.SSAS;
                        this.OlapDataManager.DataProvider.ProviderName = this.ProviderName;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // The message names whichever field is blank, checking the server before the
                    // database.
                    if(this.CmbServerName.Text == null || this.CmbServerName.Text.Trim() == string.Empty)
                        MessageBox.Show("Server name could not be empty.", "Error");
                    else
                        MessageBox.Show("Database name could not be empty.", "Error");
                    return false;
                }

            }
            else if(this.RbConnectionString.IsChecked == true)
            {
                if(this.TxtconnectionString.Text != string.Empty)
                {
                    // A typed OLAP connection string is used as entered, and the provider is
                    // recorded as SSAS.
                    this._connectionString = this.TxtconnectionString.Text;
                    this.OlapDataManager = new OlapDataManager(this._connectionString);
                    if(this.OlapDataManager.DataProvider.ValidateConnectionString() == true)
                    {
                        this.ProviderName = Providers.SSAS;
                        this.OlapDataManager.DataProvider.ProviderName = this.ProviderName;
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Given connection string is invalid.", "ConnectionString Error");
                    return false;
                }
            }
            // Reached only when none of the three OLAP radio buttons is checked.
            return false;
        }

        /// <summary>
        /// Manages UI update when server authentication is checked
        /// </summary>
        private void ServerAuthentication_Checked(object sender, RoutedEventArgs e)
        {
            // Check for null value.
            if(this.ServerAuthentication.IsChecked.HasValue)
            {
                // The indeterminate state (null) is skipped by the HasValue check. Otherwise the
                // user-info grid and both credential boxes follow the checkbox, since Unchecked
                // also arrives here.
                this.GrdUserInfoContainer.IsEnabled = this.ServerAuthentication.IsChecked.Value;
                this.TxtUsername.IsEnabled = this.ServerAuthentication.IsChecked.Value;
                this.TxtPassword.IsEnabled = this.ServerAuthentication.IsChecked.Value;
            }
        }

        /// <summary>
        /// Manages UI update when connection string checkbox is selected
        /// </summary>
        private void RbConnectionString_Checked(object sender, RoutedEventArgs e)
        {
            // The three OLAP mode radio buttons are kept mutually exclusive by hand: checking this
            // one unchecks the others and disables the server and offline-file inputs, leaving
            // only the connection string box editable.
            this.GrdconnectionString.IsEnabled = true;
            this.StpCutomServer.IsEnabled = false;
            this.RbSsasServer.IsChecked = false;
            this.RbOfflineCube.IsChecked = false;
            this.BtnBrowser.IsEnabled = false;
            this.FilePath.IsEnabled = false;
            this.RbConnectionString.IsChecked = true;
            this.TxtconnectionString.IsEnabled = true;
            this.RbSsasServer.IsChecked = false;
            this.CmbServerName.IsEnabled = false;
            this.CmbDatabaseName.IsEnabled = false;
        }

        /// <summary>
        /// Manages UI update when ssas server type is selected
        /// </summary>
        private void RbSsasServer_Checked(object sender, RoutedEventArgs e)
        {
            // Server mode enables the server and database boxes. Credential boxes are disabled
            // first and re-enabled only when server authentication is already checked, so the two
            // controls stay consistent.
            this.RbSsasServer.IsEnabled = true;
            this.GrdCustomOfflineCube.IsEnabled = false;
            this.RbOfflineCube.IsChecked = false;
            this.RbConnectionString.IsChecked = false;
            this.StpCutomServer.IsEnabled = true;
            this.RbSsasServer.IsChecked = true;
            this.RbOfflineCube.IsChecked = false;
            this.CmbServerName.IsEnabled = true;
            this.CmbDatabaseName.IsEnabled = true;
            this.TxtUsername.IsEnabled = false;
            this.TxtPassword.IsEnabled = false;
            this.TxtconnectionString.IsEnabled = false;
            if(this.ServerAuthentication.IsChecked == true)
            {
                this.GrdUserInfoContainer.IsEnabled = true;
                this.TxtPassword.IsEnabled = true;
                this.TxtUsername.IsEnabled = true;
            }
        }

        /// <summary>
        /// To browse ssas cube location
        /// </summary>
        private void BtnBrowser_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is limited to .cub files and appends that extension when the user types a
            // name without one.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                AddExtension = true,
                DefaultExt = "cub",
                Filter = "Cube (.cub)|*.cub"
            };
            // ShowDialog returns a nullable bool, and Value is true only when the user confirmed a
            // file.
            if(openFileDialog.ShowDialog().Value)
            {
                var fileName = openFileDialog.FileName;
                FilePath.Text = fileName;
            }
        }

        /// <summary>
        /// Manages UI update when offline cube radio button is checked
        /// </summary>
        private void RbOfflineCube_Checked(object sender, RoutedEventArgs e)
        {
            // Returns without changes while GrdCustomOfflineCube is still null, as it is before
            // InitializeComponent assigns it. Otherwise it selects offline mode and disables the
            // server and connection string inputs.
            if(this.GrdCustomOfflineCube != null)
            {
                this.GrdCustomOfflineCube.IsEnabled = true;
                this.BtnBrowser.IsEnabled = true;
                this.FilePath.IsEnabled = true;
                this.StpCutomServer.IsEnabled = false;
                this.RbSsasServer.IsChecked = false;
                this.RbConnectionString.IsChecked = false;
                this.RbOfflineCube.IsChecked = true;
                this.RbSsasServer.IsChecked = false;
                this.CmbServerName.IsEnabled = false;
                this.CmbDatabaseName.IsEnabled = false;
                this.TxtconnectionString.IsEnabled = false;
            }
        }

        /// <summary>
        /// When the page is loaded the datasource name is decided based on this algorithm.
        /// </summary>
        private void MainWizardPageLoaded(object sender, RoutedEventArgs e)
        {
            // Suggests a default source name that is not yet a key in either shared dictionary.
            // With both empty the name is "DataSource1". Otherwise the search starts at 2: keys
            // DataSource2 and DataSource3 give "DataSource4", and a lone "DataSource1" gives
            // "DataSource2".
            if(RdbDictionary.Keys.Count == 0 && OlapDictionary.Keys.Count == 0)
            {
                this.PartDataSourceName.Text = "DataSource1";
            }
            else
            {
                int i = 2;
                while(OlapDictionary.Keys.Any(x => x == "DataSource" + i) || RdbDictionary.Keys.Any(x => x == "DataSource" + i))
                {
                    i = i + 1;
                }
                this.PartDataSourceName.Text = "DataSource" + i;
            }
        }

        /// <summary>
        /// Runs a sql query and shows the result if either valid specified query is Executed
        ///  or a schema is selected
        /// </summary>
        private void btn_RunQuery_Click(object sender, RoutedEventArgs e)
        {
            // In text mode the typed SQL is run; otherwise a query is generated from the selected
            // tables and the current relations. In both modes the query passes through
            // SqlQueryHelper.SelectTopQuery, and the result table, named "QueryResults", is bound
            // to the grid. The wait cursor is restored on both success and error.
            if(this.tgbtn_EditText.IsChecked == true)
            {
                this._queryString = this.rtbox_TextView.Text;
                if(this._queryString != string.Empty)
                {
                    try
                    {
                        this.Cursor = Cursors.Wait;
                        SqlSchemaProvider sqlSchemaProvider = new SqlSchemaProvider(this._rdbConnectionString);
                        DataTable dataTable = sqlSchemaProvider.GetQueryTables(SqlQueryHelper.SelectTopQuery(this._queryString));
                        dataTable.TableName = "QueryResults";
                        this.dgrd_QueryResults.ItemsSource = dataTable;
                        this.Cursor = Cursors.Arrow;
                    }
                    catch(Exception x)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(x.Message);
                    }
                    // After running typed SQL, Next stays disabled even on success, so only the
                    // designer path, which sets NextEnabled true, lets the table page be
                    // completed.
                    this.tablePage.NextEnabled = false;
                    return;
                }
                else
                {

                    MessageBox.Show("Please specify a query string.");
                    this.tablePage.NextEnabled = false;
                    return;
                }
            }
            else
            {
                // Without a relational connection string the designer branch does nothing at all.
                if(!string.IsNullOrEmpty(this._rdbConnectionString))
                {
                    // Like the text branch, a database error here is shown as a message and the
                    // cursor is restored.
                    List<SchemaInfo> temp = SchemaInfoHelper.GetSelectedNode(this._listOfSchema);
                    if(temp.Count > 0)
                    {
                        try
                        {
                            this.Cursor = Cursors.Wait;
                            SqlSchemaProvider sqlSchemaProvider = new SqlSchemaProvider(this._rdbConnectionString);
                            // GetQueryResults builds the query from the selected tables and
                            // relations and exposes it as QueryString, which is then run like
                            // typed SQL.
                            sqlSchemaProvider.GetQueryResults(temp, this._dataTableRelations);
                            this._queryString = sqlSchemaProvider.QueryString;
                            DataTable dataTable = sqlSchemaProvider.GetQueryTables(SqlQueryHelper.SelectTopQuery(this._queryString));
                            dataTable.TableName = "QueryResults";
                            this.dgrd_QueryResults.ItemsSource = dataTable;
                            this.tablePage.NextEnabled = true;
                            this.Cursor = Cursors.Arrow;
                        }
                        catch(Exception x)
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show(x.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select any one Table and Run Query");
                    }

                }
            }
        }

        /// <summary>
        /// Enable the textbox to select the database, when clicked name of database
        /// </summary>
        private void DBName_Checked(object sender, RoutedEventArgs e)
        {
            // Returns without changes while cmb_Databases is still null, as it is before
            // InitializeComponent assigns it. Otherwise "database by name" mode enables the combo
            // and disables the attach-file inputs, matching what GetConnectionString reads.
            if(this.cmb_Databases != null)
            {
                this.cmb_Databases.IsEnabled = true;
                this.RDBFilePath.IsEnabled = false;
                this.RBDbtnBrowser.IsEnabled = false;
                this.LogicalName.IsEnabled = false;
            }
        }

        /// <summary>
        /// Enable the textbox to select the database, when clicked filepath and logical name of database
        /// </summary>
        private void AttachDB_Checked(object sender, RoutedEventArgs e)
        {
            // The reverse of DBName_Checked: attach-file mode enables the file path, browse button
            // and logical name, and disables the database combo.
            if(this.cmb_Databases != null)
            {
                this.cmb_Databases.IsEnabled = false;
                this.RDBFilePath.IsEnabled = true;
                this.RBDbtnBrowser.IsEnabled = true;
                this.LogicalName.IsEnabled = true;
            }
        }

        /// <summary>
        /// Opens an explorer to select the database
        /// </summary>
        private void btn_BrowseFile_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            // The first filter offers .mdf files and the second any file.
            dialog.Filter = "Microsoft SQL Server files (*.mdf)|*.mdf|All Files (*.*)|*.*";
            if(dialog.ShowDialog() == true)
            {
                this.RDBFilePath.Text = dialog.FileName;
            }
        }
        /// <summary>
        /// Shows the resultant sql statement if table is selected as text
        /// </summary>

        private void tgbtn_EditText_Click(object sender, RoutedEventArgs e)
        {

            // Toggles between the designer tree and the SQL text view. It needs a connection
            // string and at least one selected table, and it regenerates the query from the
            // current selections on every click.
            if(!string.IsNullOrEmpty(this._rdbConnectionString))
            {
                List<SchemaInfo> temp = SchemaInfoHelper.GetSelectedNode(this._listOfSchema);
                if(temp.Count > 0)
                {
                    SqlSchemaProvider sqlSchemaProvider = new SqlSchemaProvider(this._rdbConnectionString);
                    sqlSchemaProvider.GetQueryResults(temp, this._dataTableRelations);
                    this._queryString = sqlSchemaProvider.QueryString;
                    // Only the first generated query is kept in _queryEditString; later clicks
                    // leave it unchanged.
                    if(string.IsNullOrEmpty(this._queryEditString))
                        this._queryEditString = this._queryString;
                    // Checked means text view: the tree is hidden and the text box is filled with
                    // the freshly generated query.
                    if(this.tgbtn_EditText.IsChecked == true)
                    {
                        this.grd_TreeView.Visibility = Visibility.Collapsed;
                        this.grd_TextView.Visibility = Visibility.Visible;
                        this.rtbox_TextView.Text = this._queryString;
                        this.tgbtn_EditText.Content = "View Query Designer";
                    }
                    else
                    {
                        // The first switch back to the designer asks for confirmation. Cancel
                        // re-checks the toggle and stays in text view. OK, or any later switch,
                        // shows the tree and overwrites the text box with the generated query, so
                        // hand edits are replaced.
                        if(this._textChanged)
                        {
                            this.tgbtn_EditText.Content = "View Query";
                            MessageBoxResult result = MessageBox.Show("Query designer only support automatic query generation. Do you want to navigate to the query designer anyway?", "Confirmation Message", MessageBoxButton.OKCancel);
                            if(result == MessageBoxResult.OK)
                            {
                                // An empty text box clears every table check and the field list,
                                // and empties the query, so the designer restarts from nothing.
                                if(this.rtbox_TextView.Text == string.Empty)
                                {
                                    this.UnCheckSelectedNodes(this._listOfSchema);
                                    // Setting ItemsSource to null and back makes the tree
                                    // regenerate its items from the now-unchecked nodes.
                                    this.trvw_Schemas.ItemsSource = null;
                                    this.trvw_Schemas.ItemsSource = this._listOfSchema;
                                    this.lvw_SelectedFields.Items.Clear();
                                    this._queryString = string.Empty;

                                }
                                this.grd_TreeView.Visibility = Visibility.Visible;
                                this.grd_TextView.Visibility = Visibility.Collapsed;
                                this._textChanged = false;
                                this.rtbox_TextView.Text = this._queryString;
                            }
                            else
                            {
                                this.tgbtn_EditText.IsChecked = true;
                            }
                        }
                        else
                        {
                            this.tgbtn_EditText.Content = "View Query";
                            if(this.rtbox_TextView.Text == string.Empty)
                            {
                                this.UnCheckSelectedNodes(this._listOfSchema);
                                this.trvw_Schemas.ItemsSource = null;
                                this.trvw_Schemas.ItemsSource = this._listOfSchema;
                                this.lvw_SelectedFields.Items.Clear();
                                this._queryString = string.Empty;

                            }
                            this.grd_TreeView.Visibility = Visibility.Visible;
                            this.grd_TextView.Visibility = Visibility.Collapsed;
                            this._textChanged = false;
                            this.rtbox_TextView.Text = this._queryString;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please select any one Table and Edit it as text");
                }
            }
        }
        /// <summary>
        /// Using the selected node to update list view and expander 
        /// </summary>

        private void chck_TableNode_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the checked-field list from scratch on every click, then recomputes
            // relations for the selected tables.
            this.lvw_SelectedFields.Items.Clear();

            this._selectedTables = SchemaInfoHelper.GetSelectedNode(this._listOfSchema);
            foreach(SchemaInfo item in this._selectedTables)
            {
                foreach(SchemaInfo innerItem in item.SchemaInfos)
                {
                    if(innerItem.IsSelected)
                    {
                        // A header already in the list gets " 1" appended. Two tables each with a
                        // checked "Id" give "Id" and "Id 1". A third "Id" also gives "Id 1",
                        // because only the exact header is compared.
                        IEnumerable<string> items = this.lvw_SelectedFields.Items.Cast<string>().Where(column => column.Equals(innerItem.Header));
                        string temp;
                        if(items.Any())
                        {
                            temp = innerItem.Header + " 1";
                        }
                        else
                        {
                            temp = innerItem.Header;
                        }
                        this.lvw_SelectedFields.Items.Add(temp);
                    }
                }
            }
            // Starts from an empty table so a failed or skipped relation query leaves zero rows
            // rather than the previous relations.
            this._dataTableRelations = new DataTable();
            try
            {
                if(this._selectedTables.Count > 0)
                {
                    SqlSchemaProvider sqlSchemaProvider = new SqlSchemaProvider(this._rdbConnectionString);
                    this._dataTableRelations = sqlSchemaProvider.GetTableRelations(SchemaInfoHelper.GetFields(this._selectedTables));
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // When no relations come back, a placeholder table lists each selected table as
            // "Unrelated" with an empty right side. For example, tables Orders and Region give
            // (Orders, Unrelated, "") and (Region, Unrelated, "").
            if(this._dataTableRelations.Rows.Count > 0)
            {
                this.ListViewRelationships.DataContext = this._dataTableRelations;
            }
            else
            {
                var dataTable = new DataTable("Relations");
                dataTable.Columns.Add("LeftTable", typeof(string));
                dataTable.Columns.Add("RelationShip", typeof(string));
                dataTable.Columns.Add("RightTable", typeof(string));

                foreach(SchemaInfo selectedTable in this._selectedTables)
                    dataTable.Rows.Add(new object[] { selectedTable.Header, "Unrelated", string.Empty });
                this.ListViewRelationships.DataContext = dataTable;

            }
        }

        /// <summary>
        /// Walks three levels: root items, their children, and those children's Table or View nodes
        /// that are selected, and clears IsSelected on each. A null list does nothing, and field
        /// nodes below the tables are not visited.
        /// </summary>
        private void UnCheckSelectedNodes(IEnumerable<SchemaInfo> listofSchema)
        {
            if(listofSchema != null)
                foreach(var item in listofSchema.SelectMany(item => item.SchemaInfos, (item, childItem) => new { item, childItem })
                         .SelectMany(@t => @t.childItem.SchemaInfos.Where(i => i.IsSelected && (i.TreeNodeType == NodeType.Table || i.TreeNodeType == NodeType.View)), (@t, tableItem) => tableItem))
                {
                    item.IsSelected = false;
                }
        }

        /// <summary>
        /// Returns the test connection string based on the selected parameters
        /// </summary>

        private string GetTestConnectionString()
        {
            // The base string holds the server and the database or attached file; authentication
            // is appended below.
            string connectionString = this.GetConnectionString();

            // SQL credentials are appended only when SQL authentication is checked and both boxes
            // are non-empty. For example, server "DBHOST", database "Sales", user "u" and password
            // "p" give "Data Source=DBHOST;Initial Catalog=Sales;User ID=u;Password=p;".
            if(this.rbtn_SqlAuthentication.IsChecked == true && this.RDBUserNameTextBox.Text != string.Empty &&
               this.RDBPasswordTextBox.Password != string.Empty)
            {
                connectionString += "User ID=" + this.RDBUserNameTextBox.Text + ";";
                connectionString += "Password=" + this.RDBPasswordTextBox.Password + ";";

            }
            if(this.rbtn_WindowsAuthentication.IsChecked == true)
            {
                // The bool is concatenated through its ToString, which yields
                // "Trusted_Connection=True". With neither radio button checked, no authentication
                // keyword is added.
                connectionString += "Trusted_Connection=" + true;
            }
            return connectionString;
        }
        /// <summary>
        /// Returns the base connectionstring
        /// </summary>

        private string GetConnectionString()
        {
            string connectionString;
            // Data Source is always present. A named database adds Initial Catalog. In attach mode
            // it adds AttachDbFilename and, if a logical name is given, an Initial Catalog from
            // it. With neither mode it stays server-only.
            connectionString = "Data Source=" + this.cmb_ServerName.Text + ";";
            if(this.DBName.IsChecked == true && this.cmb_Databases.Text != string.Empty)
            {
                connectionString += "Initial Catalog=" + this.cmb_Databases.Text + ";";
            }

            else if(this.AttachDB.IsChecked == true)
            {
                connectionString += "AttachDbFilename=" + this.RDBFilePath.Text + ";";

                if(this.LogicalName.Text != string.Empty)
                    connectionString += "Initial Catalog=" + this.LogicalName.Text + ";";
            }

            return connectionString;
        }
        /// <summary>
        /// Returns the connectionstring based on passed params for server connection
        /// </summary>

        private string GetServerConnectionString(string serverName, string databaseName, string userName, string passWord)
        {
            // Returns null unless all four values are non-empty. For example, "srv", "db", "u" and
            // "p" give "Data Source=srv; Initial Catalog=db;User Id=u;Password=p;".
            if(serverName != string.Empty && databaseName != string.Empty && userName != string.Empty && passWord != string.Empty)
            {
                return string.Format("Data Source={0}; Initial Catalog={1};User Id={2};Password={3};",
                    serverName, databaseName, userName, passWord);
            }
            return null;
        }
        /// <summary>
        /// Returns the connectionstring based on passed params for server 
        /// </summary>

        private string GetServerConnectionString(string serverName, string databaseName)
        {
            // Builds the string without credentials; it returns null when either name is empty.
            if(serverName != string.Empty && databaseName != string.Empty)
            {
                return string.Format("Data Source={0}; Initial Catalog={1};",
                    serverName, databaseName);
            }
            return null;
        }
        /// <summary>
        /// Returns the connectionstring based on passed params for local cube
        /// </summary>
        private string GetLocalCubeConnectionString(string cubeLocation)
        {
            // Wraps the cube file path in single quotes so a path containing spaces stays one
            // value, and names msolap as the provider; an empty path yields null.
            if(cubeLocation != string.Empty)
            {
                return string.Format("Datasource='{0}'; Provider=msolap;", cubeLocation);
            }
            return null;
        }
        #endregion
    }
}
