/*
 * Shows the rows of the PickupData table in a grid and lets the user reload or narrow them. The
 * grid is bound through a binding source to the PickupData table of a typed data set. That data
 * set is shared: the table adapter fills it on load and for each filter search, while the
 * Advantage data adapter fills it when the database is opened. The open button switches between
 * loading every row and clearing the grid, and the radio buttons choose which filter box the
 * search uses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Advantage.Data.Provider;

namespace EasyControl
{
	/// <summary>
	/// Zusammenfassung für frmADT.
	/// </summary>
	public class frmADT : System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps the source table "Table" onto the PickupData table, so Fill writes into the same
		/// table the grid shows.
		/// </summary>
		private Advantage.Data.Provider.AdsDataAdapter adsDataAdapterADT;
		private System.Windows.Forms.DataGridView dataGridViewADT;
		private System.Windows.Forms.GroupBox grpFilter;
		private System.Windows.Forms.RadioButton rbtnNummer;
		private System.Windows.Forms.RadioButton rbtnTyp;
		private System.Windows.Forms.RadioButton rbtnAuftrag;
		private System.Windows.Forms.RadioButton rbtnDevDescr1;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.Label lblNummerFilter;
		private System.Windows.Forms.TextBox txtNummerFilter;
		private System.Windows.Forms.Label lblTypFilter;
		private System.Windows.Forms.TextBox txtTypFilter;
		private System.Windows.Forms.Label lblAuftragFilter;
		private System.Windows.Forms.TextBox txtAuftragFilter;
		private System.Windows.Forms.Label lblDevDescr1;
		private System.Windows.Forms.TextBox txtDevDescr1Filter;
		private System.Windows.Forms.GroupBox grpDBase;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.DataGridView dataGridView;
		private Advantage.Data.Provider.AdsConnection adsConnectionADT;
		private Advantage.Data.Provider.AdsCommand adsDeleteCommandADT;
		private Advantage.Data.Provider.AdsCommand adsInsertCommandADT;
		private Advantage.Data.Provider.AdsCommand adsSelectCommandADT;
		private Advantage.Data.Provider.AdsCommand adsUpdateCommandADT;
		/// <summary>
		/// Holds the rows the grid displays; every load path clears or refills it.
		/// </summary>
		private DataSetPickup DataSetPickup;
		private System.Windows.Forms.BindingSource pickupDataBindingSource;
		private EasyControl.DataSetPickupTableAdapters.PickupDataTableAdapter PickupDataTableAdapter;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmADT()
		{
			//
			// Erforderlich für Windows Form-Designer-Unterstützung
			//
			InitializeComponent();
		}

#region     "Dispose"
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call from Dispose() passes true; the components container owns the binding
			// source.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#endregion

#region     "Windows Form-Designer generierter Code"
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Code in dieser Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADT));
			this.adsDataAdapterADT = new Advantage.Data.Provider.AdsDataAdapter();
			this.adsDeleteCommandADT = new Advantage.Data.Provider.AdsCommand();
			this.adsInsertCommandADT = new Advantage.Data.Provider.AdsCommand();
			this.adsSelectCommandADT = new Advantage.Data.Provider.AdsCommand();
			this.adsUpdateCommandADT = new Advantage.Data.Provider.AdsCommand();
			this.grpFilter = new System.Windows.Forms.GroupBox();
			this.rbtnNummer = new System.Windows.Forms.RadioButton();
			this.rbtnTyp = new System.Windows.Forms.RadioButton();
			this.rbtnAuftrag = new System.Windows.Forms.RadioButton();
			this.rbtnDevDescr1 = new System.Windows.Forms.RadioButton();
			this.btnFilter = new System.Windows.Forms.Button();
			this.lblNummerFilter = new System.Windows.Forms.Label();
			this.txtNummerFilter = new System.Windows.Forms.TextBox();
			this.lblTypFilter = new System.Windows.Forms.Label();
			this.txtTypFilter = new System.Windows.Forms.TextBox();
			this.lblAuftragFilter = new System.Windows.Forms.Label();
			this.txtAuftragFilter = new System.Windows.Forms.TextBox();
			this.lblDevDescr1 = new System.Windows.Forms.Label();
			this.txtDevDescr1Filter = new System.Windows.Forms.TextBox();
			this.grpDBase = new System.Windows.Forms.GroupBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.DataSetPickup = new EasyControl.DataSetPickup();
			this.adsConnectionADT = new Advantage.Data.Provider.AdsConnection();
			this.pickupDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.PickupDataTableAdapter = new EasyControl.DataSetPickupTableAdapters.PickupDataTableAdapter();
			this.grpFilter.SuspendLayout();
			this.grpDBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSetPickup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickupDataBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// adsDataAdapterADT
			// 
			this.adsDataAdapterADT.DeleteCommand = this.adsDeleteCommandADT;
			this.adsDataAdapterADT.InsertCommand = this.adsInsertCommandADT;
			this.adsDataAdapterADT.SelectCommand = this.adsSelectCommandADT;
			this.adsDataAdapterADT.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PickupData", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Dev.Descr1", "Dev.Descr1"),
                        new System.Data.Common.DataColumnMapping("Dev.Descr2", "Dev.Descr2"),
                        new System.Data.Common.DataColumnMapping("Dev.Descr3", "Dev.Descr3"),
                        new System.Data.Common.DataColumnMapping("Calibration Date", "Calibration Date"),
                        new System.Data.Common.DataColumnMapping("Device Name", "Device Name")})});
			this.adsDataAdapterADT.UpdateCommand = this.adsUpdateCommandADT;
			// 
			// adsDeleteCommandADT
			// 
			this.adsDeleteCommandADT.CommandText = "DELETE FROM [PickupData] WHERE ([Dev.Descr1] = :p1) AND ([Dev.Descr2] = :p2) AND " +
				"([Dev.Descr3] = :p3) AND ([Calibration Date] = :p4) AND ([Device Name] = :p5)";
			this.adsDeleteCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p1", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr1", System.Data.DataRowVersion.Original, null));
			this.adsDeleteCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p2", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr2", System.Data.DataRowVersion.Original, null));
			this.adsDeleteCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p3", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr3", System.Data.DataRowVersion.Original, null));
			this.adsDeleteCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p4", System.Data.DbType.DateTime, 8, System.Data.ParameterDirection.Input, true, ((System.Byte)(23)), ((System.Byte)(3)), "Calibration Date", System.Data.DataRowVersion.Original, null));
			this.adsDeleteCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p5", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Device Name", System.Data.DataRowVersion.Original, null));
			// 
			// adsInsertCommandADT
			// 
			this.adsInsertCommandADT.CommandText = resources.GetString("adsInsertCommandADT.CommandText");
			this.adsInsertCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p1", System.Data.DbType.String, 50, "Dev.Descr1"));
			this.adsInsertCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p2", System.Data.DbType.String, 50, "Dev.Descr2"));
			this.adsInsertCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p3", System.Data.DbType.String, 50, "Dev.Descr3"));
			this.adsInsertCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p4", System.Data.DbType.DateTime, 8, System.Data.ParameterDirection.Input, true, ((System.Byte)(23)), ((System.Byte)(3)), "Calibration Date", System.Data.DataRowVersion.Current, null));
			this.adsInsertCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p5", System.Data.DbType.String, 50, "Device Name"));
			// 
			// adsSelectCommandADT
			// 
			this.adsSelectCommandADT.CommandText = "SELECT * FROM [PickupData]";
			this.adsSelectCommandADT.Connection = this.adsConnectionADT;
			// 
			// adsUpdateCommandADT
			// 
			this.adsUpdateCommandADT.CommandText = resources.GetString("adsUpdateCommandADT.CommandText");
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p1", System.Data.DbType.String, 50, "Dev.Descr1"));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p2", System.Data.DbType.String, 50, "Dev.Descr2"));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p3", System.Data.DbType.String, 50, "Dev.Descr3"));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p4", System.Data.DbType.DateTime, 8, System.Data.ParameterDirection.Input, true, ((System.Byte)(23)), ((System.Byte)(3)), "Calibration Date", System.Data.DataRowVersion.Current, null));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p5", System.Data.DbType.String, 50, "Device Name"));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p6", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr1", System.Data.DataRowVersion.Original, null));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p7", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr2", System.Data.DataRowVersion.Original, null));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p8", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Dev.Descr3", System.Data.DataRowVersion.Original, null));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p9", System.Data.DbType.DateTime, 8, System.Data.ParameterDirection.Input, true, ((System.Byte)(23)), ((System.Byte)(3)), "Calibration Date", System.Data.DataRowVersion.Original, null));
			this.adsUpdateCommandADT.Parameters.Add(new Advantage.Data.Provider.AdsParameter("p10", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "Device Name", System.Data.DataRowVersion.Original, null));
			// 
			// grpFilter
			// 
			this.grpFilter.Controls.Add(this.rbtnNummer);
			this.grpFilter.Controls.Add(this.rbtnTyp);
			this.grpFilter.Controls.Add(this.rbtnAuftrag);
			this.grpFilter.Controls.Add(this.rbtnDevDescr1);
			this.grpFilter.Controls.Add(this.btnFilter);
			this.grpFilter.Controls.Add(this.lblNummerFilter);
			this.grpFilter.Controls.Add(this.txtNummerFilter);
			this.grpFilter.Controls.Add(this.lblTypFilter);
			this.grpFilter.Controls.Add(this.txtTypFilter);
			this.grpFilter.Controls.Add(this.lblAuftragFilter);
			this.grpFilter.Controls.Add(this.txtAuftragFilter);
			this.grpFilter.Controls.Add(this.lblDevDescr1);
			this.grpFilter.Controls.Add(this.txtDevDescr1Filter);
			this.grpFilter.Location = new System.Drawing.Point(177, 262);
			this.grpFilter.Name = "grpFilter";
			this.grpFilter.Size = new System.Drawing.Size(236, 139);
			this.grpFilter.TabIndex = 62;
			this.grpFilter.TabStop = false;
			this.grpFilter.Text = "Filter";
			// 
			// rbtnNummer
			// 
			this.rbtnNummer.AutoSize = true;
			this.rbtnNummer.Location = new System.Drawing.Point(189, 89);
			this.rbtnNummer.Name = "rbtnNummer";
			this.rbtnNummer.Size = new System.Drawing.Size(14, 13);
			this.rbtnNummer.TabIndex = 17;
			this.rbtnNummer.UseVisualStyleBackColor = true;
			this.rbtnNummer.CheckedChanged += new System.EventHandler(this.rbtnNummer_CheckedChanged);
			// 
			// rbtnTyp
			// 
			this.rbtnTyp.AutoSize = true;
			this.rbtnTyp.Location = new System.Drawing.Point(189, 65);
			this.rbtnTyp.Name = "rbtnTyp";
			this.rbtnTyp.Size = new System.Drawing.Size(14, 13);
			this.rbtnTyp.TabIndex = 16;
			this.rbtnTyp.UseVisualStyleBackColor = true;
			this.rbtnTyp.CheckedChanged += new System.EventHandler(this.rbtnTyp_CheckedChanged);
			// 
			// rbtnAuftrag
			// 
			this.rbtnAuftrag.AutoSize = true;
			this.rbtnAuftrag.Location = new System.Drawing.Point(189, 44);
			this.rbtnAuftrag.Name = "rbtnAuftrag";
			this.rbtnAuftrag.Size = new System.Drawing.Size(14, 13);
			this.rbtnAuftrag.TabIndex = 15;
			this.rbtnAuftrag.UseVisualStyleBackColor = true;
			this.rbtnAuftrag.CheckedChanged += new System.EventHandler(this.rbtnAuftrag_CheckedChanged);
			// 
			// rbtnDevDescr1
			// 
			this.rbtnDevDescr1.AutoSize = true;
			this.rbtnDevDescr1.Checked = true;
			this.rbtnDevDescr1.Location = new System.Drawing.Point(189, 22);
			this.rbtnDevDescr1.Name = "rbtnDevDescr1";
			this.rbtnDevDescr1.Size = new System.Drawing.Size(14, 13);
			this.rbtnDevDescr1.TabIndex = 14;
			this.rbtnDevDescr1.TabStop = true;
			this.rbtnDevDescr1.UseVisualStyleBackColor = true;
			this.rbtnDevDescr1.CheckedChanged += new System.EventHandler(this.rbtnDevDescr1_CheckedChanged);
			// 
			// btnFilter
			// 
			this.btnFilter.Location = new System.Drawing.Point(83, 110);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(100, 25);
			this.btnFilter.TabIndex = 9;
			this.btnFilter.Text = "Suchen";
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// lblNummerFilter
			// 
			this.lblNummerFilter.AutoSize = true;
			this.lblNummerFilter.Location = new System.Drawing.Point(6, 87);
			this.lblNummerFilter.Name = "lblNummerFilter";
			this.lblNummerFilter.Size = new System.Drawing.Size(46, 13);
			this.lblNummerFilter.TabIndex = 8;
			this.lblNummerFilter.Text = "Nummer";
			// 
			// txtNummerFilter
			// 
			this.txtNummerFilter.Enabled = false;
			this.txtNummerFilter.Location = new System.Drawing.Point(83, 84);
			this.txtNummerFilter.Name = "txtNummerFilter";
			this.txtNummerFilter.Size = new System.Drawing.Size(100, 20);
			this.txtNummerFilter.TabIndex = 7;
			// 
			// lblTypFilter
			// 
			this.lblTypFilter.AutoSize = true;
			this.lblTypFilter.Location = new System.Drawing.Point(6, 65);
			this.lblTypFilter.Name = "lblTypFilter";
			this.lblTypFilter.Size = new System.Drawing.Size(25, 13);
			this.lblTypFilter.TabIndex = 6;
			this.lblTypFilter.Text = "Typ";
			// 
			// txtTypFilter
			// 
			this.txtTypFilter.Enabled = false;
			this.txtTypFilter.Location = new System.Drawing.Point(83, 62);
			this.txtTypFilter.Name = "txtTypFilter";
			this.txtTypFilter.Size = new System.Drawing.Size(100, 20);
			this.txtTypFilter.TabIndex = 5;
			// 
			// lblAuftragFilter
			// 
			this.lblAuftragFilter.AutoSize = true;
			this.lblAuftragFilter.Location = new System.Drawing.Point(6, 44);
			this.lblAuftragFilter.Name = "lblAuftragFilter";
			this.lblAuftragFilter.Size = new System.Drawing.Size(41, 13);
			this.lblAuftragFilter.TabIndex = 4;
			this.lblAuftragFilter.Text = "Auftrag";
			// 
			// txtAuftragFilter
			// 
			this.txtAuftragFilter.Enabled = false;
			this.txtAuftragFilter.Location = new System.Drawing.Point(83, 41);
			this.txtAuftragFilter.Name = "txtAuftragFilter";
			this.txtAuftragFilter.Size = new System.Drawing.Size(100, 20);
			this.txtAuftragFilter.TabIndex = 3;
			// 
			// lblDevDescr1
			// 
			this.lblDevDescr1.AutoSize = true;
			this.lblDevDescr1.Location = new System.Drawing.Point(6, 22);
			this.lblDevDescr1.Name = "lblDevDescr1";
			this.lblDevDescr1.Size = new System.Drawing.Size(61, 13);
			this.lblDevDescr1.TabIndex = 2;
			this.lblDevDescr1.Text = "DevDescr1";
			// 
			// txtDevDescr1Filter
			// 
			this.txtDevDescr1Filter.Location = new System.Drawing.Point(83, 19);
			this.txtDevDescr1Filter.Name = "txtDevDescr1Filter";
			this.txtDevDescr1Filter.Size = new System.Drawing.Size(100, 20);
			this.txtDevDescr1Filter.TabIndex = 0;
			// 
			// grpDBase
			// 
			this.grpDBase.Controls.Add(this.btnUpdate);
			this.grpDBase.Controls.Add(this.btnOpen);
			this.grpDBase.Location = new System.Drawing.Point(12, 262);
			this.grpDBase.Name = "grpDBase";
			this.grpDBase.Size = new System.Drawing.Size(159, 139);
			this.grpDBase.TabIndex = 61;
			this.grpDBase.TabStop = false;
			this.grpDBase.Text = "Datenbank";
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(31, 77);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(104, 37);
			this.btnUpdate.TabIndex = 1;
			this.btnUpdate.Text = "Update Data Source";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Visible = false;
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(22, 38);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(120, 25);
			this.btnOpen.TabIndex = 0;
			this.btnOpen.Text = "Datenbank öffnen";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AutoGenerateColumns = true;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.DataSource = this.pickupDataBindingSource;
			this.dataGridView.Location = new System.Drawing.Point(12, 21);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.Size = new System.Drawing.Size(563, 220);
			this.dataGridView.TabIndex = 63;
			// 
			// DataSetPickup
			// 
			this.DataSetPickup.DataSetName = "DataSetPickup";
			this.DataSetPickup.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// adsConnectionADT
			// 
			this.adsConnectionADT.ConnectionString = "Data Source = H:\\user-Home\\Mustermann\\home\\EasyControl\\ADT\\";
			// 
			// pickupDataBindingSource
			// 
			this.pickupDataBindingSource.DataMember = "PickupData";
			this.pickupDataBindingSource.DataSource = this.DataSetPickup;
			this.pickupDataBindingSource.Position = 0;
			// 
			// PickupDataTableAdapter
			// 
			this.PickupDataTableAdapter.ClearBeforeFill = true;
			// 
			// frmADT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 423);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.grpFilter);
			this.Controls.Add(this.grpDBase);
			this.Name = "frmADT";
			this.Text = "Config dBase";
			this.Load += new System.EventHandler(this.frmADT_Load);
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			this.grpDBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSetPickup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pickupDataBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// ClearBeforeFill is set, so this replaces any existing rows rather than appending.
		/// </summary>
		private void frmADT_Load(object sender, System.EventArgs e)
		{
			this.PickupDataTableAdapter.Fill(this.DataSetPickup.PickupData);
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The button caption doubles as the open/closed state, so the literal here must
				// match the caption set in InitializeComponent and below.
				if (btnOpen.Text == "Datenbank öffnen")
				{
					// dataset clear
					DataSetPickup.Clear();
					
					// DataAdapter anpassen
					// SQL-String muß vor Fill angepasst werden, da der autom erstellte Command nicht immer funktioniert!
					adsDataAdapterADT.SelectCommand.CommandText = "SELECT * FROM [PickupData]";
					// The table name routes the rows into the typed PickupData table, so the bound
					// grid shows them.
					adsDataAdapterADT.Fill(DataSetPickup, "PickupData");
					// Comes after Fill, so if Fill throws the caption stays unchanged and the next
					// click tries to open again.
					btnOpen.Text = "Datenbank schließen";
				}
				else
				{
					// dataset clear
					DataSetPickup.Clear();
					btnOpen.Text = "Datenbank öffnen";
				}
			}
			catch (Exception err)
			{
				// Fehlermeldung
				MessageBox.Show(err.ToString());
			}

		}

		/// <summary>
		/// Uses the first box that is both enabled and non-empty. Only one box is enabled at a
		/// time, so that is the selected box. If it is empty, nothing happens and the grid keeps
		/// its rows. Example: with Auftrag selected and "A1" typed, only the second branch runs.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			if (txtDevDescr1Filter.Enabled == true && txtDevDescr1Filter.Text != "")
			{
				// Clears the data set first so the filtered rows replace the old ones.
				DataSetPickup.Clear();
				this.PickupDataTableAdapter.DevDiscr1FillBy(this.DataSetPickup.PickupData, txtDevDescr1Filter.Text);
			}
			else if (txtAuftragFilter.Enabled == true && txtAuftragFilter.Text != "")
			{
				DataSetPickup.Clear();
				this.PickupDataTableAdapter.DevDiscr2FillBy(this.DataSetPickup.PickupData, txtAuftragFilter.Text);
			}
			else if (txtTypFilter.Enabled == true && txtTypFilter.Text != "")
			{
				DataSetPickup.Clear();
				this.PickupDataTableAdapter.DevDiscr3FillBy(this.DataSetPickup.PickupData, txtTypFilter.Text);
			}
			else if (txtNummerFilter.Enabled == true && txtNummerFilter.Text != "")
			{
				DataSetPickup.Clear();
				this.PickupDataTableAdapter.DevNameFillBy(this.DataSetPickup.PickupData, txtNummerFilter.Text);
			}
		}

		/// <summary>
		/// CheckedChanged fires on both the button losing the check and the one gaining it. These
		/// four handlers therefore leave exactly one filter box enabled.
		/// </summary>
		private void rbtnDevDescr1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnDevDescr1.Checked == true)
			{
				txtDevDescr1Filter.Enabled = true;
			}
			else
			{
				txtDevDescr1Filter.Enabled = false;
			}

		}

		private void rbtnAuftrag_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnAuftrag.Checked == true)
			{
				txtAuftragFilter.Enabled = true;
			}
			else
			{
				txtAuftragFilter.Enabled = false;
			}

		}

		private void rbtnTyp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnTyp.Checked == true)
			{
				txtTypFilter.Enabled = true;
			}
			else
			{
				txtTypFilter.Enabled = false;
			}

		}

		private void rbtnNummer_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnNummer.Checked == true)
			{
				txtNummerFilter.Enabled = true;
			}
			else
			{
				txtNummerFilter.Enabled = false;
			}
		}
		#endregion
	}
}
