namespace TinyMARCEditor
{
    partial class FixedFields
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> Required method for Designer support </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LST_Help = new System.Windows.Forms.ListBox();
            this.LBL_Materials = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Cancel = new System.Windows.Forms.Button();
            this.BTN_Save = new System.Windows.Forms.Button();
            this.CMB_Types = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Field007DG = new System.Windows.Forms.DataGridView();
            this.Values_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lbl_Help = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Field007DG)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.LST_Help, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LBL_Materials, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.CMB_Types, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Lbl_Help, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(755, 348);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // LST_Help
            // 
            this.LST_Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LST_Help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LST_Help.FormattingEnabled = true;
            this.LST_Help.Location = new System.Drawing.Point(568, 52);
            this.LST_Help.Name = "LST_Help";
            this.LST_Help.Size = new System.Drawing.Size(181, 247);
            this.LST_Help.TabIndex = 7;
            this.LST_Help.DoubleClick += new System.EventHandler(this.LST_Help_DoubleClick);
            // 
            // LBL_Materials
            // 
            this.LBL_Materials.AutoSize = true;
            this.LBL_Materials.Dock = System.Windows.Forms.DockStyle.Left;
            this.LBL_Materials.Location = new System.Drawing.Point(6, 3);
            this.LBL_Materials.Name = "LBL_Materials";
            this.LBL_Materials.Size = new System.Drawing.Size(35, 20);
            this.LBL_Materials.TabIndex = 6;
            this.LBL_Materials.Text = "label1";
            this.LBL_Materials.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(359, 308);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 34);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.54945F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.45055F));
            this.tableLayoutPanel3.Controls.Add(this.BTN_Cancel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.BTN_Save, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(194, 27);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.Location = new System.Drawing.Point(101, 3);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(75, 21);
            this.BTN_Cancel.TabIndex = 3;
            this.BTN_Cancel.Text = "&Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;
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
            // CMB_Types
            // 
            this.CMB_Types.Dock = System.Windows.Forms.DockStyle.Top;
            this.CMB_Types.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Types.FormattingEnabled = true;
            this.CMB_Types.Location = new System.Drawing.Point(6, 29);
            this.CMB_Types.Name = "CMB_Types";
            this.CMB_Types.Size = new System.Drawing.Size(553, 21);
            this.CMB_Types.TabIndex = 1;
            this.CMB_Types.SelectedIndexChanged += new System.EventHandler(this.CMB_Types_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Field007DG);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 247);
            this.panel1.TabIndex = 2;
            // 
            // Field007DG
            // 
            this.Field007DG.AllowUserToAddRows = false;
            this.Field007DG.AllowUserToDeleteRows = false;
            this.Field007DG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Field007DG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Values_Col});
            this.Field007DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Field007DG.Location = new System.Drawing.Point(0, 0);
            this.Field007DG.Name = "Field007DG";
            this.Field007DG.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.Field007DG.Size = new System.Drawing.Size(553, 247);
            this.Field007DG.TabIndex = 1;
            this.Field007DG.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field007DG_CellClick);
            this.Field007DG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field007DG_CellDoubleClick);
            this.Field007DG.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Field007DG_CellEnter);
            this.Field007DG.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Field007DG_EditingControlShowing);
            // 
            // Values_Col
            // 
            this.Values_Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Values_Col.HeaderText = "Values";
            this.Values_Col.MaxInputLength = 1;
            this.Values_Col.Name = "Values_Col";
            this.Values_Col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Values_Col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Lbl_Help
            // 
            this.Lbl_Help.AutoSize = true;
            this.Lbl_Help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Help.Location = new System.Drawing.Point(568, 26);
            this.Lbl_Help.Name = "Lbl_Help";
            this.Lbl_Help.Size = new System.Drawing.Size(181, 20);
            this.Lbl_Help.TabIndex = 8;
            this.Lbl_Help.Text = "Values";
            // 
            // FixedFields
            // 
            this.AcceptButton = this.BTN_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 348);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.Name = "FixedFields";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FixedFields";
            this.Load += new System.EventHandler(this.FixedFields_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Field007DG)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button BTN_Cancel;
        private System.Windows.Forms.Button BTN_Save;
        private System.Windows.Forms.ComboBox CMB_Types;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView Field007DG;
        private System.Windows.Forms.Label LBL_Materials;
        private System.Windows.Forms.DataGridViewTextBoxColumn Values_Col;
        private System.Windows.Forms.Label Lbl_Help;
        private System.Windows.Forms.ListBox LST_Help;
    }
}
