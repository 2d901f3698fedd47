namespace TinyMARCEditor
{
    partial class F008006CF
    {
        /// <summary> Required designer variable </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label12 = new System.Windows.Forms.Label();
            this.PNL_General_II = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TXT_Cataloging_Source_39 = new System.Windows.Forms.TextBox();
            this.TXT_ModifiedRecord = new System.Windows.Forms.TextBox();
            this.TXT_Language_35_37 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Cancel = new System.Windows.Forms.Button();
            this.BTN_Save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PNL_BK = new System.Windows.Forms.Panel();
            this.TXT_Government_Publication_28 = new System.Windows.Forms.TextBox();
            this.TXT_Content_Nature_24_27 = new System.Windows.Forms.TextBox();
            this.TXT_Item_Form_23 = new System.Windows.Forms.TextBox();
            this.TXT_Target = new System.Windows.Forms.TextBox();
            this.PNL_General_I = new System.Windows.Forms.Panel();
            this.LBL_Publication_Place_15_17 = new System.Windows.Forms.Label();
            this.LBL_Date_Two_11_14 = new System.Windows.Forms.Label();
            this.LBL_Date_One_07_10 = new System.Windows.Forms.Label();
            this.LBL_1st = new System.Windows.Forms.Label();
            this.TXT_Publication_Place_15_17 = new System.Windows.Forms.TextBox();
            this.TXT_Date2 = new System.Windows.Forms.TextBox();
            this.TXT_Date1 = new System.Windows.Forms.TextBox();
            this.TXT_Date_Type_06 = new System.Windows.Forms.TextBox();
            this.PNL_General_II.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PNL_BK.SuspendLayout();
            this.PNL_General_I.SuspendLayout();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(127, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Modified_Record";
            // 
            // PNL_General_II
            // 
            this.PNL_General_II.Controls.Add(this.label13);
            this.PNL_General_II.Controls.Add(this.label12);
            this.PNL_General_II.Controls.Add(this.label11);
            this.PNL_General_II.Controls.Add(this.TXT_Cataloging_Source_39);
            this.PNL_General_II.Controls.Add(this.TXT_ModifiedRecord);
            this.PNL_General_II.Controls.Add(this.TXT_Language_35_37);
            this.PNL_General_II.Location = new System.Drawing.Point(6, 113);
            this.PNL_General_II.Name = "PNL_General_II";
            this.PNL_General_II.Size = new System.Drawing.Size(498, 36);
            this.PNL_General_II.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(253, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Cataloging_Source";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Language";
            // 
            // TXT_Cataloging_Source_39
            // 
            this.TXT_Cataloging_Source_39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Cataloging_Source_39.Location = new System.Drawing.Point(353, 7);
            this.TXT_Cataloging_Source_39.MaxLength = 1;
            this.TXT_Cataloging_Source_39.Name = "TXT_Cataloging_Source_39";
            this.TXT_Cataloging_Source_39.Size = new System.Drawing.Size(22, 20);
            this.TXT_Cataloging_Source_39.TabIndex = 2;
            // 
            // TXT_ModifiedRecord
            // 
            this.TXT_ModifiedRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_ModifiedRecord.Location = new System.Drawing.Point(221, 7);
            this.TXT_ModifiedRecord.MaxLength = 1;
            this.TXT_ModifiedRecord.Name = "TXT_ModifiedRecord";
            this.TXT_ModifiedRecord.Size = new System.Drawing.Size(24, 20);
            this.TXT_ModifiedRecord.TabIndex = 1;
            // 
            // TXT_Language_35_37
            // 
            this.TXT_Language_35_37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Language_35_37.Location = new System.Drawing.Point(64, 7);
            this.TXT_Language_35_37.MaxLength = 3;
            this.TXT_Language_35_37.Name = "TXT_Language_35_37";
            this.TXT_Language_35_37.Size = new System.Drawing.Size(47, 20);
            this.TXT_Language_35_37.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(341, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Government_Publication";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "CF_Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(142, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Item_Form";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Target_Audience";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.54945F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.45055F));
            this.tableLayoutPanel1.Controls.Add(this.BTN_Cancel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.BTN_Save, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(338, 171);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(182, 27);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.Location = new System.Drawing.Point(94, 3);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(75, 21);
            this.BTN_Cancel.TabIndex = 3;
            this.BTN_Cancel.Text = "&Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // BTN_Save
            // 
            this.BTN_Save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Save.Location = new System.Drawing.Point(3, 3);
            this.BTN_Save.Name = "BTN_Save";
            this.BTN_Save.Size = new System.Drawing.Size(75, 21);
            this.BTN_Save.TabIndex = 2;
            this.BTN_Save.Text = "&Save";
            this.BTN_Save.UseVisualStyleBackColor = true;
            this.BTN_Save.Click += new System.EventHandler(this.BTN_Save_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PNL_General_II);
            this.groupBox1.Controls.Add(this.PNL_BK);
            this.groupBox1.Controls.Add(this.PNL_General_I);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 156);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fixed field 008";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // PNL_BK
            // 
            this.PNL_BK.Controls.Add(this.label5);
            this.PNL_BK.Controls.Add(this.label4);
            this.PNL_BK.Controls.Add(this.label3);
            this.PNL_BK.Controls.Add(this.label2);
            this.PNL_BK.Controls.Add(this.TXT_Government_Publication_28);
            this.PNL_BK.Controls.Add(this.TXT_Content_Nature_24_27);
            this.PNL_BK.Controls.Add(this.TXT_Item_Form_23);
            this.PNL_BK.Controls.Add(this.TXT_Target);
            this.PNL_BK.Location = new System.Drawing.Point(6, 71);
            this.PNL_BK.Name = "PNL_BK";
            this.PNL_BK.Size = new System.Drawing.Size(498, 39);
            this.PNL_BK.TabIndex = 1;
            this.PNL_BK.Paint += new System.Windows.Forms.PaintEventHandler(this.PNL_BK_Paint);
            // 
            // TXT_Government_Publication_28
            // 
            this.TXT_Government_Publication_28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Government_Publication_28.Location = new System.Drawing.Point(468, 6);
            this.TXT_Government_Publication_28.MaxLength = 1;
            this.TXT_Government_Publication_28.Name = "TXT_Government_Publication_28";
            this.TXT_Government_Publication_28.Size = new System.Drawing.Size(27, 20);
            this.TXT_Government_Publication_28.TabIndex = 4;
            // 
            // TXT_Content_Nature_24_27
            // 
            this.TXT_Content_Nature_24_27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Content_Nature_24_27.Location = new System.Drawing.Point(302, 4);
            this.TXT_Content_Nature_24_27.MaxLength = 1;
            this.TXT_Content_Nature_24_27.Name = "TXT_Content_Nature_24_27";
            this.TXT_Content_Nature_24_27.Size = new System.Drawing.Size(38, 20);
            this.TXT_Content_Nature_24_27.TabIndex = 3;
            // 
            // TXT_Item_Form_23
            // 
            this.TXT_Item_Form_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Item_Form_23.Location = new System.Drawing.Point(203, 6);
            this.TXT_Item_Form_23.MaxLength = 1;
            this.TXT_Item_Form_23.Name = "TXT_Item_Form_23";
            this.TXT_Item_Form_23.Size = new System.Drawing.Size(33, 20);
            this.TXT_Item_Form_23.TabIndex = 2;
            // 
            // TXT_Target
            // 
            this.TXT_Target.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Target.Location = new System.Drawing.Point(97, 6);
            this.TXT_Target.MaxLength = 1;
            this.TXT_Target.Name = "TXT_Target";
            this.TXT_Target.Size = new System.Drawing.Size(29, 20);
            this.TXT_Target.TabIndex = 1;
            // 
            // PNL_General_I
            // 
            this.PNL_General_I.Controls.Add(this.LBL_Publication_Place_15_17);
            this.PNL_General_I.Controls.Add(this.LBL_Date_Two_11_14);
            this.PNL_General_I.Controls.Add(this.LBL_Date_One_07_10);
            this.PNL_General_I.Controls.Add(this.LBL_1st);
            this.PNL_General_I.Controls.Add(this.TXT_Publication_Place_15_17);
            this.PNL_General_I.Controls.Add(this.TXT_Date2);
            this.PNL_General_I.Controls.Add(this.TXT_Date1);
            this.PNL_General_I.Controls.Add(this.TXT_Date_Type_06);
            this.PNL_General_I.Location = new System.Drawing.Point(6, 19);
            this.PNL_General_I.Name = "PNL_General_I";
            this.PNL_General_I.Size = new System.Drawing.Size(498, 49);
            this.PNL_General_I.TabIndex = 0;
            // 
            // LBL_Publication_Place_15_17
            // 
            this.LBL_Publication_Place_15_17.AutoSize = true;
            this.LBL_Publication_Place_15_17.Location = new System.Drawing.Point(329, 20);
            this.LBL_Publication_Place_15_17.Name = "LBL_Publication_Place_15_17";
            this.LBL_Publication_Place_15_17.Size = new System.Drawing.Size(92, 13);
            this.LBL_Publication_Place_15_17.TabIndex = 7;
            this.LBL_Publication_Place_15_17.Text = "Publication_Place";
            // 
            // LBL_Date_Two_11_14
            // 
            this.LBL_Date_Two_11_14.AutoSize = true;
            this.LBL_Date_Two_11_14.Location = new System.Drawing.Point(217, 18);
            this.LBL_Date_Two_11_14.Name = "LBL_Date_Two_11_14";
            this.LBL_Date_Two_11_14.Size = new System.Drawing.Size(57, 13);
            this.LBL_Date_Two_11_14.TabIndex = 6;
            this.LBL_Date_Two_11_14.Text = "Date_Two";
            // 
            // LBL_Date_One_07_10
            // 
            this.LBL_Date_One_07_10.AutoSize = true;
            this.LBL_Date_One_07_10.Location = new System.Drawing.Point(96, 20);
            this.LBL_Date_One_07_10.Name = "LBL_Date_One_07_10";
            this.LBL_Date_One_07_10.Size = new System.Drawing.Size(56, 13);
            this.LBL_Date_One_07_10.TabIndex = 5;
            this.LBL_Date_One_07_10.Text = "Date_One";
            // 
            // LBL_1st
            // 
            this.LBL_1st.AutoSize = true;
            this.LBL_1st.Location = new System.Drawing.Point(3, 20);
            this.LBL_1st.Name = "LBL_1st";
            this.LBL_1st.Size = new System.Drawing.Size(60, 13);
            this.LBL_1st.TabIndex = 4;
            this.LBL_1st.Text = "Date_Type";
            // 
            // TXT_Publication_Place_15_17
            // 
            this.TXT_Publication_Place_15_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Publication_Place_15_17.Location = new System.Drawing.Point(423, 16);
            this.TXT_Publication_Place_15_17.MaxLength = 3;
            this.TXT_Publication_Place_15_17.Name = "TXT_Publication_Place_15_17";
            this.TXT_Publication_Place_15_17.Size = new System.Drawing.Size(41, 20);
            this.TXT_Publication_Place_15_17.TabIndex = 3;
            // 
            // TXT_Date2
            // 
            this.TXT_Date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Date2.Location = new System.Drawing.Point(274, 16);
            this.TXT_Date2.MaxLength = 4;
            this.TXT_Date2.Name = "TXT_Date2";
            this.TXT_Date2.Size = new System.Drawing.Size(49, 20);
            this.TXT_Date2.TabIndex = 2;
            // 
            // TXT_Date1
            // 
            this.TXT_Date1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Date1.Location = new System.Drawing.Point(152, 16);
            this.TXT_Date1.MaxLength = 4;
            this.TXT_Date1.Name = "TXT_Date1";
            this.TXT_Date1.Size = new System.Drawing.Size(49, 20);
            this.TXT_Date1.TabIndex = 1;
            // 
            // TXT_Date_Type_06
            // 
            this.TXT_Date_Type_06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_Date_Type_06.Location = new System.Drawing.Point(64, 16);
            this.TXT_Date_Type_06.MaxLength = 1;
            this.TXT_Date_Type_06.Name = "TXT_Date_Type_06";
            this.TXT_Date_Type_06.Size = new System.Drawing.Size(26, 20);
            this.TXT_Date_Type_06.TabIndex = 0;
            // 
            // F008006CF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_Cancel;
            this.ClientSize = new System.Drawing.Size(532, 207);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F008006CF";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Computer Files 008";
            this.Load += new System.EventHandler(this.F008006CF_Load);
            this.PNL_General_II.ResumeLayout(false);
            this.PNL_General_II.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PNL_BK.ResumeLayout(false);
            this.PNL_BK.PerformLayout();
            this.PNL_General_I.ResumeLayout(false);
            this.PNL_General_I.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel PNL_General_II;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TXT_Cataloging_Source_39;
        private System.Windows.Forms.TextBox TXT_ModifiedRecord;
        private System.Windows.Forms.TextBox TXT_Language_35_37;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button BTN_Cancel;
        private System.Windows.Forms.Button BTN_Save;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel PNL_BK;
        private System.Windows.Forms.TextBox TXT_Government_Publication_28;
        private System.Windows.Forms.TextBox TXT_Content_Nature_24_27;
        private System.Windows.Forms.TextBox TXT_Item_Form_23;
        private System.Windows.Forms.TextBox TXT_Target;
        private System.Windows.Forms.Panel PNL_General_I;
        private System.Windows.Forms.Label LBL_Publication_Place_15_17;
        private System.Windows.Forms.Label LBL_Date_Two_11_14;
        private System.Windows.Forms.Label LBL_Date_One_07_10;
        private System.Windows.Forms.Label LBL_1st;
        private System.Windows.Forms.TextBox TXT_Publication_Place_15_17;
        private System.Windows.Forms.TextBox TXT_Date2;
        private System.Windows.Forms.TextBox TXT_Date1;
        private System.Windows.Forms.TextBox TXT_Date_Type_06;
    }
}
