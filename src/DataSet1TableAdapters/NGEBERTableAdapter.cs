/*
 * Loads and saves rows of the NGEBER table through the Advantage data provider. NGEBERTableAdapter
 * owns a connection, a data adapter and a one-element array of select commands, and each property
 * getter builds its object the first time it is read. Fill and GetData run the single SELECT into
 * a DataSet1.NGEBERDataTable. Insert binds its 56 arguments to the adapter's InsertCommand and
 * runs it directly, while the Update overloads hand rows to the adapter, which writes added rows
 * through that same InsertCommand. The column mappings, INSERT text, parameter list and SELECT
 * list all follow one fixed column order, and Insert addresses parameters by position in that
 * order.
 */
namespace EasyControl.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class NGEBERTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// InitAdapter creates this the first time Adapter is read. It holds the table mapping and
        /// the InsertCommand, and Fill and GetData set its SelectCommand on every call.
        /// </summary>
        private global::Advantage.Data.Provider.AdsDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until the Connection getter builds the default connection or a caller assigns
        /// one through the Connection setter. Every command this class builds takes its connection
        /// from here, so they all share one instance.
        /// </summary>
        private global::Advantage.Data.Provider.AdsConnection _connection;
        
        /// <summary>
        /// Built once by InitCommandCollection and holds a single command. Index 0 is the SELECT
        /// that Fill and GetData install on the adapter.
        /// </summary>
        private global::Advantage.Data.Provider.AdsCommand[] _commandCollection;

        /// <summary>
        /// Only Fill reads this flag. GetData always fills a brand-new table, so the flag has no
        /// effect there.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public NGEBERTableAdapter() {
            // Defaults to true, so a Fill on a table that already holds rows empties it before
            // loading. Callers can turn this off after construction.
            ClearBeforeFill = true;
        }
		
        /// <summary>
        /// Private, so code outside this class reaches the adapter only through Fill, GetData, the
        /// Update overloads and Insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::Advantage.Data.Provider.AdsDataAdapter Adapter {
            get {
                // The first read runs InitAdapter. That method reads Connection itself, so reading
                // Adapter can also create the default connection as a side effect.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can read or replace the connection that the
        /// commands use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::Advantage.Data.Provider.AdsConnection Connection {
            get {
                // If nothing has been assigned yet, InitConnection builds a connection from the
                // fixed connection string. Later reads return that same instance until the setter
                // replaces it.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is touched. If the adapter does not exist
                // yet, InitAdapter then reads the new connection through the getter instead of
                // building the default one. Reversing these two steps would create a default
                // connection first and then partly overwrite it.
                this._connection = value;
                // Each command is checked for null because only existing commands can take the new
                // connection. InitAdapter assigns only InsertCommand, so with the shown code the
                // delete and update checks find null and are skipped.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may run InitCommandCollection, which reads Connection
                // and so already picks up the new value. The loop then assigns that same value
                // again, which leaves the command unchanged.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // Guards against slots of the array that hold no command. The shown
                    // initializer fills its only slot.
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived adapter can reach the prepared select commands. Fill and GetData
        /// both take element 0 from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::Advantage.Data.Provider.AdsCommand[] CommandCollection {
            get {
                // The array is built once. After that the same command objects are reused on every
                // Fill and GetData call, along with any connection assigned to them.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// A plain read/write flag with no side effects. Its value is read when Fill runs, so a
        /// change applies from the next Fill call on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter in three stages. First comes a table mapping with one same-name
        /// column mapping per column, then an INSERT command on the current connection, then one
        /// parameter per column in the INSERT's column order. Only InsertCommand is assigned here,
        /// and Fill and GetData supply the SelectCommand when they are called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            // A new adapter starts with no commands. The commands it uses are added below, or by
            // Fill and GetData for the select.
            this._adapter = new global::Advantage.Data.Provider.AdsDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default source table name a data adapter uses for a query's first
            // result. Mapping it to NGEBER points those results at the data set table of that
            // name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "NGEBER";
            // 56 columns are mapped: twelve leading ones, FREQ1 to FREQ20, KF1 to KF20, and four
            // trailing ones. The INSERT list, the parameters and the SELECT list use the same
            // order.
            tableMapping.ColumnMappings.Add("DATUM", "DATUM");
            tableMapping.ColumnMappings.Add("KUNDE", "KUNDE");
            tableMapping.ColumnMappings.Add("AUFTRAG", "AUFTRAG");
            tableMapping.ColumnMappings.Add("TYP", "TYP");
            tableMapping.ColumnMappings.Add("BEZEICHNG", "BEZEICHNG");
            tableMapping.ColumnMappings.Add("AUFNEHMER", "AUFNEHMER");
            tableMapping.ColumnMappings.Add("NUMMER", "NUMMER");
            tableMapping.ColumnMappings.Add("BEREICH_U", "BEREICH_U");
            tableMapping.ColumnMappings.Add("BEREICH_O", "BEREICH_O");
            tableMapping.ColumnMappings.Add("VISKOSI", "VISKOSI");
            tableMapping.ColumnMappings.Add("PRUFER", "PRUFER");
            tableMapping.ColumnMappings.Add("VOLUMEN", "VOLUMEN");
            tableMapping.ColumnMappings.Add("FREQ1", "FREQ1");
            tableMapping.ColumnMappings.Add("FREQ2", "FREQ2");
            tableMapping.ColumnMappings.Add("FREQ3", "FREQ3");
            tableMapping.ColumnMappings.Add("FREQ4", "FREQ4");
            tableMapping.ColumnMappings.Add("FREQ5", "FREQ5");
            tableMapping.ColumnMappings.Add("FREQ6", "FREQ6");
            tableMapping.ColumnMappings.Add("FREQ7", "FREQ7");
            tableMapping.ColumnMappings.Add("FREQ8", "FREQ8");
            tableMapping.ColumnMappings.Add("FREQ9", "FREQ9");
            tableMapping.ColumnMappings.Add("FREQ10", "FREQ10");
            tableMapping.ColumnMappings.Add("FREQ11", "FREQ11");
            tableMapping.ColumnMappings.Add("FREQ12", "FREQ12");
            tableMapping.ColumnMappings.Add("FREQ13", "FREQ13");
            tableMapping.ColumnMappings.Add("FREQ14", "FREQ14");
            tableMapping.ColumnMappings.Add("FREQ15", "FREQ15");
            tableMapping.ColumnMappings.Add("FREQ16", "FREQ16");
            tableMapping.ColumnMappings.Add("FREQ17", "FREQ17");
            tableMapping.ColumnMappings.Add("FREQ18", "FREQ18");
            tableMapping.ColumnMappings.Add("FREQ19", "FREQ19");
            tableMapping.ColumnMappings.Add("FREQ20", "FREQ20");
            // The KF block follows FREQ20, so KF1 is the 33rd column and ends up at parameter
            // index 32.
            tableMapping.ColumnMappings.Add("KF1", "KF1");
            tableMapping.ColumnMappings.Add("KF2", "KF2");
            tableMapping.ColumnMappings.Add("KF3", "KF3");
            tableMapping.ColumnMappings.Add("KF4", "KF4");
            tableMapping.ColumnMappings.Add("KF5", "KF5");
            tableMapping.ColumnMappings.Add("KF6", "KF6");
            tableMapping.ColumnMappings.Add("KF7", "KF7");
            tableMapping.ColumnMappings.Add("KF8", "KF8");
            tableMapping.ColumnMappings.Add("KF9", "KF9");
            tableMapping.ColumnMappings.Add("KF10", "KF10");
            tableMapping.ColumnMappings.Add("KF11", "KF11");
            tableMapping.ColumnMappings.Add("KF12", "KF12");
            tableMapping.ColumnMappings.Add("KF13", "KF13");
            tableMapping.ColumnMappings.Add("KF14", "KF14");
            tableMapping.ColumnMappings.Add("KF15", "KF15");
            tableMapping.ColumnMappings.Add("KF16", "KF16");
            tableMapping.ColumnMappings.Add("KF17", "KF17");
            tableMapping.ColumnMappings.Add("KF18", "KF18");
            tableMapping.ColumnMappings.Add("KF19", "KF19");
            tableMapping.ColumnMappings.Add("KF20", "KF20");
            // ANZEIGE, DIMENSION, DICHTE and DURCHGANG close the list at indices 52 to 55. A
            // column added to the table needs matching entries here, in the INSERT text, in the
            // parameter list, in the SELECT and in Insert, all at the same position.
            tableMapping.ColumnMappings.Add("ANZEIGE", "ANZEIGE");
            tableMapping.ColumnMappings.Add("DIMENSION", "DIMENSION");
            tableMapping.ColumnMappings.Add("DICHTE", "DICHTE");
            tableMapping.ColumnMappings.Add("DURCHGANG", "DURCHGANG");
            // The mapping is added only once, because InitAdapter runs only while _adapter is
            // still null.
            this._adapter.TableMappings.Add(tableMapping);
            // The command gets its connection, text and parameters below. It is the only command
            // that this method places on the adapter.
            this._adapter.InsertCommand = new global::Advantage.Data.Provider.AdsCommand();
            // Reading Connection here may build the default connection. If the Connection setter
            // set off this method, the field already holds the value being assigned.
            this._adapter.InsertCommand.Connection = this.Connection;
            // Each placeholder carries the name of a parameter added below, with a colon prefix
            // that the ParameterName values leave off. The column list and the VALUES list each
            // have 56 entries in the same order.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [NGEBER] ([DATUM], [KUNDE], [AUFTRAG], [TYP], [BEZEICHNG], [AUFNEHMER" +
                "], [NUMMER], [BEREICH_U], [BEREICH_O], [VISKOSI], [PRUFER], [VOLUMEN], [FREQ1], [" +
                "FREQ2], [FREQ3], [FREQ4], [FREQ5], [FREQ6], [FREQ7], [FREQ8], [FREQ9], [FREQ10]" +
                ", [FREQ11], [FREQ12], [FREQ13], [FREQ14], [FREQ15], [FREQ16], [FREQ17], [FREQ18" +
                "], [FREQ19], [FREQ20], [KF1], [KF2], [KF3], [KF4], [KF5], [KF6], [KF7], [KF8], [" +
                "KF9], [KF10], [KF11], [KF12], [KF13], [KF14], [KF15], [KF16], [KF17], [KF18], [K" +
                "F19], [KF20], [ANZEIGE], [DIMENSION], [DICHTE], [DURCHGANG]) VALUES (:DATUM, :KUN" +
                "DE, :AUFTRAG, :TYP, :BEZEICHNG, :AUFNEHMER, :NUMMER, :BEREICH_U, :BEREICH_O, :VISK" +
                "OSI, :PRUFER, :VOLUMEN, :FREQ1, :FREQ2, :FREQ3, :FREQ4, :FREQ5, :FREQ6, :FREQ7, " +
                ":FREQ8, :FREQ9, :FREQ10, :FREQ11, :FREQ12, :FREQ13, :FREQ14, :FREQ15, :FREQ16, " +
                ":FREQ17, :FREQ18, :FREQ19, :FREQ20, :KF1, :KF2, :KF3, :KF4, :KF5, :KF6, :KF7, :K" +
                "F8, :KF9, :KF10, :KF11, :KF12, :KF13, :KF14, :KF15, :KF16, :KF17, :KF18, :KF19, :" +
                "KF20, :ANZEIGE, :DIMENSION, :DICHTE, :DURCHGANG)";
            // The Text command type makes the provider run the string as an SQL statement rather
            // than as a table or procedure name.
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // One variable is reused, but each block creates a fresh parameter object before
            // adding it, so no two entries in the collection are the same instance.
            global::Advantage.Data.Provider.AdsParameter param = new global::Advantage.Data.Provider.AdsParameter();
            // Insert later sets parameters by index, so their order matters. DATUM must stay at
            // index 0, and every later parameter must stay at the position its column has in the
            // INSERT list.
            param.ParameterName = "DATUM";
            param.Size = 0;
            // When Update writes an added row, the adapter takes this parameter's value from the
            // DataRow column named by SourceColumn. Insert does not use this link and sets Value
            // directly instead.
            param.SourceColumn = "DATUM";
            this._adapter.InsertCommand.Parameters.Add(param);
            // KUNDE becomes index 1. The text parameters up to NUMMER, at index 6, set no DbType.
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KUNDE";
            param.Size = 0;
            param.SourceColumn = "KUNDE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "AUFTRAG";
            param.Size = 0;
            param.SourceColumn = "AUFTRAG";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "TYP";
            param.Size = 0;
            param.SourceColumn = "TYP";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "BEZEICHNG";
            param.Size = 0;
            param.SourceColumn = "BEZEICHNG";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "AUFNEHMER";
            param.Size = 0;
            param.SourceColumn = "AUFNEHMER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "NUMMER";
            param.Size = 0;
            param.SourceColumn = "NUMMER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "BEREICH_U";
            // Numeric columns get DbType Decimal, matching the decimal? arguments of Insert.
            // BEREICH_U is index 7, and BEREICH_O and VISKOSI follow at 8 and 9.
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "BEREICH_U";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "BEREICH_O";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "BEREICH_O";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "VISKOSI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "VISKOSI";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            // PRUFER, at index 10, is a text parameter between numeric ones, so it has no DbType
            // line.
            param.ParameterName = "PRUFER";
            param.Size = 0;
            param.SourceColumn = "PRUFER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "VOLUMEN";
            // VOLUMEN is index 11, the last of the twelve leading columns before the FREQ block.
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "VOLUMEN";
            this._adapter.InsertCommand.Parameters.Add(param);
            // FREQ1 is index 12, because twelve parameters, DATUM through VOLUMEN, come before it.
            // FREQn sits at index 11 + n, so FREQ20 is at 31.
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ1";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ1";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ2";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ2";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ3";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ3";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ4";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ4";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ5";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ5";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ6";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ6";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ7";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ7";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ8";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ8";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ9";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ9";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ10";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ10";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ11";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ11";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ12";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ12";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ13";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ13";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ14";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ14";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ15";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ15";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ16";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ16";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ17";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ17";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ18";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ18";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ19";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ19";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "FREQ20";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "FREQ20";
            this._adapter.InsertCommand.Parameters.Add(param);
            // KF1 follows FREQ20 at index 32. KFn sits at index 31 + n, so KF20 is at 51.
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF1";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF1";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF2";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF2";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF3";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF3";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF4";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF4";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF5";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF5";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF6";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF6";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF7";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF7";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF8";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF8";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF9";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF9";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF10";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF10";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF11";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF11";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF12";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF12";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF13";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF13";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF14";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF14";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF15";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF15";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF16";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF16";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF17";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF17";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF18";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF18";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF19";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF19";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "KF20";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "KF20";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            // ANZEIGE, at index 52, is the last Decimal parameter before the text column
            // DIMENSION.
            param.ParameterName = "ANZEIGE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "ANZEIGE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            // DIMENSION, at index 53, is text, so like the other string columns it sets no DbType.
            param.ParameterName = "DIMENSION";
            param.Size = 0;
            param.SourceColumn = "DIMENSION";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            // DICHTE is index 54, and DURCHGANG at 55 completes the list of 56.
            param.ParameterName = "DICHTE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "DICHTE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "DURCHGANG";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "DURCHGANG";
            // DURCHGANG is the 56th and last parameter, matching the final column and the final
            // placeholder of the INSERT.
            this._adapter.InsertCommand.Parameters.Add(param);
        }
        
        /// <summary>
        /// Builds a connection object but does not open it. Insert opens it when needed, and the
        /// adapter's Fill opens a closed connection itself and closes it afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::Advantage.Data.Provider.AdsConnection();
            // The string names a data folder and sets table type and server type options. To point
            // at other data, change this string or assign Connection before the first use.
            this._connection.ConnectionString = "Data Source=C:\\prottest\\db;TableType=NTX;ServerType=LOCAL";
        }
        
        /// <summary>
        /// Creates the select command array and binds its command to the current connection, which
        /// the Connection getter may create at this point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            // The array has exactly one slot. Fill and GetData read index 0 without checking the
            // length.
            this._commandCollection = new global::Advantage.Data.Provider.AdsCommand[1];
            this._commandCollection[0] = new global::Advantage.Data.Provider.AdsCommand();
            // Taken from the Connection getter, so a connection assigned earlier is reused;
            // otherwise the default one is built now.
            this._commandCollection[0].Connection = this.Connection;
            // Lists the same 56 columns in the same order as the table mapping and the INSERT. It
            // has no WHERE clause, so the query returns every row of NGEBER.
            this._commandCollection[0].CommandText = "SELECT [DATUM], [KUNDE], [AUFTRAG], [TYP], [BEZEICHNG], [AUFNEHMER], [NUMMER], [B" +
                "EREICH_U], [BEREICH_O], [VISKOSI], [PRUFER], [VOLUMEN], [FREQ1], [FREQ2], [FREQ3]" +
                ", [FREQ4], [FREQ5], [FREQ6], [FREQ7], [FREQ8], [FREQ9], [FREQ10], [FREQ11], [FRE" +
                "Q12], [FREQ13], [FREQ14], [FREQ15], [FREQ16], [FREQ17], [FREQ18], [FREQ19], [FRE" +
                "Q20], [KF1], [KF2], [KF3], [KF4], [KF5], [KF6], [KF7], [KF8], [KF9], [KF10], [KF1" +
                "1], [KF12], [KF13], [KF14], [KF15], [KF16], [KF17], [KF18], [KF19], [KF20], [ANZE" +
                "IGE], [DIMENSION], [DICHTE], [DURCHGANG] FROM [::this].[NGEBER]";
            // The Text command type makes the provider execute the SELECT string as written.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        ///Fill a DataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(DataSet1.NGEBERDataTable dataTable) {
            // The select command is set again on every call, because InitAdapter gives the adapter
            // none. On first use, reading CommandCollection and Adapter here also builds both and
            // the connection.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When ClearBeforeFill is
            // set to false, the fetched rows are added to the rows already in the table instead of
            // replacing them.
            if ((this.ClearBeforeFill == true)) {
                // Clearing removes rows from the passed table only. Nothing is deleted in the
                // database.
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it again afterwards. The
            // count it returns is the number of rows added to or refreshed in the table, so an
            // empty NGEBER table gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            // Returns the adapter's row count unchanged.
            return returnValue;
        }
        
        /// <summary>
        ///Return a new DataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual DataSet1.NGEBERDataTable GetData() {
            // Uses the same select command as Fill but loads into a fresh table, so
            // ClearBeforeFill plays no part here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet1.NGEBERDataTable dataTable = new DataSet1.NGEBERDataTable();
            // The row count from Fill is discarded, and only the filled table is returned.
            this.Adapter.Fill(dataTable);
            // An empty database table still yields a non-null, empty NGEBERDataTable.
            return dataTable;
        }
        
        /// <summary>
        ///Update rows in top-down order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Passes the rows straight to the adapter, which handles them in array order and
            // returns how many it wrote. For an added row, the InsertCommand takes each parameter
            // value from the row through SourceColumn.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        ///Update a single row.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array and reuses the array overload of the
            // adapter, so the rules for added rows are the same.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
        }
        
        /// <summary>
        ///Update rows in top-down order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet1 dataSet) {
            // The name NGEBER tells the adapter which table of the data set to write. Other tables
            // in the same DataSet1 are not touched by this call.
            return this.Adapter.Update(dataSet, "NGEBER");
        }
        
        /// <summary>
        ///Update rows in top-down order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet1.NGEBERDataTable dataTable) {
            // Writes the changed rows of the given table. Rows whose state is unchanged produce no
            // command and add nothing to the returned count.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        ///Insert a row
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string DATUM, string KUNDE, string AUFTRAG, string TYP, string BEZEICHNG, string AUFNEHMER, string NUMMER, global::System.Nullable<decimal> BEREICH_U, global::System.Nullable<decimal> BEREICH_O, global::System.Nullable<decimal> VISKOSI, string PRUFER, global::System.Nullable<decimal> VOLUMEN, global::System.Nullable<decimal> FREQ1, global::System.Nullable<decimal> FREQ2, global::System.Nullable<decimal> FREQ3, global::System.Nullable<decimal> FREQ4, global::System.Nullable<decimal> FREQ5, global::System.Nullable<decimal> FREQ6, global::System.Nullable<decimal> FREQ7, global::System.Nullable<decimal> FREQ8, global::System.Nullable<decimal> FREQ9, global::System.Nullable<decimal> FREQ10, global::System.Nullable<decimal> FREQ11, global::System.Nullable<decimal> FREQ12, global::System.Nullable<decimal> FREQ13, global::System.Nullable<decimal> FREQ14, global::System.Nullable<decimal> FREQ15, global::System.Nullable<decimal> FREQ16, global::System.Nullable<decimal> FREQ17, global::System.Nullable<decimal> FREQ18, global::System.Nullable<decimal> FREQ19, global::System.Nullable<decimal> FREQ20, global::System.Nullable<decimal> KF1, global::System.Nullable<decimal> KF2, global::System.Nullable<decimal> KF3, global::System.Nullable<decimal> KF4, global::System.Nullable<decimal> KF5, global::System.Nullable<decimal> KF6, global::System.Nullable<decimal> KF7, global::System.Nullable<decimal> KF8, global::System.Nullable<decimal> KF9, global::System.Nullable<decimal> KF10, global::System.Nullable<decimal> KF11, global::System.Nullable<decimal> KF12, global::System.Nullable<decimal> KF13, global::System.Nullable<decimal> KF14, global::System.Nullable<decimal> KF15, global::System.Nullable<decimal> KF16, global::System.Nullable<decimal> KF17, global::System.Nullable<decimal> KF18, global::System.Nullable<decimal> KF19, global::System.Nullable<decimal> KF20, global::System.Nullable<decimal> ANZEIGE, string DIMENSION, global::System.Nullable<decimal> DICHTE, global::System.Nullable<decimal> DURCHGANG) {
            // Each "HasValue == true" test below passes exactly when
            // the nullable argument carries a value. A value goes into the parameter as a decimal,
            // and a null argument becomes DBNull.Value. Example: VISKOSI = 12.5m stores 12.5, and
            // VISKOSI = null stores a database NULL.
            if ((DATUM == null)) {
                // A null string becomes DBNull, but an empty string is not null and is stored as
                // an empty string. Index 0 is DATUM, the first parameter built in InitAdapter.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                // The cast is applied to a value already typed string and changes nothing. Every
                // string argument follows this same null-or-value pattern.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(DATUM));
            }
            if ((KUNDE == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(KUNDE));
            }
            if ((AUFTRAG == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(AUFTRAG));
            }
            if ((TYP == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(TYP));
            }
            if ((BEZEICHNG == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(BEZEICHNG));
            }
            if ((AUFNEHMER == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(AUFNEHMER));
            }
            if ((NUMMER == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(NUMMER));
            }
            // Values are written into the parameters of the shared InsertCommand and stay there
            // after the call. They remain until the next Insert, or until Update writes an added
            // row through the same command.
            if ((BEREICH_U.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(BEREICH_U.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((BEREICH_O.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(BEREICH_O.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // VISKOSI goes to index 9, the third decimal? argument after BEREICH_U and BEREICH_O.
            if ((VISKOSI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(VISKOSI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // PRUFER is a string argument between decimal ones, so it is tested for null rather
            // than with HasValue.
            if ((PRUFER == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(PRUFER));
            }
            if ((VOLUMEN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(VOLUMEN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // FREQ1 starts the block of twenty at index 12. Each argument's index must equal the
            // position its parameter received in InitAdapter, or the value would land in a
            // different column.
            if ((FREQ1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(FREQ1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((FREQ2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(FREQ2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((FREQ3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(FREQ3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((FREQ4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(FREQ4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FREQ5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(FREQ5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((FREQ6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(FREQ6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((FREQ7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(FREQ7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((FREQ8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(FREQ8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((FREQ9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(FREQ9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((FREQ10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(FREQ10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((FREQ11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(FREQ11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((FREQ12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(FREQ12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((FREQ13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(FREQ13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((FREQ14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(FREQ14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((FREQ15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(FREQ15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((FREQ16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(FREQ16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((FREQ17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(FREQ17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((FREQ18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(FREQ18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((FREQ19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(FREQ19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((FREQ20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(FREQ20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // KF1 starts the second block of twenty at index 32, right after FREQ20 at 31.
            if ((KF1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(KF1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((KF2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(KF2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((KF3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(KF3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((KF4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(KF4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((KF5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(KF5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((KF6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(KF6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((KF7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(KF7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((KF8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(KF8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((KF9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(KF9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((KF10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(KF10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((KF11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(KF11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((KF12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(KF12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((KF13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(KF13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((KF14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(KF14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((KF15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(KF15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((KF16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(KF16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((KF17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(KF17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((KF18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(KF18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((KF19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(KF19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((KF20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(KF20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // ANZEIGE fills index 52, the first of the four trailing columns.
            if ((ANZEIGE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(ANZEIGE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // DIMENSION, at index 53, is the only string argument after the numeric blocks.
            if ((DIMENSION == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(DIMENSION));
            }
            // DICHTE fills index 54, and DURCHGANG below fills 55, so all 56 parameters are set
            // before the command runs.
            if ((DICHTE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(DICHTE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((DURCHGANG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(DURCHGANG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // The state is captured before anything is opened. The finally block uses it to tell
            // whether this method is responsible for closing the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test masks the Open flag, so any state that includes Open counts as open and is
            // left as it is. For example, a closed connection gives Closed & Open = Closed, which
            // is not Open, so it gets opened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening can throw. That happens before the try block, so the finally block does
                // not run in that case.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the provider reports as affected, and
                // this becomes Insert's result. A provider error passes on to the caller once the
                // finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again. A connection
                // the caller opened stays open after Insert returns, even when the insert fails.
                // For example, a connection that starts Closed is opened above and closed here.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Reached only when ExecuteNonQuery completed. The value is the affected-row count,
            // typically 1 for this single-row INSERT.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
