/*
 * Gathers the application and database facts for the collector's Product report.
 * GetApplicationType builds the application part from the assembly held in AssemblyInfo and from
 * the server configuration in ServerApplication.SysConfig. GetDataBaseType walks every configured
 * provider, logs in a user for it, picks a vendor reader through CreateDataFactory and logs the
 * user out again. Most getters catch their own exceptions, hand them to a new Result and return
 * whatever they had built, so one failing section does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Globalization;
using Welririx.Core.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;
using Welririx.Core.AccessControl;
using Welririx.Core.License;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    public class IsaUtility {
        #region Constants
        /// <summary>
        /// Placed between the name/value pairs inside each switch string, e.g. "Page Count: 5 |
        /// Page Size: 20".
        /// </summary>
        private const string FieldSeparator = " | ";
        #endregion

        /// <summary>
        /// AssemblyInfo must be non-null: GetApplicationCommonType reads its Product outside any
        /// catch, so a null here throws to the caller.
        /// </summary>
        public IsaUtility(AssemblyReflector assemblyInfo) {
            this.AssemblyInfo = assemblyInfo;
        }

        /// <summary>
        /// Chooses the vendor reader from the provider's PlatformVendor: SQLServer gives a
        /// SqlServerDatabase, and any other vendor gives an OracleDatabase. Both readers run the
        /// passed service's SQL text against that same service's Provider.
        /// </summary>
        public static IDatabaseType CreateDataFactory(IsaDatabaseQueryService queryService) {
            IDatabaseType dataFactory = null;

            if (queryService.Provider.PlatformVendor == PlatformVendor.SQLServer) {
                dataFactory = new SqlServerDatabase(queryService);
            } else {
                dataFactory = new OracleDatabase(queryService);
            }
            return dataFactory;
        }

        #region "Welririx Utilities"
        /// <summary>
        /// Produces one DatabaseType for each configured provider that yields a logged-in user
        /// without throwing. A provider that throws is skipped after its exception goes to a
        /// Result, and the loop moves on, so the list can hold fewer entries than there are
        /// providers, or none.
        /// </summary>
        public List<DatabaseType> GetDataBaseType() {
            List<DatabaseType> listDatabaseType = new List<DatabaseType>();

            foreach (ProviderConfigElement providerConfig in ServerApplication.SysConfig.Config.Providers.Providers) {
                IAccessUser loginUser = null;

                try {

                    DatabaseType databaseType = new DatabaseType();
                    // The query service below is resolved from the provider this user defaults to,
                    // not from providerConfig directly.
                    loginUser = LoginUserForProvider(providerConfig.Name);

                    if (loginUser != null) {
                        // ResolveFor picks the IsaDatabaseQueryService for that provider; its
                        // PlatformVendor then decides the reader type in CreateDataFactory.
                        IsaDatabaseQueryService queryService = QueryService.ResolveFor<IsaDatabaseQueryService>(loginUser.UsersDefaultProvider);
                        IDatabaseType dataFactory = CreateDataFactory(queryService);
                            
                        if (dataFactory != null) {
                            databaseType.DataBaseCommon = dataFactory.GetDatabaseCommon();
                            // False keeps the application-specific element out of the serialized
                            // output for this entry.
                            databaseType.ApplicationDatabaseSpecificSpecified = false;
                            listDatabaseType.Add(databaseType);
                        } else {
                            new Result(-1, ResultSeverity.Severe,
                                "Unable to create Data Factory with provider type: " + queryService.Provider.GetType().FullName);
                        }
                    }

                } catch (Exception ex) {
                    // Any failure for this provider, such as a login or query error, ends only
                    // this iteration; the finally block still runs.
                    new Result(-1, ResultSeverity.Severe, ex);

                } finally {
                    // loginUser stays null when LoginUserForProvider throws, so only a user that
                    // was actually returned gets logged out.
                    if (loginUser != null) {
                        WelririxUtilities.LogoutUser(loginUser);
                    }
                }
            }

            return listDatabaseType;
        }


        /// <summary>
        /// Looks up the named provider, creates an access user for it under "Welririx8" and logs
        /// that user in. The caller owns the returned user and must pass it to
        /// WelririxUtilities.LogoutUser, as both callers do in a finally block.
        /// </summary>
        private static IAccessUser LoginUserForProvider(string providerName) {
            CDBProvider provider = WelririxUtilities.GetProvider(providerName);
            IAccessUser loginUser = WelririxUtilities.CreateAccessUser(provider, "Welririx8", true);
            WelririxUtilities.LoginUser(loginUser);
            return loginUser;
        }


        /// <summary>
        /// Builds a DataSource for the provider first, then returns an object whose single item
        /// carries a fixed label string.
        /// </summary>
        public ApplicationDatabaseSpecificType GetApplicationDatabaseSpecific(ProviderConfigElement providerConfig) {
            GetDataSource(providerConfig);
            ApplicationDatabaseSpecificType applicationDbType = new ApplicationDatabaseSpecificType();

            var item = new WelririxDatabaseType { Value = "Used Space:  Free Space: " };

            applicationDbType.Item = item;

            return applicationDbType;
        }

        /// <summary>
        /// Initializes a DataSource from the provider named in the config entry. If the lookup
        /// yields null, or anything throws, the DataSource is returned uninitialized rather than
        /// null.
        /// </summary>
        public DataSource GetDataSource(ProviderConfigElement providerConfig) {
            DataSource datasource = new Data.DataSource();

            try {
                CDBProvider dbprovider;
                ServerApplication.SysConfig.GetProvider(providerConfig.Name, out dbprovider);

                if (dbprovider != null) {
                    datasource.Init(null, dbprovider);
                }
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return datasource;
        }
        #endregion

        #region Configuration Switches
        /// <summary>
        /// Returns eight summary strings, one per configuration area. Every Add call comes after
        /// all the strings are built, so any exception while reading configuration leaves the list
        /// empty rather than partly filled.
        /// </summary>
        public List<string> GetConfigurationSwitches() {
            List<string> switchList = new List<string>();

            try {
                StringBuilder welririxCore = new StringBuilder();

                GridConfigElement gridElement = ServerApplication.SysConfig.Config.Grid;
                // Each section opens with its title and "(", separates pairs with FieldSeparator
                // and closes with ")", e.g. "Grid (Max Export Records: 1000 | Page Count: 5 | ...
                // | Max UnPaged: 200)".
                welririxCore.Append("Grid (Max Export Records: " + gridElement.MaxExportRecords + FieldSeparator);
                welririxCore.Append("Page Count: " + gridElement.PageCount + FieldSeparator);
                welririxCore.Append("Page Size: " + gridElement.PageSize + FieldSeparator);
                welririxCore.Append("Export File Name: " + gridElement.ExportFileName + FieldSeparator);
                welririxCore.Append("Max Sub Grid Size:  " + gridElement.MaxSubGridSize + FieldSeparator);
                welririxCore.Append("Max UnPaged: " + gridElement.MaxUnpaged + ")");

                StringBuilder runtimeFlags = new StringBuilder();

                RuntimeFlagsConfigElement runtimeFlagsElement = ServerApplication.SysConfig.Config.RuntimeFlags;
                runtimeFlags.Append("Runtime Flags (Mode: " + runtimeFlagsElement.Mode.ToString() + FieldSeparator);
                runtimeFlags.Append("Automation Mode: " + runtimeFlagsElement.AutomationMode.ToString() + FieldSeparator);
                runtimeFlags.Append("Instance Pool Size: " + runtimeFlagsElement.InstancePoolSize + FieldSeparator);
                runtimeFlags.Append("Is Case Insensitive Enabled: " + runtimeFlagsElement.IsCaseInsensitiveEnabled + FieldSeparator);
                runtimeFlags.Append("Is Filters Enabled: " + runtimeFlagsElement.IsFiltersEnabled + FieldSeparator);
                runtimeFlags.Append("Keep Preferences: " + runtimeFlagsElement.KeepPreferences + FieldSeparator);
                runtimeFlags.Append("Path Type: " + runtimeFlagsElement.PathType + FieldSeparator);
                runtimeFlags.Append("Prepopulate Login Fields: " + runtimeFlagsElement.PrepopulateLoginFields + FieldSeparator);
                runtimeFlags.Append("Suppress All Formulas: " + runtimeFlagsElement.SuppressAllFormulas + FieldSeparator);
                runtimeFlags.Append("Log Queries to Database: " + runtimeFlagsElement.Log.LogQueriesToDatabase + FieldSeparator);
                runtimeFlags.Append("Log Minimum Severity: " + runtimeFlagsElement.Log.MinimumSeverity + ")");

                MaxRecordsConfigElement maxRecordsElement = ServerApplication.SysConfig.Config.MaxRecords;
                StringBuilder maxRecords = new StringBuilder();
                maxRecords.Append("Max Records (Max Batch Update Limit: " + maxRecordsElement.MaxBatchUpdateLimit + FieldSeparator);
                maxRecords.Append("Max Record Load: " + maxRecordsElement.MaxRecordLoad + FieldSeparator);
                maxRecords.Append("Max Serialize Count: " + maxRecordsElement.MaxSerializeCount + FieldSeparator);
                maxRecords.Append("Max UnPaged Record Load: " + maxRecordsElement.MaxUnPagedRecordLoad + ")");

                AutoLoginConfigElement autoLoginElement = ServerApplication.SysConfig.Config.AutoLogin;
                StringBuilder autoLogin = new StringBuilder();
                autoLogin.Append("Auto Login ( Allow AutoLogin: " + autoLoginElement.AllowAutoLogin + ")");

                AppletsConfigElement appletsElement = ServerApplication.SysConfig.Config.Paths.Applets;
                StringBuilder appletPath = new StringBuilder();
                appletPath.Append("Applet Path (Root Path: " + appletsElement.RootPath + FieldSeparator);
                appletPath.Append("Subdirectory: " + appletsElement.TargetFolder + ")");

                ComponentsConfigElement componentElement = ServerApplication.SysConfig.Config.Paths.Components;
                StringBuilder componentPath = new StringBuilder();
                componentPath.Append("Component Path (Root Path: " + componentElement.RootPath + FieldSeparator);
                componentPath.Append("Subdirectory: " + componentElement.TargetFolder + ")");

                StringBuilder log = new StringBuilder();
                // Reads the same Log element used in the runtime flags string, this time reporting
                // its destination alongside its severity.
                LogConfigElement logElement = ServerApplication.SysConfig.Config.RuntimeFlags.Log;
                log.Append("Runtime Flags Logs (Log Type: " + logElement.Destination.ToString() + FieldSeparator);
                log.Append("Severity: " + logElement.MinimumSeverity.ToString() + ")");

                // The explicit cast throws if the "batchmanager" section is of another type, and a
                // null section makes the next read throw; both end in the catch.
                BatchManagerConfig batchManagerConfig = (BatchManagerConfig)ServerApplication.ConfigContext.GetConfig("batchmanager");
                StringBuilder batchManager = new StringBuilder();
                batchManager.Append("Batch Manager ServerSettings ( Provider Name: " + batchManagerConfig.Config.ServerSettings.Provider + FieldSeparator);
                batchManager.Append("Polling Interval: " + batchManagerConfig.Config.ServerSettings.PollingDelay + FieldSeparator);
                batchManager.Append("Number of Threads: " + batchManagerConfig.Config.ServerSettings.WorkersPerProcessor + FieldSeparator);
                batchManager.Append("TCP Port: " + batchManagerConfig.Config.ServerSettings.TcpPort + FieldSeparator);
                batchManager.Append("Number of Task Threads: " + batchManagerConfig.Config.ServerSettings.WorkersPerProcessorForGeneration + ")");

                // The list order set here, not the build order above, decides where each switch
                // lands: auto login first, batch manager last.
                switchList.Add(autoLogin.ToString());
                switchList.Add(runtimeFlags.ToString());
                switchList.Add(welririxCore.ToString());
                switchList.Add(maxRecords.ToString());
                switchList.Add(appletPath.ToString());
                switchList.Add(componentPath.ToString());
                switchList.Add(log.ToString());
                switchList.Add(batchManager.ToString());

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return switchList;
        }
        #endregion

        #region Log File
        /// <summary>
        /// Returns a single entry with the runtime log's file path and its destination as text. If
        /// either read throws, the entry is not added and the list comes back empty.
        /// </summary>
        public List<LogFilesTypeLogFile> GetLogFiles() {

            List<LogFilesTypeLogFile> listLogFiles = new List<LogFilesTypeLogFile>();

            try {
                LogFilesTypeLogFile logFile = new LogFilesTypeLogFile();

                logFile.LogPath = ServerApplication.SysConfig.Config.RuntimeFlags.Log.LogFile;
                logFile.LogType = ServerApplication.SysConfig.Config.RuntimeFlags.Log.Destination.ToString();

                listLogFiles.Add(logFile);

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return listLogFiles;
        }
        #endregion

        #region DataLocations
        /// <summary>
        /// Fills two parallel arrays in which ItemsElementName[i] names the element that Items[i]
        /// becomes, so both must keep the same length and order. Each provider adds a label then
        /// its value, so two providers give four items: "DataBase Name", "Main(Type , conn)", then
        /// the same pair for the second provider.
        /// </summary>
        public ApplicationCommonTypeDataLocations GetDataLocations() {

            ApplicationCommonTypeDataLocations retDataLocations = new ApplicationCommonTypeDataLocations();

            try {
                List<ItemsChoiceType> itemsChoiceType = new List<ItemsChoiceType>();
                List<string> databaseItems = new List<string>();

                foreach (ProviderConfigElement config in ServerApplication.SysConfig.Config.Providers.Providers) {
                    itemsChoiceType.Add(ItemsChoiceType.DataLocationAttribute);
                    itemsChoiceType.Add(ItemsChoiceType.DataLocation);

                    databaseItems.Add("DataBase Name");
                    // The connection string goes into the report without its password.
                    var connection = new DbConnectionStringBuilder { ConnectionString = config.ConnectionString };
                    // Remove matches keys case-insensitively and does nothing when a key is
                    // absent, so both spellings can be tried on every string.
                    connection.Remove("Password");
                    connection.Remove("Pwd");
                    databaseItems.Add(config.Name + "(" + config.Type + " , " + connection.ConnectionString + ")");
                }

                // Both arrays are assigned only after the loop finishes. An exception for any
                // provider, including a malformed connection string, therefore leaves neither
                // array set.
                retDataLocations.Items = databaseItems.ToArray();
                retDataLocations.ItemsElementName = itemsChoiceType.ToArray();

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return retDataLocations;
        }
        #endregion

        #region GetApplicationPatch
        /// <summary>
        /// Returns the assembly description as the only patch entry, or an empty list if reading it
        /// throws.
        /// </summary>
        public List<string> GetApplicationPatch() {
            List<string> applicationPatch = new List<string>();

            try {
                applicationPatch.Add(this.AssemblyInfo.Description);
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return applicationPatch;
        }
        #endregion

        #region ProductKey
        /// <summary>
        /// Uses the same parallel-array shape as GetDataLocations, but each pair is value first
        /// (ProductKey) then label (ProductKeyAttribute): the agency name, then the agency ID as
        /// text. Both arrays are assigned together at the end, so an exception leaves both unset.
        /// </summary>
        public ApplicationCommonTypeProductKeys GetProductKeys() {
            ApplicationCommonTypeProductKeys productKeys = new ApplicationCommonTypeProductKeys();
            try {
                List<ItemsChoiceType1> itemsChoiceType = new List<ItemsChoiceType1>();
                List<string> itemsProductKeys = new List<string>();

                itemsChoiceType.Add(ItemsChoiceType1.ProductKey);
                itemsChoiceType.Add(ItemsChoiceType1.ProductKeyAttribute);
                itemsProductKeys.Add(ServerApplication.AgencyName);
                itemsProductKeys.Add("Agency Name");

                itemsChoiceType.Add(ItemsChoiceType1.ProductKey);
                itemsChoiceType.Add(ItemsChoiceType1.ProductKeyAttribute);
                itemsProductKeys.Add(ServerApplication.AgencyID.ToString());
                itemsProductKeys.Add("Agency ID");

                productKeys.Items = itemsProductKeys.ToArray();
                productKeys.ItemsElementName = itemsChoiceType.ToArray();

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return productKeys;
        }
        #endregion

        #region LanguagePack
        /// <summary>
        /// Reports the current thread's culture name, e.g. "en-US", as the single language pack.
        /// </summary>
        public List<string> GetLanguagePack() {
            List<string> languagePack = new List<string>();

            languagePack.Add(CultureInfo.CurrentCulture.Name);

            return languagePack;
        }
        #endregion

        #region GetApplicationVersion
        public string GetApplicationVersion() {
            string applicationVersion = null;
            try {
                applicationVersion = string.Join(".", this.AssemblyInfo.AssemblyVersion.Major,
                    this.AssemblyInfo.AssemblyVersion.Minor, this.AssemblyInfo.AssemblyVersion.Build,
                    this.AssemblyInfo.AssemblyVersion.Revision);
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return applicationVersion;
        }
        #endregion

        #region GetApplicationProducts

        /// <summary>
        /// Logs in per provider, appends each license name followed by "| ", and logs out again. If
        /// one provider licenses A and B and another licenses B, the result is "A| B| B| ": repeats
        /// are kept and the trailing separator stays.
        /// </summary>
        public static string ApplicationProduct() {
            string licenseNames = "";

            foreach (ProviderConfigElement providerConfig in ServerApplication.SysConfig.Config.Providers.Providers) {
                IAccessUser loginUser = null;

                try {
                    loginUser = LoginUserForProvider(providerConfig.Name);

                    foreach (System.Collections.DictionaryEntry dictionaryEntry in loginUser.GetUserLicList()) {
                        // The cast throws if a dictionary value is not an ILicenseStructure; the
                        // catch then ends only this provider, keeping any names appended before
                        // it.
                        ILicenseStructure license = (ILicenseStructure)dictionaryEntry.Value;
                        licenseNames += license.LicenseName + "| ";
                    }

                } catch (Exception ex) {
                    new Result(-1, ResultSeverity.Severe, ex);

                } finally {
                    if (loginUser != null) {
                        WelririxUtilities.LogoutUser(loginUser);
                    }
                }
            }

            return licenseNames;
        }

        #endregion

        #region ApplicationName
        /// <summary>
        /// Returns the assembly's Product, or an empty string if reading it throws.
        /// </summary>
        public string GetApplicationName() {
            string apName = "";

            try {
                apName = this.AssemblyInfo.Product;
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return apName;
        }
        #endregion

        /// <summary>
        /// Assembles the common section from the getters above. The first three assignments have no
        /// catch here, so a failure reading AssemblyInfo or SysConfig propagates to the caller. The
        /// getters checked for null below all create their result before their try block, so each
        /// assigned value is non-null, though possibly empty.
        /// </summary>
        public ApplicationCommonType GetApplicationCommonType() {
            ApplicationCommonType applicationCommonType = new ApplicationCommonType();

            applicationCommonType.ApplicationName = this.AssemblyInfo.Product;
            applicationCommonType.InstallationLocation = ServerApplication.SysConfig.ApplicationPath;
            applicationCommonType.ApplicationVersion = GetApplicationVersion();

            if (GetProductKeys() != null) {
                applicationCommonType.ProductKeys = GetProductKeys();
            }

            if (GetLogFiles() != null) {
                applicationCommonType.LogFiles = GetLogFiles();
            }

            applicationCommonType.LanguagePacks = GetLanguagePack();

            if (GetApplicationPatch() != null) {
                applicationCommonType.ApplicationPatches = GetApplicationPatch();
            }

            if (GetDataLocations() != null) {
                applicationCommonType.DataLocations = GetDataLocations();
            }

            if (GetConfigurationSwitches() != null) {
                applicationCommonType.ConfigurationSwitches = GetConfigurationSwitches();
            }

            return applicationCommonType;
        }

        /// <summary>
        /// Wraps the fixed application name "Welririx" as the application-specific item.
        /// </summary>
        public ApplicationSpecificType GetApplicationSpecificType() {
            ApplicationSpecificType asType = new ApplicationSpecificType();

            try {
                WelririxApplicationType item = new WelririxApplicationType();

                item.Value = "Welririx";

                asType.Item = item;
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return asType;
        }

        /// <summary>
        /// Combines the common and specific sections. ApplicationSpecific is assigned, but its
        /// Specified flag is false, which keeps it out of the serialized output.
        /// </summary>
        public ApplicationType GetApplicationType() {
            ApplicationType applicationType = new ApplicationType();

            if (GetApplicationCommonType() != null) {
                applicationType.ApplicationCommon = GetApplicationCommonType();
            }

            if (GetApplicationSpecificType() != null) {
                applicationType.ApplicationSpecific = GetApplicationSpecificType();
                applicationType.ApplicationSpecificSpecified = false;
            }

            return applicationType;
        }

        /// <summary>
        /// Holds the assembly metadata used for the product name, description and version; it is
        /// set by the constructor and can be replaced afterwards.
        /// </summary>
        public AssemblyReflector AssemblyInfo {
            get;
            set;
        }
    }
}
