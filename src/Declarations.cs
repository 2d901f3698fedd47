using System;
using System.Windows.Forms;

using SobekCM.Bib_Package.MARC;
using SobekCM.Bib_Package.MARC.Tools;


namespace TinyMARCEditor
{
    public class Declarations
    {
        // Global Declarations
        // Diacritical Keys
        private Keys Key_Macron = Keys.F;
        private Keys Key_DotBelow = Keys.B;
        private Keys Key_Alif = Keys.D;
        private Keys Key_Ayn = Keys.S;
        private Keys Key_Acute = Keys.O;
        private Keys Key_Prime = Keys.G;
        private Keys Key_Delimiter = Keys.H;
        /// <summary>
        /// Key for converting the current field to Arabic script; ToArabicKey880 is used for 880
        /// fields.
        /// </summary>
        private Keys ToArabicKey = Keys.F4; // For 008 Fileds Only
        private Keys ToArabicKey880 = Keys.F5; // For All 880 fields

        public Keys Public_Key_Macron
        {
            get { return Key_Macron; }
            set { Key_Macron = value; }
        }

        public Keys Public_Key_DotBelow
        {
            get { return Key_DotBelow; }
            set { Key_DotBelow = value; }
        }

        public Keys Public_Key_Alif
        {
            get { return Key_Alif; }
            set { Key_Alif = value; }
        }

        public Keys Public_Key_Ayn
        {
            get { return Key_Ayn; }
            set { Key_Ayn = value; }
        }

        public Keys Public_Key_Acute
        {
            get { return Key_Acute; }
            set { Key_Acute = value; }
        }

        public Keys Public_Key_Prime
        {
            get { return Key_Prime; }
            set { Key_Prime = value; }
        }

        public Keys Public_Key_Delimiter
        {
            get { return Key_Delimiter; }
            set { Key_Delimiter = value; }
        }

        public Keys TransLitrate_ToArabicKey
        {
            get { return ToArabicKey; }
            set { ToArabicKey = value; }
        }

        public Keys TransLitrate_ToArabicKey880
        {
            get { return ToArabicKey880; }
            set { ToArabicKey880 = value; }
        }


        /// <summary>
        /// These are the characters inserted by the matching shortcut keys; macron, dot below and
        /// acute are combining marks that attach to the preceding letter.
        /// </summary>
        public Char Public_Macron = '̄'; public Char Public_DotBelow = '̣';
        public Char Public_Alif = 'ʼ'; public Char Public_Ayn = 'ʻ';
        public Char Public_Acute = '́'; public Char Public_Prime = 'ʹ';
        private char Delimiter = '‡';

        public char Delimiter_Char
        {
            get { return Delimiter; }
            set { Delimiter = value; }
        }

        // usefull methodes
        public MARC_Tools Tools = new MARC_Tools();


