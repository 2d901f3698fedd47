namespace TinyMARCEditor
{
    partial class MainForm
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
            this.Main_Menu = new System.Windows.Forms.MenuStrip();
            this.MNU_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MNU_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MNU_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MNU_RDA = new System.Windows.Forms.ToolStripMenuItem();
            this.MNU_RDA_Arabic = new System.Windows.Forms.ToolStripMenuItem();
            this.MNU_RDA_English = new System.Windows.Forms.ToolStripMenuItem();
            this.Record_DG = new System.Windows.Forms.DataGridView();
            this.Tag_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind1_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind2_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Main_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Record_DG)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_Menu
            // 
            this.Main_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MNU_File,
            this.MNU_RDA});
            this.Main_Menu.Location = new System.Drawing.Point(0, 0);
            this.Main_Menu.Name = "Main_Menu";
            this.Main_Menu.Size = new System.Drawing.Size(784, 24);
            this.Main_Menu.TabIndex = 0;
            // 
            // MNU_File
            // 
            this.MNU_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MNU_Open,
            this.MNU_Save});
            this.MNU_File.Name = "MNU_File";
            this.MNU_File.Text = "&File";
            // 
            // MNU_Open
            // 
            this.MNU_Open.Name = "MNU_Open";
            this.MNU_Open.Text = "&Open...";
            this.MNU_Open.Click += new System.EventHandler(this.MNU_Open_Click);
            // 
            // MNU_Save
            // 
            this.MNU_Save.Name = "MNU_Save";
            this.MNU_Save.Text = "&Save...";
            this.MNU_Save.Click += new System.EventHandler(this.MNU_Save_Click);
            // 
            // MNU_RDA
            // 
            this.MNU_RDA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MNU_RDA_Arabic,
            this.MNU_RDA_English});
            this.MNU_RDA.Name = "MNU_RDA";
            this.MNU_RDA.Text = "&RDA";
            // 
            // MNU_RDA_Arabic
            // 
            this.MNU_RDA_Arabic.Name = "MNU_RDA_Arabic";
            this.MNU_RDA_Arabic.Text = "Convert to RDA (&Arabic)";
            this.MNU_RDA_Arabic.Click += new System.EventHandler(this.MNU_RDA_Arabic_Click);
            // 
            // MNU_RDA_English
            // 
            this.MNU_RDA_English.Name = "MNU_RDA_English";
            this.MNU_RDA_English.Text = "Convert to RDA (&English)";
            this.MNU_RDA_English.Click += new System.EventHandler(this.MNU_RDA_English_Click);
            // 
            // Record_DG
            // 
            this.Record_DG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Record_DG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tag_Col,
            this.Ind1_Col,
            this.Ind2_Col,
            this.Data_Col});
            this.Record_DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Record_DG.Location = new System.Drawing.Point(0, 24);
            this.Record_DG.Name = "Record_DG";
            this.Record_DG.Size = new System.Drawing.Size(784, 437);
            this.Record_DG.TabIndex = 1;
            this.Record_DG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Record_DG_CellDoubleClick);
            this.Record_DG.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Record_DG_EditingControlShowing);
            // 
            // Tag_Col
            // 
            this.Tag_Col.HeaderText = "Tag";
            this.Tag_Col.MaxInputLength = 3;
            this.Tag_Col.Name = "Tag_Col";
            this.Tag_Col.Width = 50;
            // 
            // Ind1_Col
            // 
            this.Ind1_Col.HeaderText = "Ind1";
            this.Ind1_Col.MaxInputLength = 1;
            this.Ind1_Col.Name = "Ind1_Col";
            this.Ind1_Col.Width = 40;
            // 
            // Ind2_Col
            // 
            this.Ind2_Col.HeaderText = "Ind2";
            this.Ind2_Col.MaxInputLength = 1;
            this.Ind2_Col.Name = "Ind2_Col";
            this.Ind2_Col.Width = 40;
            // 
            // Data_Col
            // 
            this.Data_Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data_Col.HeaderText = "Data";
            this.Data_Col.Name = "Data_Col";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.Record_DG);
            this.Controls.Add(this.Main_Menu);
            this.MainMenuStrip = this.Main_Menu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tiny MARC Editor";
            this.Main_Menu.ResumeLayout(false);
            this.Main_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Record_DG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip Main_Menu;
        private System.Windows.Forms.ToolStripMenuItem MNU_File;
        private System.Windows.Forms.ToolStripMenuItem MNU_Open;
        private System.Windows.Forms.ToolStripMenuItem MNU_Save;
        private System.Windows.Forms.ToolStripMenuItem MNU_RDA;
        private System.Windows.Forms.ToolStripMenuItem MNU_RDA_Arabic;
        private System.Windows.Forms.ToolStripMenuItem MNU_RDA_English;
        internal System.Windows.Forms.DataGridView Record_DG;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tag_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data_Col;
    }
}
