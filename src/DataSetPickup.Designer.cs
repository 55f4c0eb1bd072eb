namespace EasyControl {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataSetPickup : global::System.Data.DataSet {
        
        private PickupDataDataTable tablePickupData;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetPickup() {
            this.tablePickupData = new PickupDataDataTable();
            base.Tables.Add(this.tablePickupData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PickupDataDataTable PickupData {
            get {
                return this.tablePickupData;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PickupDataDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PickupDataDataTable() {
                this.TableName = "PickupData";
                base.Columns.Add("Dev.Descr1", typeof(string));
                base.Columns.Add("Dev.Descr2", typeof(string));
                base.Columns.Add("Dev.Descr3", typeof(string));
                base.Columns.Add("Calibration Date", typeof(global::System.DateTime));
                base.Columns.Add("Device Name", typeof(string));
            }
        }
    }
}
namespace EasyControl.DataSetPickupTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PickupDataTableAdapter : global::System.ComponentModel.Component {
        
        private global::Advantage.Data.Provider.AdsDataAdapter _adapter = new global::Advantage.Data.Provider.AdsDataAdapter();
        
        private global::Advantage.Data.Provider.AdsConnection _connection = new global::Advantage.Data.Provider.AdsConnection();
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PickupDataTableAdapter() {
            this._connection.ConnectionString = "Data Source = H:\\user-Home\\Mustermann\\home\\EasyControl\\ADT\\";
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(DataSetPickup.PickupDataDataTable dataTable) {
            return this.FillBy(dataTable, "SELECT * FROM [PickupData]", null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DevDiscr1FillBy(DataSetPickup.PickupDataDataTable dataTable, string Dev_Descr1) {
            return this.FillBy(dataTable, "SELECT * FROM [PickupData] WHERE ([Dev.Descr1] = :p1)", Dev_Descr1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DevDiscr2FillBy(DataSetPickup.PickupDataDataTable dataTable, string Dev_Descr2) {
            return this.FillBy(dataTable, "SELECT * FROM [PickupData] WHERE ([Dev.Descr2] = :p1)", Dev_Descr2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DevDiscr3FillBy(DataSetPickup.PickupDataDataTable dataTable, string Dev_Descr3) {
            return this.FillBy(dataTable, "SELECT * FROM [PickupData] WHERE ([Dev.Descr3] = :p1)", Dev_Descr3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DevNameFillBy(DataSetPickup.PickupDataDataTable dataTable, string Device_Name) {
            return this.FillBy(dataTable, "SELECT * FROM [PickupData] WHERE ([Device Name] = :p1)", Device_Name);
        }
        
        /// <summary>
        ///Fills the table with the rows of the query; a value given is bound to its parameter p1.
        ///</summary>
        private int FillBy(DataSetPickup.PickupDataDataTable dataTable, string commandText, string value) {
            this._adapter.SelectCommand = new global::Advantage.Data.Provider.AdsCommand();
            this._adapter.SelectCommand.Connection = this._connection;
            this._adapter.SelectCommand.CommandText = commandText;
            if ((value != null)) {
                this._adapter.SelectCommand.Parameters.Add(new global::Advantage.Data.Provider.AdsParameter("p1", global::System.Data.DbType.String, 50, ""));
                this._adapter.SelectCommand.Parameters[0].Value = value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this._adapter.Fill(dataTable);
        }
    }
}
