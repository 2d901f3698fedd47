using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SobekCM.Bib_Package.MARC;

namespace TinyMARCEditor
{
    /// <summary> Main window: the record in a grid of tag, indicators and data </summary>
    public partial class MainForm : Form
    {
        /// <summary> Grid helpers, keys and delimiter used for every grid job </summary>
        private Declarations Decl = new Declarations();

        /// <summary> Constructor for a new instance of the MainForm class </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary> Reads the first record of an ISO 2709 file into the grid </summary>
        /// <param name="File_Name"> The record file </param>
        public void Open_Record(string File_Name)
        {
            Fill_Grid(MARC_Record.From_Machine_Readable_Record(File.ReadAllBytes(File_Name)));
        }

        /// <summary> Writes the record in the grid to an ISO 2709 file in UTF-8 </summary>
        /// <param name="File_Name"> The record file </param>
        public void Save_Record(string File_Name)
        {
            MARC_Record Record = Decl.Grid_To_Record(Decl.Delimiter_Char, Record_DG);
            File.WriteAllText(File_Name, Record.To_Machine_Readable_Record(), new UTF8Encoding(false));
        }

        /// <summary> Converts the record in the grid from AACR2 to RDA, worded in this language </summary>
        public void Convert_To_RDA(RDA_Conversion.Languges Language)
        {
            MARC_Record Record = Decl.Grid_To_Record(Decl.Delimiter_Char, Record_DG);
            Fill_Grid(new RDA_Conversion().ToRDA(Record, Language));
        }

        /// <summary> Writes every 880 field of the record in the grid in Arabic script </summary>
        public void Translitrate_880()
        {
            Record_DG.EndEdit();
            MARC_Record Record = Decl.Grid_To_Record(Decl.Delimiter_Char, Record_DG);
            foreach (MARC_Field Field in Record[880])
            {
                Decl.Translitrate_ToArabic(Field);
            }
            Fill_Grid(Record);
        }

        private void Fill_Grid(MARC_Record Record)
        {
            Record_DG.Rows.Clear();
            Decl.Record_To_Grid(Record, Decl.Delimiter_Char, ref Record_DG);
            Record_DG.ClearSelection();
        }

        private void MNU_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                Open_Record(Dialog.FileName);
            }
        }

        private void MNU_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog Dialog = new SaveFileDialog();
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                Save_Record(Dialog.FileName);
            }
        }

        private void MNU_RDA_Arabic_Click(object sender, EventArgs e)
        {
            Convert_To_RDA(RDA_Conversion.Languges.Ar);
        }

        private void MNU_RDA_English_Click(object sender, EventArgs e)
        {
            Convert_To_RDA(RDA_Conversion.Languges.En);
        }

        /// <summary> Opens the fixed-field editor on a row tagged LDR, 006, 007 or 008 </summary>
        private void Record_DG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow Row = Record_DG.Rows[e.RowIndex];
            FixedFields Fixed = new FixedFields();
            switch (Convert.ToString(Row.Cells[0].Value))
            {
                case "LDR": Fixed.Which_Tag = FixedFields.Fixed_Tag_enum.Bib_LDR; break;
                case "006": Fixed.Which_Tag = FixedFields.Fixed_Tag_enum.Tag_006; break;
                case "007": Fixed.Which_Tag = FixedFields.Fixed_Tag_enum.Tag_007; break;
                case "008": Fixed.Which_Tag = FixedFields.Fixed_Tag_enum.Bib_008; break;
                default: return;
            }
            Record_DG.EndEdit();
            Fixed.FixedValues = Convert.ToString(Row.Cells[3].Value);
            Fixed.IsNew = Fixed.FixedValues.Length == 0;
            Fixed.DG_Font = Record_DG.Font;
            foreach (DataGridViewRow Leader_Row in Record_DG.Rows)
            {
                if (Convert.ToString(Leader_Row.Cells[0].Value) == "LDR")
                {
                    Fixed.sLeader = Convert.ToString(Leader_Row.Cells[3].Value);
                }
            }
            Fixed.ShowDialog(this);
            Row.Cells[3].Value = Fixed.ReturnFixedValues ?? Fixed.FixedValues;
        }

        /// <summary> Hands the Data cell's editor the keys of Declarations </summary>
        private void Record_DG_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox Editor = e.Control as TextBox;
            if (Editor != null)
            {
                Editor.KeyDown -= Data_Editor_KeyDown;
                if (Record_DG.CurrentCell.ColumnIndex == 3)
                {
                    Editor.KeyDown += Data_Editor_KeyDown;
                }
            }
        }

        private void Data_Editor_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox Editor = (TextBox)sender;
            if (e.KeyCode == Decl.TransLitrate_ToArabicKey)
            {
                Editor.SelectedText = Decl.Translitrate_ToArabic(Editor.SelectedText);
            }
            else if (e.KeyCode == Decl.TransLitrate_ToArabicKey880)
            {
                Translitrate_880();
            }
            else if (e.Control)
            {
                Keys Key = e.KeyCode;
                char Insert = Key == Decl.Public_Key_Macron ? Decl.Public_Macron
                    : Key == Decl.Public_Key_DotBelow ? Decl.Public_DotBelow
                    : Key == Decl.Public_Key_Alif ? Decl.Public_Alif
                    : Key == Decl.Public_Key_Ayn ? Decl.Public_Ayn
                    : Key == Decl.Public_Key_Acute ? Decl.Public_Acute
                    : Key == Decl.Public_Key_Prime ? Decl.Public_Prime
                    : Key == Decl.Public_Key_Delimiter ? Decl.Delimiter_Char : '\0';
                if (Insert == '\0')
                {
                    return;
                }
                Editor.SelectedText = Insert.ToString();
            }
            else
            {
                return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
