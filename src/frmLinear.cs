/*
 * Edits up to ten linearization points, each a frequency in Hz with an error in percent, and
 * passes the point controls to the RS232 class. The constructor gives every frequency and error
 * box, the confirm buttons for rows 2 to 10 and the on/off check box to RS232 initialisers. The
 * ValueChanged handlers then keep the rows filled in order: a nonzero frequency opens the next
 * row, and a row cannot return to zero while the row after it is nonzero. Store checks that the
 * filled frequencies rise strictly and then opens a fresh frmLinStore dialog; Reset, Save and Load
 * clear the rows or move them to and from a dot-decimal CSV file. setNumFreq and setNumError let
 * other code fill the rows, and closing the form by any path sends RS232.COM_MODE_RESET.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;


namespace EasyControl
{
    public partial class frmLinear : Form
    {
        /// <summary>
        /// Created in the constructor, then disposed and replaced by a new instance on each
        /// successful store; it is public, so other code that reads it sees whichever instance is
        /// current at that moment.
        /// </summary>
        public frmLinStore _frmLinStore;
        private ToolStripMenuItem menuExport;
        private bool fileOpened = false;
        private string folderName;

        public frmADT _frmDBase;

        private GroupBox grpLinear;
        private Button btnShowValues;
        private ComboBox cmbLinearPointsCount;
        private GroupBox grpPoints;
        private Button btnFreq10;
        private Button btnFreq9;
        private Button btnFreq8;
        private Button btnFreq7;
        private Button btnFreq6;
        private Button btnFreq5;
        private Button btnFreq4;
        private Button btnFreq3;
        private Button btnFreq2;
        private Button btnFreq1;
        private NumericUpDown numError10;
        private NumericUpDown numFreq10;
        private NumericUpDown numError9;
        private NumericUpDown numFreq9;
        private NumericUpDown numError8;
        private NumericUpDown numFreq8;
        private NumericUpDown numError7;
        private NumericUpDown numFreq7;
        private NumericUpDown numError6;
        private NumericUpDown numFreq6;
        private NumericUpDown numError5;
        private NumericUpDown numFreq5;
        private NumericUpDown numError4;
        private NumericUpDown numFreq4;
        private NumericUpDown numError3;
        private NumericUpDown numFreq3;
        private NumericUpDown numError2;
        private NumericUpDown numFreq2;
        private NumericUpDown numError1;
        private NumericUpDown numFreq1;
        private Label lblFreq10;
        private Label lblFreq9;
        private Label lblFreq8;
        private Label lblFreq7;
        private Label lblFreq6;
        private Label lblFreq5;
        private Label lblFreq4;
        private Label lblFreq3;
        private Label lblFreq2;
        private Label lblFreq1;
        private Label lblValue2;
        private Label lblError2;
        private Label lblValue1;
        private Label lblError1;
        private Label lblNumber;
        private Button btnReturn;
        private CheckBox chkLinOnOff;
        private Button btnLinStore;
        private Button btnLinReset;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuLoad;
        private SaveFileDialog saveData;
        private OpenFileDialog loadData;
        private ToolStripMenuItem dBaseImportToolStripMenuItem;
        private Advantage.Data.Provider.AdsDataAdapter adsDataAdapter1;

        /// <summary>
        /// Builds the controls, then hands them to the matching RS232 initialisers. The initialized
        /// flag is set only after the last step, so any exception leaves it false; the finally
        /// block then disposes the half-built form, and the exception still reaches the caller.
        /// </summary>
        public frmLinear()
        {
            bool initialized = false;

            try
            {
                InitializeComponent();

                // These calls must follow InitializeComponent, because the controls they receive
                // are created there and are still null before it.
                RS232.initNumLinearFreq1(numFreq1);
                RS232.initNumLinearError1(numError1);
                RS232.initNumLinearFreq2(numFreq2);
                RS232.initNumLinearError2(numError2);
                RS232.initNumLinearFreq3(numFreq3);
                RS232.initNumLinearError3(numError3);
                RS232.initNumLinearFreq4(numFreq4);
                RS232.initNumLinearError4(numError4);
                RS232.initNumLinearFreq5(numFreq5);
                RS232.initNumLinearError5(numError5);
                RS232.initNumLinearFreq6(numFreq6);
                RS232.initNumLinearError6(numError6);
                RS232.initNumLinearFreq7(numFreq7);
                RS232.initNumLinearError7(numError7);
                RS232.initNumLinearFreq8(numFreq8);
                RS232.initNumLinearError8(numError8);
                RS232.initNumLinearFreq9(numFreq9);
                RS232.initNumLinearError9(numError9);
                RS232.initNumLinearFreq10(numFreq10);
                RS232.initNumLinearError10(numError10);
                // Only the confirm buttons of rows 2 to 10 are passed on here; btnFreq1 gets no
                // initialiser call.
                RS232.initBtnFreq2(btnFreq2);
                RS232.initBtnFreq3(btnFreq3);
                RS232.initBtnFreq4(btnFreq4);
                RS232.initBtnFreq5(btnFreq5);
                RS232.initBtnFreq6(btnFreq6);
                RS232.initBtnFreq7(btnFreq7);
                RS232.initBtnFreq8(btnFreq8);
                RS232.initBtnFreq9(btnFreq9);
                RS232.initBtnFreq10(btnFreq10);
                RS232.initChkLinOnOff(chkLinOnOff);



                // A store dialog exists from the start, so btnLinStore_Click can dispose the
                // current one before it creates the next.
                _frmLinStore = new frmLinStore();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Takes the window parameters the base Form builds and ORs the 0x200 bit into the class
        /// style, leaving every other style bit as the base set it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | 0x200;
                return cp;
            }
        }

        #region  Windows Form Designer generated code 

        // Required by the Windows Form Designer 
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Disposes the designer container first and then the base Form; the finally block makes
        /// sure the base still runs if the container's disposal throws. When disposing is false,
        /// only the base is called and the container is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer 
        // It can be modified using the Windows Form Designer.   
        // Do not modify it using the code editor.
        void InitializeComponent(){

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinear));
            this.grpLinear = new System.Windows.Forms.GroupBox();
            this.chkLinOnOff = new System.Windows.Forms.CheckBox();
            this.btnShowValues = new System.Windows.Forms.Button();
            this.cmbLinearPointsCount = new System.Windows.Forms.ComboBox();
            this.grpPoints = new System.Windows.Forms.GroupBox();
            this.numError10 = new System.Windows.Forms.NumericUpDown();
            this.numFreq10 = new System.Windows.Forms.NumericUpDown();
            this.numError9 = new System.Windows.Forms.NumericUpDown();
            this.numFreq9 = new System.Windows.Forms.NumericUpDown();
            this.numError8 = new System.Windows.Forms.NumericUpDown();
            this.numFreq8 = new System.Windows.Forms.NumericUpDown();
            this.numError7 = new System.Windows.Forms.NumericUpDown();
            this.numFreq7 = new System.Windows.Forms.NumericUpDown();
            this.numError6 = new System.Windows.Forms.NumericUpDown();
            this.numFreq6 = new System.Windows.Forms.NumericUpDown();
            this.numError5 = new System.Windows.Forms.NumericUpDown();
            this.numFreq5 = new System.Windows.Forms.NumericUpDown();
            this.numError4 = new System.Windows.Forms.NumericUpDown();
            this.numFreq4 = new System.Windows.Forms.NumericUpDown();
            this.numError3 = new System.Windows.Forms.NumericUpDown();
            this.numFreq3 = new System.Windows.Forms.NumericUpDown();
            this.numError2 = new System.Windows.Forms.NumericUpDown();
            this.numFreq2 = new System.Windows.Forms.NumericUpDown();
            this.btnFreq10 = new System.Windows.Forms.Button();
            this.btnFreq9 = new System.Windows.Forms.Button();
            this.btnFreq8 = new System.Windows.Forms.Button();
            this.btnFreq7 = new System.Windows.Forms.Button();
            this.btnFreq6 = new System.Windows.Forms.Button();
            this.btnFreq5 = new System.Windows.Forms.Button();
            this.btnFreq4 = new System.Windows.Forms.Button();
            this.btnFreq3 = new System.Windows.Forms.Button();
            this.btnFreq2 = new System.Windows.Forms.Button();
            this.btnFreq1 = new System.Windows.Forms.Button();
            this.numError1 = new System.Windows.Forms.NumericUpDown();
            this.numFreq1 = new System.Windows.Forms.NumericUpDown();
            this.lblFreq10 = new System.Windows.Forms.Label();
            this.lblFreq9 = new System.Windows.Forms.Label();
            this.lblFreq8 = new System.Windows.Forms.Label();
            this.lblFreq7 = new System.Windows.Forms.Label();
            this.lblFreq6 = new System.Windows.Forms.Label();
            this.lblFreq5 = new System.Windows.Forms.Label();
            this.lblFreq4 = new System.Windows.Forms.Label();
            this.lblFreq3 = new System.Windows.Forms.Label();
            this.lblFreq2 = new System.Windows.Forms.Label();
            this.lblFreq1 = new System.Windows.Forms.Label();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblError2 = new System.Windows.Forms.Label();
            this.lblValue1 = new System.Windows.Forms.Label();
            this.lblError1 = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnLinStore = new System.Windows.Forms.Button();
            this.btnLinReset = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.dBaseImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.saveData = new System.Windows.Forms.SaveFileDialog();
            this.loadData = new System.Windows.Forms.OpenFileDialog();
            this.grpLinear.SuspendLayout();
            this.grpPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numError10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLinear
            // 
            this.grpLinear.Controls.Add(this.chkLinOnOff);
            this.grpLinear.Controls.Add(this.btnShowValues);
            this.grpLinear.Controls.Add(this.cmbLinearPointsCount);
            this.grpLinear.Controls.Add(this.grpPoints);
            this.grpLinear.Controls.Add(this.lblNumber);
            this.grpLinear.Location = new System.Drawing.Point(12, 32);
            this.grpLinear.Name = "grpLinear";
            this.grpLinear.Size = new System.Drawing.Size(593, 300);
            this.grpLinear.TabIndex = 4;
            this.grpLinear.TabStop = false;
            this.grpLinear.Text = "Linearization";
            // 
            // chkLinOnOff
            // 
            this.chkLinOnOff.AutoSize = true;
            this.chkLinOnOff.Checked = true;
            this.chkLinOnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLinOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLinOnOff.Location = new System.Drawing.Point(15, 19);
            this.chkLinOnOff.Name = "chkLinOnOff";
            this.chkLinOnOff.Size = new System.Drawing.Size(63, 17);
            this.chkLinOnOff.TabIndex = 8;
            this.chkLinOnOff.Text = "Lin On";
            this.chkLinOnOff.UseVisualStyleBackColor = true;
            this.chkLinOnOff.CheckedChanged += new System.EventHandler(this.chkLinOnOff_CheckedChanged);
            // 
            // btnShowValues
            // 
            this.btnShowValues.Location = new System.Drawing.Point(512, 9);
            this.btnShowValues.Name = "btnShowValues";
            this.btnShowValues.Size = new System.Drawing.Size(75, 21);
            this.btnShowValues.TabIndex = 6;
            this.btnShowValues.Text = "get values";
            this.btnShowValues.UseVisualStyleBackColor = true;
            this.btnShowValues.Visible = false;
            this.btnShowValues.Click += new System.EventHandler(this.btnShowValues_Click);
            // 
            // cmbLinearPointsCount
            // 
            this.cmbLinearPointsCount.FormattingEnabled = true;
            this.cmbLinearPointsCount.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbLinearPointsCount.Location = new System.Drawing.Point(450, 9);
            this.cmbLinearPointsCount.Name = "cmbLinearPointsCount";
            this.cmbLinearPointsCount.Size = new System.Drawing.Size(56, 21);
            this.cmbLinearPointsCount.TabIndex = 5;
            this.cmbLinearPointsCount.Text = "0";
            this.cmbLinearPointsCount.Visible = false;
            // 
            // grpPoints
            // 
            this.grpPoints.Controls.Add(this.numError10);
            this.grpPoints.Controls.Add(this.numFreq10);
            this.grpPoints.Controls.Add(this.numError9);
            this.grpPoints.Controls.Add(this.numFreq9);
            this.grpPoints.Controls.Add(this.numError8);
            this.grpPoints.Controls.Add(this.numFreq8);
            this.grpPoints.Controls.Add(this.numError7);
            this.grpPoints.Controls.Add(this.numFreq7);
            this.grpPoints.Controls.Add(this.numError6);
            this.grpPoints.Controls.Add(this.numFreq6);
            this.grpPoints.Controls.Add(this.numError5);
            this.grpPoints.Controls.Add(this.numFreq5);
            this.grpPoints.Controls.Add(this.numError4);
            this.grpPoints.Controls.Add(this.numFreq4);
            this.grpPoints.Controls.Add(this.numError3);
            this.grpPoints.Controls.Add(this.numFreq3);
            this.grpPoints.Controls.Add(this.numError2);
            this.grpPoints.Controls.Add(this.numFreq2);
            this.grpPoints.Controls.Add(this.btnFreq10);
            this.grpPoints.Controls.Add(this.btnFreq9);
            this.grpPoints.Controls.Add(this.btnFreq8);
            this.grpPoints.Controls.Add(this.btnFreq7);
            this.grpPoints.Controls.Add(this.btnFreq6);
            this.grpPoints.Controls.Add(this.btnFreq5);
            this.grpPoints.Controls.Add(this.btnFreq4);
            this.grpPoints.Controls.Add(this.btnFreq3);
            this.grpPoints.Controls.Add(this.btnFreq2);
            this.grpPoints.Controls.Add(this.btnFreq1);
            this.grpPoints.Controls.Add(this.numError1);
            this.grpPoints.Controls.Add(this.numFreq1);
            this.grpPoints.Controls.Add(this.lblFreq10);
            this.grpPoints.Controls.Add(this.lblFreq9);
            this.grpPoints.Controls.Add(this.lblFreq8);
            this.grpPoints.Controls.Add(this.lblFreq7);
            this.grpPoints.Controls.Add(this.lblFreq6);
            this.grpPoints.Controls.Add(this.lblFreq5);
            this.grpPoints.Controls.Add(this.lblFreq4);
            this.grpPoints.Controls.Add(this.lblFreq3);
            this.grpPoints.Controls.Add(this.lblFreq2);
            this.grpPoints.Controls.Add(this.lblFreq1);
            this.grpPoints.Controls.Add(this.lblValue2);
            this.grpPoints.Controls.Add(this.lblError2);
            this.grpPoints.Controls.Add(this.lblValue1);
            this.grpPoints.Controls.Add(this.lblError1);
            this.grpPoints.Location = new System.Drawing.Point(6, 36);
            this.grpPoints.Name = "grpPoints";
            this.grpPoints.Size = new System.Drawing.Size(581, 259);
            this.grpPoints.TabIndex = 3;
            this.grpPoints.TabStop = false;
            this.grpPoints.Text = "Frequency Points";
            this.grpPoints.Enter += new System.EventHandler(this.grpPoints_Enter);
            // 
            // numError10
            // 
            this.numError10.BackColor = System.Drawing.SystemColors.Window;
            this.numError10.DecimalPlaces = 3;
            this.numError10.Enabled = false;
            this.numError10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError10.Location = new System.Drawing.Point(441, 198);
            this.numError10.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError10.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError10.Name = "numError10";
            this.numError10.Size = new System.Drawing.Size(58, 20);
            this.numError10.TabIndex = 91;
            // 
            // numFreq10
            // 
            this.numFreq10.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq10.DecimalPlaces = 2;
            this.numFreq10.Enabled = false;
            this.numFreq10.Location = new System.Drawing.Point(363, 198);
            this.numFreq10.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq10.Name = "numFreq10";
            this.numFreq10.Size = new System.Drawing.Size(65, 20);
            this.numFreq10.TabIndex = 90;
            // 
            // numError9
            // 
            this.numError9.BackColor = System.Drawing.SystemColors.Window;
            this.numError9.DecimalPlaces = 3;
            this.numError9.Enabled = false;
            this.numError9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError9.Location = new System.Drawing.Point(441, 158);
            this.numError9.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError9.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError9.Name = "numError9";
            this.numError9.Size = new System.Drawing.Size(58, 20);
            this.numError9.TabIndex = 89;
            // 
            // numFreq9
            // 
            this.numFreq9.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq9.DecimalPlaces = 2;
            this.numFreq9.Enabled = false;
            this.numFreq9.Location = new System.Drawing.Point(363, 158);
            this.numFreq9.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq9.Name = "numFreq9";
            this.numFreq9.Size = new System.Drawing.Size(65, 20);
            this.numFreq9.TabIndex = 88;
            this.numFreq9.ValueChanged += new System.EventHandler(this.numFreq9_ValueChanged);
            // 
            // numError8
            // 
            this.numError8.BackColor = System.Drawing.SystemColors.Window;
            this.numError8.DecimalPlaces = 3;
            this.numError8.Enabled = false;
            this.numError8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError8.Location = new System.Drawing.Point(441, 121);
            this.numError8.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError8.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError8.Name = "numError8";
            this.numError8.Size = new System.Drawing.Size(58, 20);
            this.numError8.TabIndex = 87;
            // 
            // numFreq8
            // 
            this.numFreq8.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq8.DecimalPlaces = 2;
            this.numFreq8.Enabled = false;
            this.numFreq8.Location = new System.Drawing.Point(363, 121);
            this.numFreq8.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq8.Name = "numFreq8";
            this.numFreq8.Size = new System.Drawing.Size(65, 20);
            this.numFreq8.TabIndex = 86;
            this.numFreq8.ValueChanged += new System.EventHandler(this.numFreq8_ValueChanged);
            // 
            // numError7
            // 
            this.numError7.BackColor = System.Drawing.SystemColors.Window;
            this.numError7.DecimalPlaces = 3;
            this.numError7.Enabled = false;
            this.numError7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError7.Location = new System.Drawing.Point(441, 84);
            this.numError7.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError7.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError7.Name = "numError7";
            this.numError7.Size = new System.Drawing.Size(58, 20);
            this.numError7.TabIndex = 85;
            // 
            // numFreq7
            // 
            this.numFreq7.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq7.DecimalPlaces = 2;
            this.numFreq7.Enabled = false;
            this.numFreq7.Location = new System.Drawing.Point(363, 84);
            this.numFreq7.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq7.Name = "numFreq7";
            this.numFreq7.Size = new System.Drawing.Size(65, 20);
            this.numFreq7.TabIndex = 84;
            this.numFreq7.ValueChanged += new System.EventHandler(this.numFreq7_ValueChanged);
            // 
            // numError6
            // 
            this.numError6.BackColor = System.Drawing.SystemColors.Window;
            this.numError6.DecimalPlaces = 3;
            this.numError6.Enabled = false;
            this.numError6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError6.Location = new System.Drawing.Point(441, 44);
            this.numError6.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError6.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError6.Name = "numError6";
            this.numError6.Size = new System.Drawing.Size(58, 20);
            this.numError6.TabIndex = 83;
            // 
            // numFreq6
            // 
            this.numFreq6.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq6.DecimalPlaces = 2;
            this.numFreq6.Enabled = false;
            this.numFreq6.Location = new System.Drawing.Point(363, 44);
            this.numFreq6.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq6.Name = "numFreq6";
            this.numFreq6.Size = new System.Drawing.Size(65, 20);
            this.numFreq6.TabIndex = 82;
            this.numFreq6.ValueChanged += new System.EventHandler(this.numFreq6_ValueChanged);
            // 
            // numError5
            // 
            this.numError5.BackColor = System.Drawing.SystemColors.Window;
            this.numError5.DecimalPlaces = 3;
            this.numError5.Enabled = false;
            this.numError5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError5.Location = new System.Drawing.Point(159, 198);
            this.numError5.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError5.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError5.Name = "numError5";
            this.numError5.Size = new System.Drawing.Size(58, 20);
            this.numError5.TabIndex = 81;
            // 
            // numFreq5
            // 
            this.numFreq5.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq5.DecimalPlaces = 2;
            this.numFreq5.Enabled = false;
            this.numFreq5.Location = new System.Drawing.Point(81, 198);
            this.numFreq5.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq5.Name = "numFreq5";
            this.numFreq5.Size = new System.Drawing.Size(65, 20);
            this.numFreq5.TabIndex = 80;
            this.numFreq5.ValueChanged += new System.EventHandler(this.numFreq5_ValueChanged);
            // 
            // numError4
            // 
            this.numError4.BackColor = System.Drawing.SystemColors.Window;
            this.numError4.DecimalPlaces = 3;
            this.numError4.Enabled = false;
            this.numError4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError4.Location = new System.Drawing.Point(159, 158);
            this.numError4.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError4.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError4.Name = "numError4";
            this.numError4.Size = new System.Drawing.Size(58, 20);
            this.numError4.TabIndex = 79;
            // 
            // numFreq4
            // 
            this.numFreq4.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq4.DecimalPlaces = 2;
            this.numFreq4.Enabled = false;
            this.numFreq4.Location = new System.Drawing.Point(81, 158);
            this.numFreq4.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq4.Name = "numFreq4";
            this.numFreq4.Size = new System.Drawing.Size(65, 20);
            this.numFreq4.TabIndex = 78;
            this.numFreq4.ValueChanged += new System.EventHandler(this.numFreq4_ValueChanged);
            // 
            // numError3
            // 
            this.numError3.BackColor = System.Drawing.SystemColors.Window;
            this.numError3.DecimalPlaces = 3;
            this.numError3.Enabled = false;
            this.numError3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError3.Location = new System.Drawing.Point(159, 120);
            this.numError3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError3.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError3.Name = "numError3";
            this.numError3.Size = new System.Drawing.Size(58, 20);
            this.numError3.TabIndex = 77;
            // 
            // numFreq3
            // 
            this.numFreq3.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq3.DecimalPlaces = 2;
            this.numFreq3.Enabled = false;
            this.numFreq3.Location = new System.Drawing.Point(81, 120);
            this.numFreq3.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq3.Name = "numFreq3";
            this.numFreq3.Size = new System.Drawing.Size(65, 20);
            this.numFreq3.TabIndex = 76;
            this.numFreq3.ValueChanged += new System.EventHandler(this.numFreq3_ValueChanged);
            // 
            // numError2
            // 
            this.numError2.BackColor = System.Drawing.SystemColors.Window;
            this.numError2.DecimalPlaces = 3;
            this.numError2.Enabled = false;
            this.numError2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError2.Location = new System.Drawing.Point(159, 84);
            this.numError2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError2.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError2.Name = "numError2";
            this.numError2.Size = new System.Drawing.Size(58, 20);
            this.numError2.TabIndex = 75;
            // 
            // numFreq2
            // 
            this.numFreq2.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq2.DecimalPlaces = 2;
            this.numFreq2.Enabled = false;
            this.numFreq2.Location = new System.Drawing.Point(81, 84);
            this.numFreq2.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq2.Name = "numFreq2";
            this.numFreq2.Size = new System.Drawing.Size(65, 20);
            this.numFreq2.TabIndex = 74;
            this.numFreq2.ValueChanged += new System.EventHandler(this.numFreq2_ValueChanged);
            // 
            // btnFreq10
            // 
            this.btnFreq10.Enabled = false;
            this.btnFreq10.Location = new System.Drawing.Point(512, 198);
            this.btnFreq10.Name = "btnFreq10";
            this.btnFreq10.Size = new System.Drawing.Size(50, 20);
            this.btnFreq10.TabIndex = 73;
            this.btnFreq10.Text = "confirm";
            this.btnFreq10.UseVisualStyleBackColor = true;
            this.btnFreq10.Visible = false;
            this.btnFreq10.Click += new System.EventHandler(this.btnFreq10_Click);
            // 
            // btnFreq9
            // 
            this.btnFreq9.Enabled = false;
            this.btnFreq9.Location = new System.Drawing.Point(512, 158);
            this.btnFreq9.Name = "btnFreq9";
            this.btnFreq9.Size = new System.Drawing.Size(50, 20);
            this.btnFreq9.TabIndex = 72;
            this.btnFreq9.Text = "confirm";
            this.btnFreq9.UseVisualStyleBackColor = true;
            this.btnFreq9.Visible = false;
            this.btnFreq9.Click += new System.EventHandler(this.btnFreq9_Click);
            // 
            // btnFreq8
            // 
            this.btnFreq8.Enabled = false;
            this.btnFreq8.Location = new System.Drawing.Point(512, 121);
            this.btnFreq8.Name = "btnFreq8";
            this.btnFreq8.Size = new System.Drawing.Size(50, 20);
            this.btnFreq8.TabIndex = 71;
            this.btnFreq8.Text = "confirm";
            this.btnFreq8.UseVisualStyleBackColor = true;
            this.btnFreq8.Visible = false;
            this.btnFreq8.Click += new System.EventHandler(this.btnFreq8_Click);
            // 
            // btnFreq7
            // 
            this.btnFreq7.Enabled = false;
            this.btnFreq7.Location = new System.Drawing.Point(512, 84);
            this.btnFreq7.Name = "btnFreq7";
            this.btnFreq7.Size = new System.Drawing.Size(50, 20);
            this.btnFreq7.TabIndex = 70;
            this.btnFreq7.Text = "confirm";
            this.btnFreq7.UseVisualStyleBackColor = true;
            this.btnFreq7.Visible = false;
            this.btnFreq7.Click += new System.EventHandler(this.btnFreq7_Click);
            // 
            // btnFreq6
            // 
            this.btnFreq6.Enabled = false;
            this.btnFreq6.Location = new System.Drawing.Point(512, 44);
            this.btnFreq6.Name = "btnFreq6";
            this.btnFreq6.Size = new System.Drawing.Size(50, 20);
            this.btnFreq6.TabIndex = 69;
            this.btnFreq6.Text = "confirm";
            this.btnFreq6.UseVisualStyleBackColor = true;
            this.btnFreq6.Visible = false;
            this.btnFreq6.Click += new System.EventHandler(this.btnFreq6_Click);
            // 
            // btnFreq5
            // 
            this.btnFreq5.Enabled = false;
            this.btnFreq5.Location = new System.Drawing.Point(225, 198);
            this.btnFreq5.Name = "btnFreq5";
            this.btnFreq5.Size = new System.Drawing.Size(50, 20);
            this.btnFreq5.TabIndex = 68;
            this.btnFreq5.Text = "confirm";
            this.btnFreq5.UseVisualStyleBackColor = true;
            this.btnFreq5.Visible = false;
            this.btnFreq5.Click += new System.EventHandler(this.btnFreq5_Click);
            // 
            // btnFreq4
            // 
            this.btnFreq4.Enabled = false;
            this.btnFreq4.Location = new System.Drawing.Point(225, 158);
            this.btnFreq4.Name = "btnFreq4";
            this.btnFreq4.Size = new System.Drawing.Size(50, 20);
            this.btnFreq4.TabIndex = 67;
            this.btnFreq4.Text = "confirm";
            this.btnFreq4.UseVisualStyleBackColor = true;
            this.btnFreq4.Visible = false;
            this.btnFreq4.Click += new System.EventHandler(this.btnFreq4_Click);
            // 
            // btnFreq3
            // 
            this.btnFreq3.Enabled = false;
            this.btnFreq3.Location = new System.Drawing.Point(225, 121);
            this.btnFreq3.Name = "btnFreq3";
            this.btnFreq3.Size = new System.Drawing.Size(50, 20);
            this.btnFreq3.TabIndex = 66;
            this.btnFreq3.Text = "confirm";
            this.btnFreq3.UseVisualStyleBackColor = true;
            this.btnFreq3.Visible = false;
            this.btnFreq3.Click += new System.EventHandler(this.btnFreq3_Click);
            // 
            // btnFreq2
            // 
            this.btnFreq2.Enabled = false;
            this.btnFreq2.Location = new System.Drawing.Point(225, 84);
            this.btnFreq2.Name = "btnFreq2";
            this.btnFreq2.Size = new System.Drawing.Size(50, 20);
            this.btnFreq2.TabIndex = 65;
            this.btnFreq2.Text = "confirm";
            this.btnFreq2.UseVisualStyleBackColor = true;
            this.btnFreq2.Visible = false;
            this.btnFreq2.Click += new System.EventHandler(this.btnFreq2_Click);
            // 
            // btnFreq1
            // 
            this.btnFreq1.Location = new System.Drawing.Point(225, 44);
            this.btnFreq1.Name = "btnFreq1";
            this.btnFreq1.Size = new System.Drawing.Size(50, 20);
            this.btnFreq1.TabIndex = 64;
            this.btnFreq1.Text = "confirm";
            this.btnFreq1.UseVisualStyleBackColor = true;
            this.btnFreq1.Visible = false;
            this.btnFreq1.Click += new System.EventHandler(this.btnFreq1_Click);
            // 
            // numError1
            // 
            this.numError1.BackColor = System.Drawing.SystemColors.Window;
            this.numError1.DecimalPlaces = 3;
            this.numError1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numError1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numError1.Location = new System.Drawing.Point(159, 44);
            this.numError1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numError1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numError1.Name = "numError1";
            this.numError1.Size = new System.Drawing.Size(58, 20);
            this.numError1.TabIndex = 45;
            // 
            // numFreq1
            // 
            this.numFreq1.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq1.DecimalPlaces = 2;
            this.numFreq1.Location = new System.Drawing.Point(81, 44);
            this.numFreq1.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFreq1.Name = "numFreq1";
            this.numFreq1.Size = new System.Drawing.Size(65, 20);
            this.numFreq1.TabIndex = 44;
            this.numFreq1.ValueChanged += new System.EventHandler(this.numFreq1_ValueChanged);
            // 
            // lblFreq10
            // 
            this.lblFreq10.AutoSize = true;
            this.lblFreq10.Location = new System.Drawing.Point(288, 200);
            this.lblFreq10.Name = "lblFreq10";
            this.lblFreq10.Size = new System.Drawing.Size(75, 13);
            this.lblFreq10.TabIndex = 43;
            this.lblFreq10.Text = "Frequency 10:";
            // 
            // lblFreq9
            // 
            this.lblFreq9.AutoSize = true;
            this.lblFreq9.Location = new System.Drawing.Point(288, 160);
            this.lblFreq9.Name = "lblFreq9";
            this.lblFreq9.Size = new System.Drawing.Size(69, 13);
            this.lblFreq9.TabIndex = 42;
            this.lblFreq9.Text = "Frequency 9:";
            // 
            // lblFreq8
            // 
            this.lblFreq8.AutoSize = true;
            this.lblFreq8.Location = new System.Drawing.Point(288, 123);
            this.lblFreq8.Name = "lblFreq8";
            this.lblFreq8.Size = new System.Drawing.Size(69, 13);
            this.lblFreq8.TabIndex = 41;
            this.lblFreq8.Text = "Frequency 8:";
            // 
            // lblFreq7
            // 
            this.lblFreq7.AutoSize = true;
            this.lblFreq7.Location = new System.Drawing.Point(288, 86);
            this.lblFreq7.Name = "lblFreq7";
            this.lblFreq7.Size = new System.Drawing.Size(69, 13);
            this.lblFreq7.TabIndex = 40;
            this.lblFreq7.Text = "Frequency 7:";
            // 
            // lblFreq6
            // 
            this.lblFreq6.AutoSize = true;
            this.lblFreq6.Location = new System.Drawing.Point(288, 46);
            this.lblFreq6.Name = "lblFreq6";
            this.lblFreq6.Size = new System.Drawing.Size(69, 13);
            this.lblFreq6.TabIndex = 39;
            this.lblFreq6.Text = "Frequency 6:";
            // 
            // lblFreq5
            // 
            this.lblFreq5.AutoSize = true;
            this.lblFreq5.Location = new System.Drawing.Point(6, 200);
            this.lblFreq5.Name = "lblFreq5";
            this.lblFreq5.Size = new System.Drawing.Size(69, 13);
            this.lblFreq5.TabIndex = 38;
            this.lblFreq5.Text = "Frequency 5:";
            // 
            // lblFreq4
            // 
            this.lblFreq4.AutoSize = true;
            this.lblFreq4.Location = new System.Drawing.Point(6, 160);
            this.lblFreq4.Name = "lblFreq4";
            this.lblFreq4.Size = new System.Drawing.Size(69, 13);
            this.lblFreq4.TabIndex = 37;
            this.lblFreq4.Text = "Frequency 4:";
            // 
            // lblFreq3
            // 
            this.lblFreq3.AutoSize = true;
            this.lblFreq3.Location = new System.Drawing.Point(6, 123);
            this.lblFreq3.Name = "lblFreq3";
            this.lblFreq3.Size = new System.Drawing.Size(69, 13);
            this.lblFreq3.TabIndex = 36;
            this.lblFreq3.Text = "Frequency 3:";
            // 
            // lblFreq2
            // 
            this.lblFreq2.AutoSize = true;
            this.lblFreq2.Location = new System.Drawing.Point(6, 86);
            this.lblFreq2.Name = "lblFreq2";
            this.lblFreq2.Size = new System.Drawing.Size(69, 13);
            this.lblFreq2.TabIndex = 35;
            this.lblFreq2.Text = "Frequency 2:";
            // 
            // lblFreq1
            // 
            this.lblFreq1.AutoSize = true;
            this.lblFreq1.Location = new System.Drawing.Point(6, 46);
            this.lblFreq1.Name = "lblFreq1";
            this.lblFreq1.Size = new System.Drawing.Size(69, 13);
            this.lblFreq1.TabIndex = 34;
            this.lblFreq1.Text = "Frequency 1:";
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue2.Location = new System.Drawing.Point(360, 28);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(72, 13);
            this.lblValue2.TabIndex = 23;
            this.lblValue2.Text = "Value in Hz";
            // 
            // lblError2
            // 
            this.lblError2.AutoSize = true;
            this.lblError2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError2.Location = new System.Drawing.Point(438, 28);
            this.lblError2.Name = "lblError2";
            this.lblError2.Size = new System.Drawing.Size(61, 13);
            this.lblError2.TabIndex = 22;
            this.lblError2.Text = "Error in %";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue1.Location = new System.Drawing.Point(78, 28);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(72, 13);
            this.lblValue1.TabIndex = 13;
            this.lblValue1.Text = "Value in Hz";
            // 
            // lblError1
            // 
            this.lblError1.AutoSize = true;
            this.lblError1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError1.Location = new System.Drawing.Point(156, 28);
            this.lblError1.Name = "lblError1";
            this.lblError1.Size = new System.Drawing.Size(61, 13);
            this.lblError1.TabIndex = 12;
            this.lblError1.Text = "Error in %";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(304, 12);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(140, 13);
            this.lblNumber.TabIndex = 2;
            this.lblNumber.Text = "Number of frequency points:";
            this.lblNumber.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Location = new System.Drawing.Point(143, 338);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(150, 23);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "Return to main menu";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnLinStore
            // 
            this.btnLinStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLinStore.Location = new System.Drawing.Point(309, 338);
            this.btnLinStore.Name = "btnLinStore";
            this.btnLinStore.Size = new System.Drawing.Size(75, 23);
            this.btnLinStore.TabIndex = 6;
            this.btnLinStore.Text = "Store";
            this.btnLinStore.UseVisualStyleBackColor = true;
            this.btnLinStore.Click += new System.EventHandler(this.btnLinStore_Click);
            // 
            // btnLinReset
            // 
            this.btnLinReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLinReset.Location = new System.Drawing.Point(405, 338);
            this.btnLinReset.Name = "btnLinReset";
            this.btnLinReset.Size = new System.Drawing.Size(75, 23);
            this.btnLinReset.TabIndex = 7;
            this.btnLinReset.Text = "Reset";
            this.btnLinReset.UseVisualStyleBackColor = true;
            this.btnLinReset.Click += new System.EventHandler(this.btnLinReset_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataToolStripMenuItem,
            this.dBaseImportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(622, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuLoad});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(109, 22);
            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuLoad
            // 
            this.menuLoad.Name = "menuLoad";
            this.menuLoad.Size = new System.Drawing.Size(109, 22);
            this.menuLoad.Text = "Load";
            this.menuLoad.Click += new System.EventHandler(this.menuLoad_Click);
            // 
            // dBaseImportToolStripMenuItem
            // 
            this.dBaseImportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExport});
            this.dBaseImportToolStripMenuItem.Name = "dBaseImportToolStripMenuItem";
            this.dBaseImportToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.dBaseImportToolStripMenuItem.Text = "dBase";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(152, 22);
            this.menuExport.Text = "Open";
            this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // saveData
            // 
            this.saveData.DefaultExt = "csv";
            this.saveData.FileName = "linearization_data";
            this.saveData.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // loadData
            // 
            this.loadData.DefaultExt = "csv";
            this.loadData.FileName = "linearization_data";
            this.loadData.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // frmLinear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 373);
            this.Controls.Add(this.btnLinReset);
            this.Controls.Add(this.btnLinStore);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.grpLinear);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Linearization";
            this.Load += new System.EventHandler(this.frmLinear_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmLinear_Paint);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLinear_FormClosed);
            this.grpLinear.ResumeLayout(false);
            this.grpLinear.PerformLayout();
            this.grpPoints.ResumeLayout(false);
            this.grpPoints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numError10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void frmLinear_Load(object sender, EventArgs e)
        {

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // FormClosed sends the command, whether the form is left by this button or closed in
            // another way.
            this.Close();

            return;
        }

        /// <summary>
        /// Turning the box off disables the whole Frequency Points group, which greys out every row
        /// inside it whatever each row's own Enabled value is. Turning it on restores those values,
        /// so rows that the ValueChanged handlers had disabled stay disabled.
        /// </summary>
        private void chkLinOnOff_CheckedChanged(object sender, EventArgs e)
        {

            if (chkLinOnOff.Checked == false)
            {
                chkLinOnOff.Text = "Lin Off";
                grpPoints.Enabled = false;

            }
            else
            {
                chkLinOnOff.Text = "Lin On";
                grpPoints.Enabled = true;
            }

            return;


        }

        private void frmLinear_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, so leaving through btnReturn_Click sends the command once.
            RS232.send_data(RS232.COM_MODE_RESET, "");


            return;
        }

        /// <summary>
        /// The confirm buttons (hidden) send their row's point as the store sequence does.
        /// </summary>
        private void btnFreq1_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(1);
        }

        private void btnFreq2_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(2);
        }

        private void btnFreq3_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(3);
        }

        private void btnFreq4_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(4);
        }

        private void btnFreq5_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(5);
        }

        private void btnFreq6_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(6);
        }

        private void btnFreq7_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(7);
        }

        private void btnFreq8_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(8);
        }

        private void btnFreq9_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(9);
        }

        private void btnFreq10_Click(object sender, EventArgs e)
        {
            RS232.send_SET_LINEAR_FREQ(10);
        }


        /// <summary>
        /// Sets the text of every frequency and error box to 0, and this method itself sends
        /// nothing over RS232. Frequencies are cleared from row 10 down to row 1. Whenever a row's
        /// ValueChanged handler checks the row after it, that row's text already reads 0, so the
        /// Reset message and the restore from RS232 are not raised.
        /// </summary>
        private void btnLinReset_Click(object sender, EventArgs e)
        {
            numFreq10.Text = (0).ToString();
            numFreq9.Text = (0).ToString();
            numFreq8.Text = (0).ToString();
            numFreq7.Text = (0).ToString();
            numFreq6.Text = (0).ToString();
            numFreq5.Text = (0).ToString();
            numFreq4.Text = (0).ToString();
            numFreq3.Text = (0).ToString();
            numFreq2.Text = (0).ToString();
            numFreq1.Text = (0).ToString();
            numError10.Text = (0).ToString();
            numError9.Text = (0).ToString();
            numError8.Text = (0).ToString();
            numError7.Text = (0).ToString();
            numError6.Text = (0).ToString();
            numError5.Text = (0).ToString();
            numError4.Text = (0).ToString();
            numError3.Text = (0).ToString();
            numError2.Text = (0).ToString();
            numError1.Text = (0).ToString();
        }

        /// <summary>
        /// Validates before storing by walking the neighbouring frequency pairs, 1 and 2 up to 9
        /// and 10, and requiring the earlier one to be strictly smaller. A pair is skipped when the
        /// box after its later member is disabled; per the ValueChanged handlers, that means the
        /// later member is zero and ends the filled rows. Example: 100, 250, 0 with row 4 disabled
        /// passes, because 100 &lt; 250 and the 250/0 pair is skipped. By contrast, 100, 100, 300
        /// fails, because equal values do not count as ascending.
        /// </summary>
        private void btnLinStore_Click(object sender, EventArgs e)
        {
            bool ascending = false;

            // Convert.ToSingle parses the box text with the current culture, so text that is not a
            // number throws here, before any store dialog is created.
            if (Convert.ToSingle(numFreq1.Text) < Convert.ToSingle(numFreq2.Text) || !numFreq3.Enabled)
            {
                if (Convert.ToSingle(numFreq2.Text) < Convert.ToSingle(numFreq3.Text) || !numFreq4.Enabled)
                {
                    if (Convert.ToSingle(numFreq3.Text) < Convert.ToSingle(numFreq4.Text) || !numFreq5.Enabled)
                    {
                        if (Convert.ToSingle(numFreq4.Text) < Convert.ToSingle(numFreq5.Text) || !numFreq6.Enabled)
                        {
                            if (Convert.ToSingle(numFreq5.Text) < Convert.ToSingle(numFreq6.Text) || !numFreq7.Enabled)
                            {
                                if (Convert.ToSingle(numFreq6.Text) < Convert.ToSingle(numFreq7.Text) || !numFreq8.Enabled)
                                {
                                    if (Convert.ToSingle(numFreq7.Text) < Convert.ToSingle(numFreq8.Text) || !numFreq9.Enabled)
                                    {
                                        if (Convert.ToSingle(numFreq8.Text) < Convert.ToSingle(numFreq9.Text) || !numFreq10.Enabled)
                                        {
                                            // Frequency 10 has no row after it that could be
                                            // disabled, so this last test checks for a zero value
                                            // instead.
                                            if (Convert.ToSingle(numFreq9.Text) < Convert.ToSingle(numFreq10.Text) || Convert.ToSingle(numFreq10.Text) == 0)
                                            {
                                                ascending = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A failed check leaves every row as entered and opens no store dialog.
            if (!ascending)
            {
                MessageBox.Show("Please enter the values in ascending order", "Frequency Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A new store dialog is built each time, so no progress state carries over from an
            // earlier store; the earlier one is disposed. The cancel text is set only after
            // ShowDialog returns, once the modal dialog has closed.
            _frmLinStore.Dispose();
            _frmLinStore = new frmLinStore();
            // The progress bar is reset before ShowDialog because ShowDialog blocks until the user
            // closes the dialog.
            _frmLinStore.resetProgressBarValue();
            _frmLinStore.ShowDialog(this);
            _frmLinStore.setBtnCancelText("Cancel");
        }

        /// <summary>
        /// Keeps the rows filled from the top. A nonzero frequency 1 enables the frequency and
        /// error boxes of row 2. Setting it to zero disables row 2 only when frequency 2 already
        /// reads zero; otherwise a message points to Reset and the text is set back from
        /// RS232.getLinearFreq1. Example: with 100 and 250 entered, changing 100 to 0 brings the
        /// message, while clearing row 2 first and then row 1 is accepted. Only the next row is
        /// changed; rows further down keep their state.
        /// </summary>
        private void numFreq1_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq1.Text)) != 0)
            {
                numError2.Enabled = true;
                numFreq2.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq2.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    // The restored text comes from RS232.getLinearFreq1, not from the value the
                    // box held before the edit.
                    numFreq1.Text = RS232.getLinearFreq1().ToString();
                }
                else
                {
                    numFreq2.Enabled = false;
                    numError2.Enabled = false;
                }
            }



        }
        /// <summary>
        /// Same rule one row down: frequency 2 opens row 3 and can return to zero only once
        /// frequency 3 reads zero.
        /// </summary>
        private void numFreq2_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq2.Text)) != 0)
            {
                numError3.Enabled = true;
                numFreq3.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq3.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq2.Text = RS232.getLinearFreq2().ToString();
                }
                else
                {
                    numFreq3.Enabled = false;
                    numError3.Enabled = false;
                }
            }

        }
        /// <summary>
        /// Frequency 3 opens row 4; a nonzero frequency 4 blocks clearing it, and the text is
        /// restored from RS232.getLinearFreq3.
        /// </summary>
        private void numFreq3_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq3.Text)) != 0)
            {
                numError4.Enabled = true;
                numFreq4.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq4.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq3.Text = RS232.getLinearFreq3().ToString();
                }
                else
                {
                    numFreq4.Enabled = false;
                    numError4.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Frequency 4 opens row 5 and is restored from RS232.getLinearFreq4 when row 5 still holds
        /// a nonzero frequency.
        /// </summary>
        private void numFreq4_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq4.Text)) != 0)
            {
                numError5.Enabled = true;
                numFreq5.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq5.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq4.Text = RS232.getLinearFreq4().ToString();
                }
                else
                {
                    numFreq5.Enabled = false;
                    numError5.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Frequency 5 opens row 6, the first row of the second column, with the same zero rule
        /// against frequency 6.
        /// </summary>
        private void numFreq5_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq5.Text)) != 0)
            {
                numError6.Enabled = true;
                numFreq6.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq6.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq5.Text = RS232.getLinearFreq5().ToString();
                }
                else
                {
                    numFreq6.Enabled = false;
                    numError6.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Frequency 6 opens row 7; clearing it is refused while frequency 7 is nonzero.
        /// </summary>
        private void numFreq6_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq6.Text)) != 0)
            {
                numError7.Enabled = true;
                numFreq7.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq7.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq6.Text = RS232.getLinearFreq6().ToString();
                }
                else
                {
                    numFreq7.Enabled = false;
                    numError7.Enabled = false;
                }
            }
        }
        private void btnShowValues_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Frequency 7 opens row 8 and is restored from RS232.getLinearFreq7 when clearing is
        /// refused.
        /// </summary>
        private void numFreq7_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq7.Text)) != 0)
            {
                numError8.Enabled = true;
                numFreq8.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq8.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq7.Text = RS232.getLinearFreq7().ToString();
                }
                else
                {
                    numFreq8.Enabled = false;
                    numError8.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Frequency 8 opens row 9 under the same rule against frequency 9.
        /// </summary>
        private void numFreq8_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq8.Text)) != 0)
            {
                numError9.Enabled = true;
                numFreq9.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq9.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq8.Text = RS232.getLinearFreq8().ToString();
                }
                else
                {
                    numFreq9.Enabled = false;
                    numError9.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Last link of the chain: frequency 9 opens row 10. Frequency 10 has no ValueChanged
        /// handler, so its value opens or closes no further row.
        /// </summary>
        private void numFreq9_ValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToSingle(numFreq9.Text)) != 0)
            {
                numError10.Enabled = true;
                numFreq10.Enabled = true;
            }
            else
            {
                if ((Convert.ToSingle(numFreq10.Text)) != 0)
                {
                    MessageBox.Show("Reset the values over button RESET please");
                    numFreq9.Text = RS232.getLinearFreq9().ToString();
                }
                else
                {
                    numFreq10.Enabled = false;
                    numError10.Enabled = false;
                }
            }
        }

        private void grpPoints_Enter(object sender, EventArgs e)
        {

        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            if (saveData.ShowDialog() == DialogResult.OK)
            {
                StreamWriter file = new StreamWriter(saveData.FileName);
                file.Write("Frequency"); file.Write(","); file.Write("Error");
                file.WriteLine();
                NumberFormatInfo myNFI = new NumberFormatInfo();
                myNFI.CurrencyGroupSeparator = ".";
                // Frequencies keep their two decimal places and errors their three.
                file.Write(numFreq1.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError1.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq2.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError2.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq3.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError3.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq4.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError4.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq5.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError5.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq6.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError6.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq7.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError7.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq8.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError8.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq9.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError9.Value.ToString("F3", myNFI));
                file.WriteLine();
                file.Write(numFreq10.Value.ToString("F2", myNFI)); file.Write(","); file.Write(numError10.Value.ToString("F3", myNFI));
                file.WriteLine();
                // Closing the writer flushes the buffered lines to the file.
                file.Close();
            }
        }

        /// <summary>
        /// Expects the header line followed by ten data lines. If a line is missing, ReadLine
        /// returns null and Split throws. If a line has no comma, indexing helper[1] throws. In
        /// both cases the error is shown, the finally block still closes the file, and points read
        /// before the failing line keep their new values.
        /// </summary>
        private void menuLoad_Click(object sender, EventArgs e)
        {
            if (loadData.ShowDialog() == DialogResult.OK)
            {
                StreamReader file = new StreamReader(loadData.FileName);
                // Splitting with StringSplitOptions.None keeps empty fields, so a line such as
                // ",5" yields an empty frequency text rather than a shorter array.
                string[] separator = new string[1] { "," };
                // The file holds dot decimals, which become the current culture's separator.
                string point = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                try
                {
                    // The header line is read and dropped without any check of its content.
                    file.ReadLine();

                    String[] helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    // Example: in a culture whose decimal separator is a comma, 1234.50 becomes
                    // 1234,50 before it reaches the box.
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    // Text is assigned rather than Value, so the box receives the converted string
                    // exactly as read from the file.
                    this.numFreq1.Text = helper[0];
                    this.numError1.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq2.Text = helper[0];
                    this.numError2.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq3.Text = helper[0];
                    this.numError3.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq4.Text = helper[0];
                    this.numError4.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq5.Text = helper[0];
                    this.numError5.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq6.Text = helper[0];
                    this.numError6.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq7.Text = helper[0];
                    this.numError7.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq8.Text = helper[0];
                    this.numError8.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq9.Text = helper[0];
                    this.numError9.Text = helper[1];

                    helper = file.ReadLine().Split(separator, StringSplitOptions.None);
                    helper[0] = helper[0].Replace(".", point);
                    helper[1] = helper[1].Replace(".", point);
                    this.numFreq10.Text = helper[0];
                    this.numError10.Text = helper[1];
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error: " + exception.Message);
                }
                finally
                {
                    file.Close();
                }

            }
        }

        private void frmLinear_Paint(object sender, PaintEventArgs e)
        {
        }

        private void adsConnection_InfoMessage(object sender, Advantage.Data.Provider.AdsInfoMessageEventArgs e)
        {

        }

        /// <summary>
        /// Sets the ten frequency boxes through Value, in order from 1 to 10. A change raises
        /// ValueChanged, so row enabling follows each assignment. A value outside a box's 0 to 5000
        /// range throws from the Value setter and leaves the later boxes unchanged. Row N's handler
        /// reads row N+1 before that row is updated. So passing zero for a row whose next row still
        /// shows an older nonzero value brings the Reset message and the restore from RS232.
        /// </summary>
        public void setNumFreq(decimal numFreq1,
                               decimal numFreq2,
                               decimal numFreq3,
                               decimal numFreq4,
                               decimal numFreq5,
                               decimal numFreq6,
                               decimal numFreq7,
                               decimal numFreq8,
                               decimal numFreq9,
                               decimal numFreq10)
        {
            this.numFreq1.Value = numFreq1;
            this.numFreq2.Value = numFreq2;
            this.numFreq3.Value = numFreq3;
            this.numFreq4.Value = numFreq4;
            this.numFreq5.Value = numFreq5;
            this.numFreq6.Value = numFreq6;
            this.numFreq7.Value = numFreq7;
            this.numFreq8.Value = numFreq8;
            this.numFreq9.Value = numFreq9;
            this.numFreq10.Value = numFreq10;
        }

        /// <summary>
        /// Turns each point's factor into its percent deviation from averageKFactor, computed as (k
        /// - average) * 100 / average, and writes it to the matching error box. Example: k = 1.05
        /// with an average of 1.00 gives 5, and k = 0.98 gives -2. An averageKFactor of zero with a
        /// nonzero factor throws DivideByZeroException. A result outside the boxes' -20 to 20 range
        /// throws from the Value setter, and the later boxes keep their values.
        /// </summary>
        public void setNumError(decimal numKFactor1,
                        decimal numKFactor2,
                        decimal numKFactor3,
                        decimal numKFactor4,
                        decimal numKFactor5,
                        decimal numKFactor6,
                        decimal numKFactor7,
                        decimal numKFactor8,
                        decimal numKFactor9,
                        decimal numKFactor10,
                        decimal averageKFactor)
        {
            // A zero factor would compute to -100, outside the error range, so it is written as 0
            // instead.
            if (numKFactor1 != 0)
            {
                this.numError1.Value = (((numKFactor1 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError1.Value = (0);

            if (numKFactor2 != 0)
            {
                this.numError2.Value = (((numKFactor2 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError2.Value = (0);

            if (numKFactor3 != 0)
            {
                this.numError3.Value = (((numKFactor3 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError3.Value = (0);

            if (numKFactor4 != 0)
            {
                this.numError4.Value = (((numKFactor4 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError4.Value = (0);

            if (numKFactor5 != 0)
            {
                this.numError5.Value = (((numKFactor5 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError5.Value = (0);

            if (numKFactor6 != 0)
            {
                this.numError6.Value = (((numKFactor6 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError6.Value = (0);

            if (numKFactor7 != 0)
            {
                this.numError7.Value = (((numKFactor7 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError7.Value = (0);

            if (numKFactor8 != 0)
            {
                this.numError8.Value = (((numKFactor8 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError8.Value = (0);

            if (numKFactor9 != 0)
            {
                this.numError9.Value = (((numKFactor9 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError9.Value = (0);

            if (numKFactor10 != 0)
            {
                this.numError10.Value = (((numKFactor10 - averageKFactor) * 100) / averageKFactor);
            }
            else this.numError10.Value = (0);
        }

        /// <summary>
        /// The dBase Open menu item only shows this message and changes nothing on the form.
        /// </summary>
        private void menuExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show("For internal purposes only");
        }
    }
}
