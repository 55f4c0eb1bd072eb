namespace EasyControl {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataSet1 : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet1() {
            this.DataSetName = "DataSet1";
            base.Tables.Add(new NGEBERDataTable());
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class: the 56 columns of NGEBERTableAdapter.Insert.
        ///</summary>
        public class NGEBERDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NGEBERDataTable() {
                this.TableName = "NGEBER";
                base.Columns.Add("DATUM", typeof(string));
                base.Columns.Add("KUNDE", typeof(string));
                base.Columns.Add("AUFTRAG", typeof(string));
                base.Columns.Add("TYP", typeof(string));
                base.Columns.Add("BEZEICHNG", typeof(string));
                base.Columns.Add("AUFNEHMER", typeof(string));
                base.Columns.Add("NUMMER", typeof(string));
                base.Columns.Add("BEREICH_U", typeof(decimal));
                base.Columns.Add("BEREICH_O", typeof(decimal));
                base.Columns.Add("VISKOSI", typeof(decimal));
                base.Columns.Add("PRUFER", typeof(string));
                base.Columns.Add("VOLUMEN", typeof(decimal));
                for (int i = 1; (i <= 20); i = (i + 1)) {
                    base.Columns.Add(("FREQ" + i), typeof(decimal));
                }
                for (int i = 1; (i <= 20); i = (i + 1)) {
                    base.Columns.Add(("KF" + i), typeof(decimal));
                }
                base.Columns.Add("ANZEIGE", typeof(decimal));
                base.Columns.Add("DIMENSION", typeof(string));
                base.Columns.Add("DICHTE", typeof(decimal));
                base.Columns.Add("DURCHGANG", typeof(decimal));
            }
        }
    }
    
    /// <summary>
    ///The typed dataset of the dataSetTableAdapters namespace: the same NGEBER table as DataSet1.
    ///</summary>
    public class dataSet : DataSet1 {
    }
}
