namespace EasyControl.dataSetTableAdapters {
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
        
        private global::Advantage.Data.Provider.AdsDataAdapter _adapter;
        
        private global::Advantage.Data.Provider.AdsConnection _connection;
        
        private global::Advantage.Data.Provider.AdsCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public NGEBERTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::Advantage.Data.Provider.AdsDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::Advantage.Data.Provider.AdsConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Advantage.Data.Provider.AdsCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::Advantage.Data.Provider.AdsCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::Advantage.Data.Provider.AdsDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "NGEBER";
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
            tableMapping.ColumnMappings.Add("ANZEIGE", "ANZEIGE");
            tableMapping.ColumnMappings.Add("DIMENSION", "DIMENSION");
            tableMapping.ColumnMappings.Add("DICHTE", "DICHTE");
            tableMapping.ColumnMappings.Add("DURCHGANG", "DURCHGANG");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.InsertCommand = new global::Advantage.Data.Provider.AdsCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [NGEBER] ([DATUM], [KUNDE], [AUFTRAG], [TYP], [BEZEICHNG], [AUFNEHMER], [NUMMER], [BEREICH_U], [BEREICH_O], [VISKOSI], [PRUFER], [VOLUMEN], [FREQ1], [FREQ2], [FREQ3], [FREQ4], [FREQ5], [FREQ6], [FREQ7], [FREQ8], [FREQ9], [FREQ10], [FREQ11], [FREQ12], [FREQ13], [FREQ14], [FREQ15], [FREQ16], [FREQ17], [FREQ18], [FREQ19], [FREQ20], [KF1], [KF2], [KF3], [KF4], [KF5], [KF6], [KF7], [KF8], [KF9], [KF10], [KF11], [KF12], [KF13], [KF14], [KF15], [KF16], [KF17], [KF18], [KF19], [KF20], [ANZEIGE], [DIMENSION], [DICHTE], [DURCHGANG]) VALUES (:DATUM, :KUNDE, :AUFTRAG, :TYP, :BEZEICHNG, :AUFNEHMER, :NUMMER, :BEREICH_U, :BEREICH_O, :VISKOSI, :PRUFER, :VOLUMEN, :FREQ1, :FREQ2, :FREQ3, :FREQ4, :FREQ5, :FREQ6, :FREQ7, :FREQ8, :FREQ9, :FREQ10, :FREQ11, :FREQ12, :FREQ13, :FREQ14, :FREQ15, :FREQ16, :FREQ17, :FREQ18, :FREQ19, :FREQ20, :KF1, :KF2, :KF3, :KF4, :KF5, :KF6, :KF7, :KF8, :KF9, :KF10, :KF11, :KF12, :KF13, :KF14, :KF15, :KF16, :KF17, :KF18, :KF19, :KF20, :ANZEIGE, :DIMENSION, :DICHTE, :DURCHGANG)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::Advantage.Data.Provider.AdsParameter param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "DATUM";
            param.Size = 0;
            param.SourceColumn = "DATUM";
            this._adapter.InsertCommand.Parameters.Add(param);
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
            param.ParameterName = "PRUFER";
            param.Size = 0;
            param.SourceColumn = "PRUFER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "VOLUMEN";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "VOLUMEN";
            this._adapter.InsertCommand.Parameters.Add(param);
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
            param.ParameterName = "ANZEIGE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.Size = 0;
            param.SourceColumn = "ANZEIGE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
            param.ParameterName = "DIMENSION";
            param.Size = 0;
            param.SourceColumn = "DIMENSION";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Advantage.Data.Provider.AdsParameter();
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
            this._adapter.InsertCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::Advantage.Data.Provider.AdsConnection();
            this._connection.ConnectionString = "Data Source=C:\\prottest\\db;TableType=NTX;ServerType=LOCAL";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::Advantage.Data.Provider.AdsCommand[1];
            this._commandCollection[0] = new global::Advantage.Data.Provider.AdsCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [DATUM], [KUNDE], [AUFTRAG], [TYP], [BEZEICHNG], [AUFNEHMER], [NUMMER], [BER" +
                "EICH_U], [BEREICH_O], [VISKOSI], [PRUFER], [VOLUMEN], [FREQ1], [FREQ2], [FREQ3], " +
                "[FREQ4], [FREQ5], [FREQ6], [FREQ7], [FREQ8], [FREQ9], [FREQ10], [FREQ11], [FREQ" +
                "12], [FREQ13], [FREQ14], [FREQ15], [FREQ16], [FREQ17], [FREQ18], [FREQ19], [FREQ" +
                "20], [KF1], [KF2], [KF3], [KF4], [KF5], [KF6], [KF7], [KF8], [KF9], [KF10], [KF11" +
                "], [KF12], [KF13], [KF14], [KF15], [KF16], [KF17], [KF18], [KF19], [KF20], [ANZEI" +
                "GE], [DIMENSION], [DICHTE], [DURCHGANG] FROM [::this].[NGEBER]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dataSet.NGEBERDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dataSet.NGEBERDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            dataSet.NGEBERDataTable dataTable = new dataSet.NGEBERDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dataSet dataSet) {
            return this.Adapter.Update(dataSet, "NGEBER");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dataSet.NGEBERDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string DATUM, string KUNDE, string AUFTRAG, string TYP, string BEZEICHNG, string AUFNEHMER, string NUMMER, System.Nullable<decimal> BEREICH_U, System.Nullable<decimal> BEREICH_O, System.Nullable<decimal> VISKOSI, string PRUFER, System.Nullable<decimal> VOLUMEN, System.Nullable<decimal> FREQ1, System.Nullable<decimal> FREQ2, System.Nullable<decimal> FREQ3, System.Nullable<decimal> FREQ4, System.Nullable<decimal> FREQ5, System.Nullable<decimal> FREQ6, System.Nullable<decimal> FREQ7, System.Nullable<decimal> FREQ8, System.Nullable<decimal> FREQ9, System.Nullable<decimal> FREQ10, System.Nullable<decimal> FREQ11, System.Nullable<decimal> FREQ12, System.Nullable<decimal> FREQ13, System.Nullable<decimal> FREQ14, System.Nullable<decimal> FREQ15, System.Nullable<decimal> FREQ16, System.Nullable<decimal> FREQ17, System.Nullable<decimal> FREQ18, System.Nullable<decimal> FREQ19, System.Nullable<decimal> FREQ20, System.Nullable<decimal> KF1, System.Nullable<decimal> KF2, System.Nullable<decimal> KF3, System.Nullable<decimal> KF4, System.Nullable<decimal> KF5, System.Nullable<decimal> KF6, System.Nullable<decimal> KF7, System.Nullable<decimal> KF8, System.Nullable<decimal> KF9, System.Nullable<decimal> KF10, System.Nullable<decimal> KF11, System.Nullable<decimal> KF12, System.Nullable<decimal> KF13, System.Nullable<decimal> KF14, System.Nullable<decimal> KF15, System.Nullable<decimal> KF16, System.Nullable<decimal> KF17, System.Nullable<decimal> KF18, System.Nullable<decimal> KF19, System.Nullable<decimal> KF20, System.Nullable<decimal> ANZEIGE, string DIMENSION, System.Nullable<decimal> DICHTE, System.Nullable<decimal> DURCHGANG) {
            if ((DATUM == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(DATUM));
            }
            if ((KUNDE == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(KUNDE));
            }
            if ((AUFTRAG == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(AUFTRAG));
            }
            if ((TYP == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(TYP));
            }
            if ((BEZEICHNG == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(BEZEICHNG));
            }
            if ((AUFNEHMER == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(AUFNEHMER));
            }
            if ((NUMMER == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(NUMMER));
            }
            if ((BEREICH_U.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(BEREICH_U.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = System.DBNull.Value;
            }
            if ((BEREICH_O.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(BEREICH_O.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = System.DBNull.Value;
            }
            if ((VISKOSI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(VISKOSI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = System.DBNull.Value;
            }
            if ((PRUFER == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(PRUFER));
            }
            if ((VOLUMEN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(VOLUMEN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = System.DBNull.Value;
            }
            if ((FREQ1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(FREQ1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = System.DBNull.Value;
            }
            if ((FREQ2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(FREQ2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = System.DBNull.Value;
            }
            if ((FREQ3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(FREQ3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = System.DBNull.Value;
            }
            if ((FREQ4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(FREQ4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = System.DBNull.Value;
            }
            if ((FREQ5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(FREQ5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = System.DBNull.Value;
            }
            if ((FREQ6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(FREQ6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = System.DBNull.Value;
            }
            if ((FREQ7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(FREQ7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = System.DBNull.Value;
            }
            if ((FREQ8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(FREQ8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = System.DBNull.Value;
            }
            if ((FREQ9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(FREQ9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = System.DBNull.Value;
            }
            if ((FREQ10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(FREQ10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = System.DBNull.Value;
            }
            if ((FREQ11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(FREQ11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = System.DBNull.Value;
            }
            if ((FREQ12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(FREQ12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = System.DBNull.Value;
            }
            if ((FREQ13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(FREQ13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = System.DBNull.Value;
            }
            if ((FREQ14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(FREQ14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = System.DBNull.Value;
            }
            if ((FREQ15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(FREQ15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = System.DBNull.Value;
            }
            if ((FREQ16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(FREQ16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = System.DBNull.Value;
            }
            if ((FREQ17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(FREQ17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = System.DBNull.Value;
            }
            if ((FREQ18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(FREQ18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = System.DBNull.Value;
            }
            if ((FREQ19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(FREQ19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = System.DBNull.Value;
            }
            if ((FREQ20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(FREQ20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = System.DBNull.Value;
            }
            if ((KF1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(KF1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = System.DBNull.Value;
            }
            if ((KF2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(KF2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = System.DBNull.Value;
            }
            if ((KF3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(KF3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = System.DBNull.Value;
            }
            if ((KF4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(KF4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = System.DBNull.Value;
            }
            if ((KF5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(KF5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = System.DBNull.Value;
            }
            if ((KF6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(KF6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = System.DBNull.Value;
            }
            if ((KF7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(KF7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = System.DBNull.Value;
            }
            if ((KF8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(KF8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = System.DBNull.Value;
            }
            if ((KF9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(KF9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = System.DBNull.Value;
            }
            if ((KF10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(KF10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = System.DBNull.Value;
            }
            if ((KF11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(KF11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = System.DBNull.Value;
            }
            if ((KF12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(KF12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = System.DBNull.Value;
            }
            if ((KF13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(KF13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = System.DBNull.Value;
            }
            if ((KF14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(KF14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = System.DBNull.Value;
            }
            if ((KF15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(KF15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = System.DBNull.Value;
            }
            if ((KF16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(KF16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = System.DBNull.Value;
            }
            if ((KF17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(KF17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = System.DBNull.Value;
            }
            if ((KF18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(KF18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = System.DBNull.Value;
            }
            if ((KF19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(KF19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = System.DBNull.Value;
            }
            if ((KF20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(KF20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = System.DBNull.Value;
            }
            if ((ANZEIGE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(ANZEIGE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = System.DBNull.Value;
            }
            if ((DIMENSION == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(DIMENSION));
            }
            if ((DICHTE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(DICHTE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = System.DBNull.Value;
            }
            if ((DURCHGANG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(DURCHGANG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if ((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
