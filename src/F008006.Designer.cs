namespace TinyMARCEditor
{
    partial class F008006
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CMB_Types = new System.Windows.Forms.ComboBox();
            this.Field007DG = new System.Windows.Forms.DataGridView();
            this.ValuesCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_Cancel = new System.Windows.Forms.Button();
            this.BTN_Save = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Field007DG)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.CMB_Types, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Field007DG, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 263);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // CMB_Types
            // 
            this.CMB_Types.AutoCompleteCustomSource.AddRange(new string[] {
            "a - Language material",
            "c - Notated music",
            "d - Manuscript notated music",
            "e - Cartographic material",
            "f - Manuscript cartographic material",
            "g - Projected medium",
            "i - Nonmusical sound recording",
            "j - Musical sound recording",
            "k - Two-dimensional nonprojectable graphic",
            "m - Computer file/Electronic resource",
            "o - Kit",
            "p - Mixed material",
            "r - Three-dimensional artifact or naturally occurring object",
            "s - Serial/Integrating resource",
            "t - Manuscript language material"});
            this.CMB_Types.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CMB_Types.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Types.FormattingEnabled = true;
            this.CMB_Types.Items.AddRange(new object[] {
            "a - Language material",
            "c - Notated music",
            "d - Manuscript notated music",
            "e - Cartographic material",
            "f - Manuscript cartographic material",
            "g - Projected medium",
            "i - Nonmusical sound recording",
            "j - Musical sound recording",
            "k - Two-dimensional nonprojectable graphic",
            "m - Computer file/Electronic resource",
            "o - Kit",
            "p - Mixed material",
            "r - Three-dimensional artifact or naturally occurring object",
            "s - Serial/Integrating resource",
            "t - Manuscript language material"});
            this.CMB_Types.Location = new System.Drawing.Point(3, 36);
            this.CMB_Types.Name = "CMB_Types";
            this.CMB_Types.Size = new System.Drawing.Size(335, 21);
            this.CMB_Types.TabIndex = 3;
            this.CMB_Types.Visible = false;
            this.CMB_Types.SelectedIndexChanged += new System.EventHandler(this.CMB_Types_SelectedIndexChanged_1);
            // 
            // Field007DG
            // 
            this.Field007DG.AllowUserToAddRows = false;
            this.Field007DG.AllowUserToDeleteRows = false;
            this.Field007DG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Field007DG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValuesCol});
            this.Field007DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Field007DG.Location = new System.Drawing.Point(3, 63);
            this.Field007DG.Name = "Field007DG";
            this.Field007DG.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Field007DG.Size = new System.Drawing.Size(335, 197);
            this.Field007DG.TabIndex = 2;
            this.Field007DG.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Field007DG_EditingControlShowing_1);
            // 
            // ValuesCol
            // 
            this.ValuesCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ValuesCol.HeaderText = "Values";
            this.ValuesCol.Name = "ValuesCol";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(335, 27);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.Location = new System.Drawing.Point(175, 3);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(75, 21);
            this.BTN_Cancel.TabIndex = 3;
            this.BTN_Cancel.Text = "&Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // BTN_Save
            // 
            this.BTN_Save.Location = new System.Drawing.Point(3, 3);
            this.BTN_Save.Name = "BTN_Save";
            this.BTN_Save.Size = new System.Drawing.Size(75, 21);
            this.BTN_Save.TabIndex = 2;
            this.BTN_Save.Text = "&Save";
            this.BTN_Save.UseVisualStyleBackColor = true;
            this.BTN_Save.Click += new System.EventHandler(this.BTN_Save_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.54945F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.45055F));
            this.tableLayoutPanel2.Controls.Add(this.BTN_Cancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.BTN_Save, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 263);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(341, 27);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // F008006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 290);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "F008006";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "F008006";
            this.Load += new System.EventHandler(this.F008006_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Field007DG)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button BTN_Cancel;
        private System.Windows.Forms.Button BTN_Save;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox CMB_Types;
        private System.Windows.Forms.DataGridView Field007DG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValuesCol;
        private System.Windows.Forms.Label label1;
    }
}