        public void Record_To_Grid(MARC_Record Record, char Delimter_Char, ref DataGridView DG)
        {
            int i = 0;
            // A space cannot separate subfields, so it is swapped for '$'; Grid_To_Record does the
            // same so both directions split the same way.
            if (Delimter_Char == ' ')
            {
                Delimter_Char = '$';
            }
            //Add LDR filed to grid
            DataGridViewRow nrow = (DataGridViewRow)DG.Rows[0].Clone();
            DG.Rows.Add(nrow);
            DG.Rows[i].Cells[0].Value = "LDR";
            DG.Rows[i].Cells[3].Value = Record.Leader.TrimStart();

            foreach (MARC_Field R in Record.Sorted_MARC_Tag_List)
            {
                DataGridViewRow nrowr = (DataGridViewRow)DG.Rows[0].Clone();
                // Mono's Clone copies the cell values too; the row starts empty, as on .NET Framework,
                // so that clearEmptyRows drops the one left unfilled for an 880.
                foreach (DataGridViewCell Cell in nrowr.Cells) { Cell.Value = null; }
                DG.Rows.Add(nrowr);
                i++;

                // Control fields carry a single value in column 3 and no indicators.
                if (R.Tag < 10) //The 006-009 Content Designation fields are known as control fields
                {
                    DG.Rows[i].Cells[0].Value = Adjust_TAGs(R.Tag);
                    DG.Rows[i].Cells[3].Value = R.Control_Field_Value.TrimStart();

                    if (R.Tag == 1)
                    {
                        DG.Rows[i].Cells[0].Value  = Adjust_TAGs(R.Tag);
                        DG.Rows[i].Cells[3].Value = R.Control_Field_Value.TrimStart();
                    }
                    if (R.Tag == 3)
                    {
                        DG.Rows[i].Cells[0].Value = (Adjust_TAGs(R.Tag));
                        DG.Rows[i].Cells[3].Value = R.Control_Field_Value.TrimStart();
                    }
                }
                else
                {
                    // Tag 880 fields are skipped here because they are emitted only beside the
                    // field whose $6 points at them; an 880 with no partner gets a row of its own.
                    if (R.Tag != 880 || !Record.Sorted_MARC_Tag_List.Exists(x => x.Tag != 880 && Links_880(x, R)))
                    {
                        string sID = "";    string sInd = "";   
                        DG.Rows[i].Cells[0].Value = Adjust_TAGs(R.Tag);

                        sInd = R.Indicators;
                        DG.Rows[i].Cells[1].Value = R.Indicator1;
                        DG.Rows[i].Cells[2].Value =  R.Indicator2;

                        int SectionNumber = 0; bool IsModif = false;
                        foreach (MARC_Subfield SF in R.Subfields)
                        {
                            sID = sID + Delimter_Char + SF.Subfield_Code + SF.Data; //concatenate all sub field tags to one string

                            //Find out whether field 880 does also exist in this record
                            if (SF.Subfield_Code == '6' && R.Tag != 880)
                            {
                                SectionNumber = Record[880].FindIndex(x => Links_880(R, x));
                                IsModif = SectionNumber >= 0;
                            }
                        }

                        // replace weird double white space with single white space
                        sID = sID.Replace(" " + " " + Delimter_Char, " " + Delimter_Char);

                        //Add data on grid
                        DG.Rows[i].Cells[3].Value = sID;

                        if (IsModif)
                        {
                            i++;
                            DataGridViewRow nrowrr = (DataGridViewRow)DG.Rows[0].Clone();
                            DG.Rows.Add(nrowrr);
                            // This row is inserted directly below its linked field, so each 880
                            // follows its partner in grid order rather than appearing in tag
                            // order.
                            DG.Rows[i].Cells[0].Value = Record[880][SectionNumber].Tag.ToString() + "";
                            DG.Rows[i].Cells[1].Value = Record[880][SectionNumber].Indicator1.ToString();
                            DG.Rows[i].Cells[2].Value = Record[880][SectionNumber].Indicator2.ToString();

                            sID = "";
                            foreach (SobekCM.Bib_Package.MARC.MARC_Subfield SF in Record[880][SectionNumber].Subfields)
                            {
                                sID = sID + Delimter_Char + SF.Subfield_Code + SF.Data; //concatenate all sub field tags to one string
                            }
                            sID = sID.Replace(" " + " " + Delimter_Char, " " + Delimter_Char);
                            DG.Rows[i].Cells[3].Value = sID;
                        }
                    }
                }
            }
            // Clean up
            clearEmptyRows(ref DG);
        }


        public MARC_Record Grid_To_Record(char Delimter_Char, DataGridView DG)
        {
            if (Delimter_Char == ' ')
            {
                Delimter_Char = '$';
            }

            MARC_Record Rec = new MARC_Record();

            foreach (DataGridViewRow R in DG.Rows)
            {
                // A failing row, such as one whose tag is not a number, is left out of the record
                // with a message; the empty new row at the bottom is left out silently.
                try
                {
                    string sTag = Convert.ToString(R.Cells[0].Value);

                    if(sTag == "LDR")
                    {
                        Rec.Leader = R.Cells[3].Value.ToString(); // Check If Ledader
                    }
                    else
                    {
                        int TagN;   string I1;  string I2;  string CntlFieldValue; // Control Field Value
                        // Tag text must parse as a number; "LDR" is handled above, and any other
                        // text throws and the row is skipped by the catch.
                        if (Convert.ToInt16(sTag) < 10)   // Control field
                        {
                            MARC_Field NewCntlField = new MARC_Field();

                            sTag = R.Cells[0].Value.ToString();
                            CntlFieldValue = Convert.ToString(R.Cells[3].Value).TrimStart();

                            NewCntlField.Tag = Convert.ToInt16(sTag);
                            NewCntlField.Control_Field_Value = CntlFieldValue;

                            Rec.Add_Field(NewCntlField);
                        }
                        if (Convert.ToInt16(sTag) > 9)
                        {
                            string strTemp_I1_I2 = "  ";
                            
                            sTag= R.Cells[0].Value.ToString();
                            TagN = Convert.ToInt16(sTag);
                            I1 = Convert.ToString(R.Cells[1].Value);
                            I2 = Convert.ToString(R.Cells[2].Value);

                            // Empty indicators become blanks, so strTemp_I1_I2 is always two
                            // characters.
                            if (string.IsNullOrEmpty(I1)) { I1 = " "; }
                            if (string.IsNullOrEmpty(I2)) { I2 = " "; }

                            CntlFieldValue = Convert.ToString(R.Cells[3].Value);
                            // Subfield text is rebuilt with '|' as the separator before splitting,
                            // so a literal '|' in the data also splits a subfield.
                            CntlFieldValue = CntlFieldValue.Replace(Delimter_Char, '|');

                            strTemp_I1_I2 = I1 + I2;
                            
                            // Two spaces before a separator are dropped, matching the space
                            // cleanup done when the grid was filled.
                            CntlFieldValue = CntlFieldValue.Replace("  |", "|");

                            string[] SubFields;
                            SubFields = CntlFieldValue.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                            string SubFieldCode, SubFieldData;
                            string stemp = ""; int i = 0;
                            for (i = 0; i < SubFields.Length; i++)
                            {                              
                                // The first character of each piece is the subfield code and the
                                // rest is its data; "aTitle" gives code "a" and data "Title".
                                SubFieldCode = SubFields[i].Substring(0, 1);
                                SubFieldData = SubFields[i].Substring(1);

                                // Each subfield is written back as "|" + code + " " + data, which
                                // is the form passed to Add_Field with '|' as the delimiter.
                                stemp = stemp + "|" + SubFieldCode + " " + SubFieldData;
                                CntlFieldValue = stemp;                               
                            }

                            Rec.Add_Field(TagN, strTemp_I1_I2, CntlFieldValue, '|');
                        }
                    }
                }

                catch (Exception ex)
                {
                    if (!R.IsNewRow)
                    {
                        MessageBox.Show("Row " + (R.Index + 1) + " is left out of the record: " + ex.Message);
                    }
                }
            }

            return Rec;
        }

