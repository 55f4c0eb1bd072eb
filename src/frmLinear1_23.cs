/*
 * Shows a dialog holding a table of ten frequency points, each a whole number of hertz with an
 * error percentage, and passes each row to the RS232 class when that row's confirm button is
 * clicked. The constructor builds the controls. It then hands every frequency box, every error box
 * and the confirm buttons of rows 2 to 10 to RS232 initializers. Each row handler turns its two
 * boxes into an eight-character payload and checks the frequency against the neighbouring rows.
 * Only when the checks pass does it call the row's RS232 setter and send the payload with the
 * row's command code. Accepting a nonzero row enables the next row's confirm button and accepting
 * a zero row disables it, which steers entry from the top row downward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Advantage.Data.Provider;
using System.Transactions;

#pragma warning disable 108

namespace EasyControl {
    /// <summary>
    /// Holds no values of its own beyond its controls. Accepted frequencies go to RS232 setters,
    /// and rejected edits are undone from RS232 getters.
    /// </summary>
    public class frmLinear1_23 : Form {

        /// <summary>
        /// Row N of the table is made of numFreqN, numErrorN, btnFreqN and lblFreqN. Rows 1 to 5
        /// sit in the left half of grpPoints and rows 6 to 10 in the right half, at the same
        /// heights, so row 1 lines up with row 6.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numFreq2;
        private System.Windows.Forms.Button btnFreq10;
        private System.Windows.Forms.Button btnFreq9;
        private System.Windows.Forms.Button btnFreq8;
        private System.Windows.Forms.Button btnFreq7;
        private System.Windows.Forms.Button btnFreq6;
        private System.Windows.Forms.Button btnFreq5;
        private System.Windows.Forms.Button btnFreq4;
        private System.Windows.Forms.Button btnFreq3;
        private System.Windows.Forms.Button btnFreq2;
        private System.Windows.Forms.Button btnFreq1;
        private System.Windows.Forms.NumericUpDown numFreq1;
        private System.Windows.Forms.Label lblFreq10;
        private System.Windows.Forms.Label lblFreq9;
        private System.Windows.Forms.Label lblFreq8;
        private System.Windows.Forms.Label lblFreq7;
        private System.Windows.Forms.Label lblFreq6;
        private System.Windows.Forms.Label lblFreq5;
        private System.Windows.Forms.Label lblFreq4;
        private System.Windows.Forms.Label lblFreq3;
        private System.Windows.Forms.Label lblFreq2;
        private System.Windows.Forms.Label lblFreq1;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblError2;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.NumericUpDown numError9;
        private System.Windows.Forms.NumericUpDown numFreq9;
        private System.Windows.Forms.NumericUpDown numError8;
        private System.Windows.Forms.NumericUpDown numFreq8;
        private System.Windows.Forms.NumericUpDown numError7;
        private System.Windows.Forms.NumericUpDown numError10;
        private System.Windows.Forms.NumericUpDown numFreq10;
        private System.Windows.Forms.NumericUpDown numFreq7;
        private System.Windows.Forms.NumericUpDown numError6;
        private System.Windows.Forms.NumericUpDown numFreq6;
        private System.Windows.Forms.NumericUpDown numError5;
        private System.Windows.Forms.NumericUpDown numFreq5;
        private System.Windows.Forms.NumericUpDown numError4;
        private System.Windows.Forms.NumericUpDown numFreq4;
        private System.Windows.Forms.NumericUpDown numError3;
        private System.Windows.Forms.NumericUpDown numFreq3;
        private System.Windows.Forms.NumericUpDown numError2;
        private System.Windows.Forms.NumericUpDown numError1;
        private System.Windows.Forms.Label lblError1;
        private System.Windows.Forms.Button btnReturn;
        /// <summary>
        /// grpPoints holds every row control and the four column headings, and is itself placed
        /// inside grpLinear; only btnReturn and grpLinear sit directly on the form.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPoints;
        private System.Windows.Forms.GroupBox grpLinear;
        /// <summary>
        /// Designer container for non-control components. Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent has to run first because the RS232 initializers receive the control
        /// fields, which stay null until it creates them. btnFreq1 is the only confirm button not
        /// passed on. In the designer it starts enabled while buttons 2 to 10 start disabled, so
        /// row 1 is where the enable chain begins.
        /// </summary>
        public frmLinear1_23() {
            InitializeComponent();
            RS232.initNumLinearFreq1_23_1(numFreq1);
            RS232.initNumLinearError1_23_1(numError1);
            RS232.initNumLinearFreq1_23_2(numFreq2);
            RS232.initNumLinearError1_23_2(numError2);
            RS232.initNumLinearFreq1_23_3(numFreq3);
            RS232.initNumLinearError1_23_3(numError3);
            RS232.initNumLinearFreq1_23_4(numFreq4);
            RS232.initNumLinearError1_23_4(numError4);
            RS232.initNumLinearFreq1_23_5(numFreq5);
            RS232.initNumLinearError1_23_5(numError5);
            RS232.initNumLinearFreq1_23_6(numFreq6);
            RS232.initNumLinearError1_23_6(numError6);
            RS232.initNumLinearFreq1_23_7(numFreq7);
            RS232.initNumLinearError1_23_7(numError7);
            RS232.initNumLinearFreq1_23_8(numFreq8);
            RS232.initNumLinearError1_23_8(numError8);
            RS232.initNumLinearFreq1_23_9(numFreq9);
            RS232.initNumLinearError1_23_9(numError9);
            RS232.initNumLinearFreq1_23_10(numFreq10);
            RS232.initNumLinearError1_23_10(numError10);
            RS232.initBtnFreq1_23_2(btnFreq2);
            RS232.initBtnFreq1_23_3(btnFreq3);
            RS232.initBtnFreq1_23_4(btnFreq4);
            RS232.initBtnFreq1_23_5(btnFreq5);
            RS232.initBtnFreq1_23_6(btnFreq6);
            RS232.initBtnFreq1_23_7(btnFreq7);
            RS232.initBtnFreq1_23_8(btnFreq8);
            RS232.initBtnFreq1_23_9(btnFreq9);
            RS232.initBtnFreq1_23_10(btnFreq10);
        }

        /// <summary>
        /// base.Dispose releases the form's child controls. This override adds only the components
        /// container, and only on an explicit Dispose (disposing true), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Frequency boxes keep zero decimal places, a minimum of 0 and a maximum of 5000, so the
        /// rounded value never needs more than four digits in the payload. Error boxes use one
        /// decimal place and decimals built from bit arrays: {1,0,0,65536} is 0.1 (scale 1 in the
        /// flags word) and {9,0,0,-2147483648} is -9 (sign bit set). This gives a range of -9.0 to
        /// 9.0 in steps of 0.1. BeginInit and EndInit bracket the boxes so range checks wait until
        /// all their properties are set.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinear1_23));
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
            this.numError9 = new System.Windows.Forms.NumericUpDown();
            this.numFreq9 = new System.Windows.Forms.NumericUpDown();
            this.numError8 = new System.Windows.Forms.NumericUpDown();
            this.numFreq8 = new System.Windows.Forms.NumericUpDown();
            this.numError7 = new System.Windows.Forms.NumericUpDown();
            this.numError10 = new System.Windows.Forms.NumericUpDown();
            this.numFreq10 = new System.Windows.Forms.NumericUpDown();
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
            this.numError1 = new System.Windows.Forms.NumericUpDown();
            this.lblError1 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.grpPoints = new System.Windows.Forms.GroupBox();
            this.grpLinear = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq10)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.numError1)).BeginInit();
            this.grpPoints.SuspendLayout();
            this.grpLinear.SuspendLayout();
            this.SuspendLayout();
            // 
            // numFreq2
            // 
            this.numFreq2.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq2.Location = new System.Drawing.Point(81, 84);
            this.numFreq2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq2.Name = "numFreq2";
            this.numFreq2.Size = new System.Drawing.Size(65, 20);
            this.numFreq2.TabIndex = 74;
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
            this.btnFreq1.Click += new System.EventHandler(this.btnFreq1_Click);
            // 
            // numFreq1
            // 
            this.numFreq1.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq1.Location = new System.Drawing.Point(81, 44);
            this.numFreq1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq1.Name = "numFreq1";
            this.numFreq1.Size = new System.Drawing.Size(65, 20);
            this.numFreq1.TabIndex = 44;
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
            // numError9
            // 
            this.numError9.BackColor = System.Drawing.SystemColors.Control;
            this.numError9.DecimalPlaces = 1;
            this.numError9.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError9.Location = new System.Drawing.Point(441, 158);
            this.numError9.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError9.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError9.Name = "numError9";
            this.numError9.Size = new System.Drawing.Size(58, 20);
            this.numError9.TabIndex = 89;
            // 
            // numFreq9
            // 
            this.numFreq9.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq9.Location = new System.Drawing.Point(363, 158);
            this.numFreq9.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq9.Name = "numFreq9";
            this.numFreq9.Size = new System.Drawing.Size(65, 20);
            this.numFreq9.TabIndex = 88;
            // 
            // numError8
            // 
            this.numError8.BackColor = System.Drawing.SystemColors.Control;
            this.numError8.DecimalPlaces = 1;
            this.numError8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError8.Location = new System.Drawing.Point(441, 121);
            this.numError8.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError8.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError8.Name = "numError8";
            this.numError8.Size = new System.Drawing.Size(58, 20);
            this.numError8.TabIndex = 87;
            // 
            // numFreq8
            // 
            this.numFreq8.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq8.Location = new System.Drawing.Point(363, 121);
            this.numFreq8.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq8.Name = "numFreq8";
            this.numFreq8.Size = new System.Drawing.Size(65, 20);
            this.numFreq8.TabIndex = 86;
            // 
            // numError7
            // 
            this.numError7.BackColor = System.Drawing.SystemColors.Control;
            this.numError7.DecimalPlaces = 1;
            this.numError7.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError7.Location = new System.Drawing.Point(441, 84);
            this.numError7.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError7.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError7.Name = "numError7";
            this.numError7.Size = new System.Drawing.Size(58, 20);
            this.numError7.TabIndex = 85;
            // 
            // numError10
            // 
            this.numError10.BackColor = System.Drawing.SystemColors.Control;
            this.numError10.DecimalPlaces = 1;
            this.numError10.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError10.Location = new System.Drawing.Point(441, 198);
            this.numError10.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError10.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError10.Name = "numError10";
            this.numError10.Size = new System.Drawing.Size(58, 20);
            this.numError10.TabIndex = 91;
            // 
            // numFreq10
            // 
            this.numFreq10.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq10.Location = new System.Drawing.Point(363, 198);
            this.numFreq10.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq10.Name = "numFreq10";
            this.numFreq10.Size = new System.Drawing.Size(65, 20);
            this.numFreq10.TabIndex = 90;
            // 
            // numFreq7
            // 
            this.numFreq7.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq7.Location = new System.Drawing.Point(363, 84);
            this.numFreq7.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq7.Name = "numFreq7";
            this.numFreq7.Size = new System.Drawing.Size(65, 20);
            this.numFreq7.TabIndex = 84;
            // 
            // numError6
            // 
            this.numError6.BackColor = System.Drawing.SystemColors.Control;
            this.numError6.DecimalPlaces = 1;
            this.numError6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError6.Location = new System.Drawing.Point(441, 44);
            this.numError6.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError6.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError6.Name = "numError6";
            this.numError6.Size = new System.Drawing.Size(58, 20);
            this.numError6.TabIndex = 83;
            // 
            // numFreq6
            // 
            this.numFreq6.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq6.Location = new System.Drawing.Point(363, 44);
            this.numFreq6.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq6.Name = "numFreq6";
            this.numFreq6.Size = new System.Drawing.Size(65, 20);
            this.numFreq6.TabIndex = 82;
            // 
            // numError5
            // 
            this.numError5.BackColor = System.Drawing.SystemColors.Control;
            this.numError5.DecimalPlaces = 1;
            this.numError5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError5.Location = new System.Drawing.Point(159, 198);
            this.numError5.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError5.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError5.Name = "numError5";
            this.numError5.Size = new System.Drawing.Size(58, 20);
            this.numError5.TabIndex = 81;
            // 
            // numFreq5
            // 
            this.numFreq5.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq5.Location = new System.Drawing.Point(81, 198);
            this.numFreq5.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq5.Name = "numFreq5";
            this.numFreq5.Size = new System.Drawing.Size(65, 20);
            this.numFreq5.TabIndex = 80;
            // 
            // numError4
            // 
            this.numError4.BackColor = System.Drawing.SystemColors.Control;
            this.numError4.DecimalPlaces = 1;
            this.numError4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError4.Location = new System.Drawing.Point(159, 158);
            this.numError4.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError4.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError4.Name = "numError4";
            this.numError4.Size = new System.Drawing.Size(58, 20);
            this.numError4.TabIndex = 79;
            // 
            // numFreq4
            // 
            this.numFreq4.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq4.Location = new System.Drawing.Point(81, 158);
            this.numFreq4.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq4.Name = "numFreq4";
            this.numFreq4.Size = new System.Drawing.Size(65, 20);
            this.numFreq4.TabIndex = 78;
            // 
            // numError3
            // 
            this.numError3.BackColor = System.Drawing.SystemColors.Control;
            this.numError3.DecimalPlaces = 1;
            this.numError3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError3.Location = new System.Drawing.Point(159, 120);
            this.numError3.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError3.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError3.Name = "numError3";
            this.numError3.Size = new System.Drawing.Size(58, 20);
            this.numError3.TabIndex = 77;
            // 
            // numFreq3
            // 
            this.numFreq3.BackColor = System.Drawing.SystemColors.Window;
            this.numFreq3.Location = new System.Drawing.Point(81, 120);
            this.numFreq3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numFreq3.Name = "numFreq3";
            this.numFreq3.Size = new System.Drawing.Size(65, 20);
            this.numFreq3.TabIndex = 76;
            // 
            // numError2
            // 
            this.numError2.BackColor = System.Drawing.SystemColors.Control;
            this.numError2.DecimalPlaces = 1;
            this.numError2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError2.Location = new System.Drawing.Point(159, 84);
            this.numError2.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError2.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError2.Name = "numError2";
            this.numError2.Size = new System.Drawing.Size(58, 20);
            this.numError2.TabIndex = 75;
            // 
            // numError1
            // 
            this.numError1.BackColor = System.Drawing.SystemColors.Control;
            this.numError1.DecimalPlaces = 1;
            this.numError1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numError1.Location = new System.Drawing.Point(159, 44);
            this.numError1.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numError1.Minimum = new decimal(new int[] { 9, 0, 0, -2147483648 });
            this.numError1.Name = "numError1";
            this.numError1.Size = new System.Drawing.Size(58, 20);
            this.numError1.TabIndex = 45;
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
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Location = new System.Drawing.Point(231, 343);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(150, 23);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "Return to main menu";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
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
            // 
            // grpLinear
            // 
            this.grpLinear.Controls.Add(this.grpPoints);
            this.grpLinear.Location = new System.Drawing.Point(12, 12);
            this.grpLinear.Name = "grpLinear";
            this.grpLinear.Size = new System.Drawing.Size(593, 325);
            this.grpLinear.TabIndex = 9;
            this.grpLinear.TabStop = false;
            this.grpLinear.Text = "Linearization";
            // 
            // frmLinear1_23
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 371);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.grpLinear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinear1_23";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Linearization";
            ((System.ComponentModel.ISupportInitialize)(this.numFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numError10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFreq10)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.numError1)).EndInit();
            this.grpPoints.ResumeLayout(false);
            this.grpPoints.PerformLayout();
            this.grpLinear.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Aktionen

        /// <summary>
        /// Sends RS232.COM_MODE_RESET with an empty payload first, then closes the form.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e) {
            RS232.send_data(RS232.COM_MODE_RESET, "");
            this.Close();
        }

        /// <summary>
        /// Builds an 8-character payload: 4 frequency digits followed by 4 error characters. For
        /// example, 250 Hz and +2.5 % gives "0250+2.5". The error is taken as the box shows it, with
        /// its one decimal place, so it fits the field. The decimal separator comes from the
        /// current culture, because ToString is called without a format provider. Nothing is sent
        /// or stored when a check fails.
        /// </summary>
        private void btnFreq1_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            // The four-character template is overwritten from the right by the rounded digits, so
            // the zeros that remain on the left act as padding.
            string buffFreq1 = "0000";
            // Both sign branches below overwrite the three characters after the sign, so the
            // template's own comma and zeros never reach the payload while the error has one
            // integer digit.
            string buffError1 = "+0,0";

            // Decimal.Round without a mode rounds halves to even, so 250.5 would become "250" and
            // 251.5 "252". Convert.ToInt32 before the setter rounds the same way, so the stored
            // and sent numbers agree.
            stfreqtemp = Convert.ToString(Decimal.Round(numFreq1.Value));
            // "F" plus DecimalPlaces gives "F1": 0.5 becomes "0.5", -0.5 becomes "-0.5" and 0
            // becomes "0.0".
            sttolError = numError1.Value.ToString("F" + numError1.DecimalPlaces);

            // Writes the rounded text back into the box so the user sees the whole number that
            // goes into the payload.
            numFreq1.Text = stfreqtemp;
            // Remove then Insert at 4 minus the length pads on the left. For example, "75" has
            // length 2, so Remove(2, 2) leaves "00" and Insert gives "0075". A value of 10000 or
            // more would make the start index negative, so this step relies on the box's 5000
            // maximum.
            buffFreq1 = buffFreq1.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq1 = buffFreq1.Insert(4 - stfreqtemp.Length, stfreqtemp);

            // A positive or zero error keeps the template's '+' at index 0 and replaces the three
            // characters after it, so "0.5" becomes "+0.5". A negative error brings its own '-'
            // and replaces all four, giving "-0.5". Both results stay four characters long only
            // while the value has a single integer digit, as the ±9 range keeps it.
            if ((numError1.Value >= 0)) {
                buffError1 = buffError1.Remove(1, sttolError.Length);
                buffError1 = buffError1.Insert(1, sttolError);
            } else {
                buffError1 = buffError1.Remove(0, sttolError.Length);
                buffError1 = buffError1.Insert(0, sttolError);
            }

            // Inserting into the empty string at 0 and then at 4 is plain concatenation: "0075"
            // and "-0.5" give "0075-0.5".
            stfreq = stfreq.Insert(0, buffFreq1);
            stfreq = stfreq.Insert(4, buffError1);

            // The zero test uses the padded rounded text. Row 1 has no lower neighbour, so a
            // nonzero value is checked only against row 2.
            if (buffFreq1 != "0000") {
                // Row 1 = 300 with row 2 = 250 is rejected, and equal values are rejected too. Row
                // 1 = 300 with row 2 = 0 passes, because a zero row 2 is not compared.
                if (numFreq1.Value >= numFreq2.Value) {
                    if (numFreq2.Value != 0) {
                        MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                        // Only the frequency box is restored, from RS232.getLinearFreq1(); the
                        // error box keeps its edited value. The return skips setLinearFreq1 and
                        // send_data.
                        numFreq1.Text = RS232.getLinearFreq1().ToString("G");
                        return;
                    }
                }

                // Accepting a nonzero frequency makes row 2 available for confirmation.
                btnFreq2.Enabled = true;
            } else {
                // A zero row 1 is accepted only when row 2 is already zero, so this confirm cannot
                // leave a zero directly above a nonzero row.
                if (numFreq2.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq1.Text = RS232.getLinearFreq1().ToString("G");
                    return;
                }

                // With row 1 at zero, row 2's confirm button is turned off again.
                btnFreq2.Enabled = false;
            }

            // Reached only after every check has passed. The value is stored before the payload is
            // sent.
            RS232.setLinearFreq1(Convert.ToInt32(numFreq1.Value));

            // Each row has its own command code, one higher than the previous row's, ending at
            // SET_LINEAR_FREQ10 for row 10.
            RS232.send_data(RS232.SET_LINEAR_FREQ1, stfreq);
        }

        /// <summary>
        /// Builds the payload the same way as row 1. A nonzero row 2 must lie strictly between row
        /// 1 and row 3, and a zero row 3 counts as an open upper end. For example, with row 1 = 250
        /// and row 3 = 0, a row 2 of 400 passes and enables btnFreq3, while 200 fails.
        /// </summary>
        private void btnFreq2_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq2 = "0000";
            string buffError2 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq2.Value));
            sttolError = numError2.Value.ToString("F" + numError2.DecimalPlaces);

            numFreq2.Text = stfreqtemp;
            buffFreq2 = buffFreq2.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq2 = buffFreq2.Insert(4 - stfreqtemp.Length, stfreqtemp);
            
            if ((numError2.Value >= 0)) {
                buffError2 = buffError2.Remove(1, sttolError.Length);
                buffError2 = buffError2.Insert(1, sttolError);
            } else {
                buffError2 = buffError2.Remove(0, sttolError.Length);
                buffError2 = buffError2.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq2);
            stfreq = stfreq.Insert(4, buffError2);
            
            if (buffFreq2 != "0000") {
                // Here the whole range test sits in one condition, and the rejection is the else
                // branch rather than an early test as in row 1.
                if ((numFreq2.Value > numFreq1.Value) && ((numFreq2.Value < numFreq3.Value) || (numFreq3.Value == 0))) {
                    btnFreq3.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq2.Text = RS232.getLinearFreq2().ToString();
                    return;
                }
            }
            else {
                // Zero is allowed in row 2 only while row 3 is zero, which keeps the zeros at the
                // bottom of the table.
                if (numFreq3.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq2.Text = RS232.getLinearFreq2().ToString();
                    return;
                }

                btnFreq3.Enabled = false;
            }

            // Stored and sent only on the accepting paths; both rejection branches return before
            // this point.
            RS232.setLinearFreq2(Convert.ToInt32(numFreq2.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ2, stfreq);
        }

        /// <summary>
        /// Same pattern shifted one row down, with row 2 as the lower neighbour and row 4 as the
        /// upper one. With row 2 = 400 and row 4 = 900, a row 3 of 650 passes, while 900 fails
        /// because equality on either side is rejected.
        /// </summary>
        private void btnFreq3_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq3 = "0000";
            string buffError3 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq3.Value));
            sttolError = numError3.Value.ToString("F" + numError3.DecimalPlaces);

            numFreq3.Text = stfreqtemp;
            buffFreq3 = buffFreq3.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq3 = buffFreq3.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError3.Value >= 0)) {
                buffError3 = buffError3.Remove(1, sttolError.Length);
                buffError3 = buffError3.Insert(1, sttolError);
            } else {
                buffError3 = buffError3.Remove(0, sttolError.Length);
                buffError3 = buffError3.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq3);
            stfreq = stfreq.Insert(4, buffError3);
            
            if (buffFreq3 != "0000") {
                // Both bounds are strict. A zero row 4 removes the upper bound, so the last filled
                // row only has to exceed the one above it.
                if ((numFreq3.Value > numFreq2.Value) && ((numFreq3.Value < numFreq4.Value) || (numFreq4.Value == 0))) {
                    btnFreq4.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq3.Text = RS232.getLinearFreq3().ToString();
                    return;
                }
            }
            else {
                // Confirming zero while row 4 still holds a value is refused and row 3's box is
                // reset from getLinearFreq3().
                if (numFreq4.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq3.Text = RS232.getLinearFreq3().ToString();
                    return;
                }

                btnFreq4.Enabled = false;
            }

            RS232.setLinearFreq3(Convert.ToInt32(numFreq3.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ3, stfreq);
        }

        /// <summary>
        /// Same pattern for row 4, between rows 3 and 5. As an example of a negative error, 1200 Hz
        /// with -1.5 % gives "1200" plus "-1.5", so the payload is "1200-1.5".
        /// </summary>
        private void btnFreq4_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq4 = "0000";
            string buffError4 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq4.Value));
            sttolError = numError4.Value.ToString("F" + numError4.DecimalPlaces);

            numFreq4.Text = stfreqtemp;
            buffFreq4 = buffFreq4.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq4 = buffFreq4.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError4.Value >= 0)) {
                buffError4 = buffError4.Remove(1, sttolError.Length);
                buffError4 = buffError4.Insert(1, sttolError);
            } else {
                buffError4 = buffError4.Remove(0, sttolError.Length);
                buffError4 = buffError4.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq4);
            stfreq = stfreq.Insert(4, buffError4);

            if (buffFreq4 != "0000") {
                // Row 4 must exceed row 3 and stay below row 5 unless row 5 is zero.
                if ((numFreq4.Value > numFreq3.Value) && ((numFreq4.Value < numFreq5.Value) || (numFreq5.Value == 0))) {
                    btnFreq5.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq4.Text = RS232.getLinearFreq4().ToString();
                    return;
                }
            }
            else {
                // A zero row 4 is refused while row 5 holds a value.
                if (numFreq5.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq4.Text = RS232.getLinearFreq4().ToString();
                    return;
                }

                btnFreq5.Enabled = false;
            }

            RS232.setLinearFreq4(Convert.ToInt32(numFreq4.Value));
            
            RS232.send_data(RS232.SET_LINEAR_FREQ4, stfreq);
        }

        /// <summary>
        /// Row 5 is the last row of the left half. Accepting it enables btnFreq6 at the top of the
        /// right half, so the enable chain crosses between the columns.
        /// </summary>
        private void btnFreq5_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq5 = "0000";
            string buffError5 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq5.Value));
            sttolError = numError5.Value.ToString("F" + numError5.DecimalPlaces);

            numFreq5.Text = stfreqtemp;
            buffFreq5 = buffFreq5.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq5 = buffFreq5.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError5.Value >= 0)) {
                buffError5 = buffError5.Remove(1, sttolError.Length);
                buffError5 = buffError5.Insert(1, sttolError);
            } else {
                buffError5 = buffError5.Remove(0, sttolError.Length);
                buffError5 = buffError5.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq5);
            stfreq = stfreq.Insert(4, buffError5);

            if (buffFreq5 != "0000") {
                // Row 5 is checked against row 4 below it and row 6 above it, with zero in row 6
                // as an open end.
                if ((numFreq5.Value > numFreq4.Value) && ((numFreq5.Value < numFreq6.Value) || (numFreq6.Value == 0))) {
                    btnFreq6.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq5.Text = RS232.getLinearFreq5().ToString();
                    return;
                }
            }
            else {
                // A zero row 5 is refused while row 6 holds a value.
                if (numFreq6.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq5.Text = RS232.getLinearFreq5().ToString();
                    return;
                }

                btnFreq6.Enabled = false;
            }

            RS232.setLinearFreq5(Convert.ToInt32(numFreq5.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ5, stfreq);
        }

        /// <summary>
        /// Same pattern for row 6, between rows 5 and 7. A zero error formats as "0.0" and keeps
        /// the template's '+'. So 50 Hz with 0 % gives "0050" plus "+0.0", which is "0050+0.0".
        /// </summary>
        private void btnFreq6_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq6 = "0000";
            string buffError6 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq6.Value));
            sttolError = numError6.Value.ToString("F" + numError6.DecimalPlaces);

            numFreq6.Text = stfreqtemp;
            buffFreq6 = buffFreq6.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq6 = buffFreq6.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError6.Value >= 0)) {
                buffError6 = buffError6.Remove(1, sttolError.Length);
                buffError6 = buffError6.Insert(1, sttolError);
            } else {
                buffError6 = buffError6.Remove(0, sttolError.Length);
                buffError6 = buffError6.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq6);
            stfreq = stfreq.Insert(4, buffError6);

            if (buffFreq6 != "0000") {
                // Row 6 must exceed row 5 and stay below row 7 unless row 7 is zero.
                if ((numFreq6.Value > numFreq5.Value) && ((numFreq6.Value < numFreq7.Value) || (numFreq7.Value == 0))) {
                    btnFreq7.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq6.Text = RS232.getLinearFreq6().ToString();
                    return;
                }
            }
            else {
                // A zero row 6 is refused while row 7 holds a value.
                if (numFreq7.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq6.Text = RS232.getLinearFreq6().ToString();
                    return;
                }

                btnFreq7.Enabled = false;
            }

            RS232.setLinearFreq6(Convert.ToInt32(numFreq6.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ6, stfreq);
        }

        /// <summary>
        /// Same pattern for row 7, between rows 6 and 8. At the range limits, 5000 Hz with 9.0 %
        /// gives "5000+9.0". 5000 passes only when row 8 is zero, because row 8 cannot be set above
        /// 5000 to stay strictly larger.
        /// </summary>
        private void btnFreq7_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq7 = "0000";
            string buffError7 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq7.Value));
            sttolError = numError7.Value.ToString("F" + numError7.DecimalPlaces);

            numFreq7.Text = stfreqtemp;
            buffFreq7 = buffFreq7.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq7 = buffFreq7.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError7.Value >= 0)) {
                buffError7 = buffError7.Remove(1, sttolError.Length);
                buffError7 = buffError7.Insert(1, sttolError);
            } else {
                buffError7 = buffError7.Remove(0, sttolError.Length);
                buffError7 = buffError7.Insert(0, sttolError);
            }
            stfreq = stfreq.Insert(0, buffFreq7);
            stfreq = stfreq.Insert(4, buffError7);

            if (buffFreq7 != "0000") {
                // Row 7 must exceed row 6 and stay below row 8 unless row 8 is zero.
                if ((numFreq7.Value > numFreq6.Value) && ((numFreq7.Value < numFreq8.Value) || (numFreq8.Value == 0))) {
                    btnFreq8.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq7.Text = RS232.getLinearFreq7().ToString();
                    return;
                }
            }
            else { 
                // A zero row 7 is refused while row 8 holds a value.
                if (numFreq8.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq7.Text = RS232.getLinearFreq7().ToString();
                    return;
                }

                btnFreq8.Enabled = false;
            }

            RS232.setLinearFreq7(Convert.ToInt32(numFreq7.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ7, stfreq);
        }

        /// <summary>
        /// Same pattern for row 8, between rows 7 and 9. For example, with row 7 = 1800 and row 9 =
        /// 0, any row 8 above 1800 up to 5000 passes and enables btnFreq9.
        /// </summary>
        private void btnFreq8_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq8 = "0000";
            string buffError8 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq8.Value));
            sttolError = numError8.Value.ToString("F" + numError8.DecimalPlaces);

            numFreq8.Text = stfreqtemp;
            buffFreq8 = buffFreq8.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq8 = buffFreq8.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError8.Value >= 0)) {
                buffError8 = buffError8.Remove(1, sttolError.Length);
                buffError8 = buffError8.Insert(1, sttolError);
            } else {
                buffError8 = buffError8.Remove(0, sttolError.Length);
                buffError8 = buffError8.Insert(0, sttolError);
            }                            

            stfreq = stfreq.Insert(0, buffFreq8);
            stfreq = stfreq.Insert(4, buffError8);

            if (buffFreq8 != "0000") {
                // Row 8 must exceed row 7 and stay below row 9 unless row 9 is zero.
                if ((numFreq8.Value > numFreq7.Value) && ((numFreq8.Value < numFreq9.Value) || (numFreq9.Value == 0))) {
                    btnFreq9.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq8.Text = RS232.getLinearFreq8().ToString();
                    return;
                }
            }
            else {
                // A zero row 8 is refused while row 9 holds a value.
                if (numFreq9.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq8.Text = RS232.getLinearFreq8().ToString();
                    return;
                }

                btnFreq9.Enabled = false;
            }

            RS232.setLinearFreq8(Convert.ToInt32(numFreq8.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ8, stfreq);
        }

        /// <summary>
        /// Same pattern for row 9, between rows 8 and 10. Accepting a nonzero value is what enables
        /// the last row's confirm button.
        /// </summary>
        private void btnFreq9_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq9 = "0000";
            string buffError9 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq9.Value));
            sttolError = numError9.Value.ToString("F" + numError9.DecimalPlaces);

            numFreq9.Text = stfreqtemp;
            buffFreq9 = buffFreq9.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq9 = buffFreq9.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError9.Value >= 0)) {
                buffError9 = buffError9.Remove(1, sttolError.Length);
                buffError9 = buffError9.Insert(1, sttolError);
            }
            else {
                buffError9 = buffError9.Remove(0, sttolError.Length);
                buffError9 = buffError9.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq9);
            stfreq = stfreq.Insert(4, buffError9);

            if (buffFreq9 != "0000") {
                // Row 9 must exceed row 8 and stay below row 10 unless row 10 is zero.
                if ((numFreq9.Value > numFreq8.Value) && ((numFreq9.Value < numFreq10.Value) || (numFreq10.Value == 0))) {
                    btnFreq10.Enabled = true;
                }
                else {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq9.Text = RS232.getLinearFreq9().ToString();
                    return;
                }
            }
            else {
                // A zero row 9 is refused while row 10 holds a value.
                if (numFreq10.Value != 0) {
                    MessageBox.Show("The next frequency value must be zero");
                    numFreq9.Text = RS232.getLinearFreq9().ToString();
                    return;
                }

                btnFreq10.Enabled = false;
            }

            RS232.setLinearFreq9(Convert.ToInt32(numFreq9.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ9, stfreq);
        }

        /// <summary>
        /// The last row has no next row, so no button is enabled or disabled here, and a zero value
        /// is accepted without any check. A nonzero value only has to exceed row 9: with row 9 =
        /// 3000, a value of 3000 fails and 3500 passes.
        /// </summary>
        private void btnFreq10_Click(object sender, EventArgs e) {
            string stfreq = "";
            string stfreqtemp = "";
            string sttolError = "";
            string buffFreq10 = "0000";
            string buffError10 = "+0,0";

            stfreqtemp = Convert.ToString(Decimal.Round(numFreq10.Value));
            sttolError = numError10.Value.ToString("F" + numError10.DecimalPlaces);

            numFreq10.Text = stfreqtemp;
            buffFreq10 = buffFreq10.Remove(4 - stfreqtemp.Length, stfreqtemp.Length);
            buffFreq10 = buffFreq10.Insert(4 - stfreqtemp.Length, stfreqtemp);

            if ((numError10.Value >= 0)) {
                buffError10 = buffError10.Remove(1, sttolError.Length);
                buffError10 = buffError10.Insert(1, sttolError);
            }
            else {
                buffError10 = buffError10.Remove(0, sttolError.Length);
                buffError10 = buffError10.Insert(0, sttolError);
            }

            stfreq = stfreq.Insert(0, buffFreq10);
            stfreq = stfreq.Insert(4, buffError10);

            if (buffFreq10 != "0000") {
                // The error text mentions a next value, but only the lower bound from row 9 is
                // tested.
                if (numFreq10.Value <= numFreq9.Value) {
                    MessageBox.Show("The frequency value must be greater as the last value and smaller as the next value");
                    numFreq10.Text = RS232.getLinearFreq10().ToString();
                    return;
                }
            }

            // Reached when the value is zero or larger than row 9. The value is stored and then
            // sent with SET_LINEAR_FREQ10.
            RS232.setLinearFreq10(Convert.ToInt32(numFreq10.Value));

            RS232.send_data(RS232.SET_LINEAR_FREQ10, stfreq);
        }
        #endregion

    }
}