        /// <summary>
        /// Tells whether Field's $6 links it to this 880: the 880's $6 holds Field's tag and the
        /// occurrence number of Field's $6, so "880-02" in a 245 links the 880 with "245-02";
        /// a $6 shorter than six characters throws.
        /// </summary>
        private bool Links_880(MARC_Field Field, MARC_Field Field_880)
        {
            return Field.has_Subfield('6') && Field_880['6'].StartsWith(Adjust_TAGs(Field.Tag) + Field['6'].Substring(3, 3));
        }

        // produce the right TAG name like 006
        public string Adjust_TAGs(int TAG)
        {
            string Tag_Name = "";
            Tag_Name =  Convert.ToString(TAG);
            switch (Tag_Name.Length)
            {
                case 1:
                    Tag_Name = "00" + Tag_Name;

                    break;
                case 2:
                    Tag_Name = "0" + Tag_Name;
                    break;
            }
            return Tag_Name ;
        }
        private void clearEmptyRows(ref DataGridView DGview)
        {
            for (int i = 0; i < DGview.Rows.Count - 1; i++)
            {
                bool emptyRow = true;
                for (int j = 0; j < DGview.Columns.Count; j++)
                {
                    object value = DGview.Rows[i].Cells[j].Value;
                    if (value != null && value.ToString().Length > 0)
                    {
                        emptyRow = false;
                        break;
                    };
                }

                if(emptyRow)
                {
                    // The index is decremented after removal so the row that shifts into this
                    // position is checked too.
                    DGview.Rows.RemoveAt(i--);
                }
            }
        }
        // Method to Transliterate from Roman to Arabic

        public MARC_Field Translitrate_ToArabic(MARC_Field UTF8_Romanized_Field)
        {
            string tempStr = "";
            // convert all subfields of the field from romanized text to Arabic
            Translitrator.UTF8.Arabic.Translitrate To_Arabic = new Translitrator.UTF8.Arabic.Translitrate();

            foreach (SobekCM.Bib_Package.MARC.MARC_Subfield SF in UTF8_Romanized_Field.Subfields)
            {
                tempStr = SF.Data;
                // For example "ʼaḥmad ʻalī" becomes "ʼaḥmad ʻalī"
                tempStr = tempStr.Normalize(System.Text.NormalizationForm.FormKD);
                tempStr = To_Arabic.ToArabic(tempStr); 
                
                // The subfields of the passed field are changed in place, and that same field
                // object is returned.
                SF.Data = tempStr;
            }

            return UTF8_Romanized_Field;
        }
        public string Translitrate_ToArabic(string UTF8_Ramanized_Data)
        {
            // For example "ʼaḥmad ʻalī" becomes "ʼaḥmad ʻalī"
            Translitrator.UTF8.Arabic.Translitrate To_Arabic = new Translitrator.UTF8.Arabic.Translitrate();
            UTF8_Ramanized_Data = UTF8_Ramanized_Data.Normalize(System.Text.NormalizationForm.FormKD);

            UTF8_Ramanized_Data = To_Arabic.ToArabic(UTF8_Ramanized_Data);

            return UTF8_Ramanized_Data;
        }

        /// <summary>
        /// This overload returns a new empty field and ignores both arguments.
        /// </summary>
        public MARC_Field Translitrate_ToArabic(MARC_Field UTF8_Romanized_Field, MARC_Record Record)
        {
            MARC_Field Converted_R_to_A_Field = new MARC_Field();

            return Converted_R_to_A_Field;
        }

    }
}
