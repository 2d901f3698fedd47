/*
 * Edits one MARC 008 or 006 fixed-length control field as a one-column grid, with one row per
 * group of character positions and that group's width written as the leading number of the row
 * header. Load reads the public fields, so they must be set before the form is shown. Load then
 * picks a layout through Tag008_Materials_Switch or Tag006_Materials_Switch, and each layout
 * method splits TagValues with a control-field extract object and copies its parts into rows. For
 * a new field the combo box supplies the material letter, and the 006 switch builds a default
 * string before filling the grid. While a cell is edited, the mask handlers read the header width
 * to cap typing and pad the text, and Save joins the cells back in row order into TagValues, while
 * Cancel sets it to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SobekCM.Bib_Package.MARC;
using SobekCM.Bib_Package.MARC.ControlFields;

namespace TinyMARCEditor
{
    public partial class F008006 : Form
    {
        /// <summary>
        /// Carries the field text in and out of the form. Load and the layout methods read it,
        /// Tag006_Materials_Switch replaces it with a default string when a new type is picked,
        /// Make_Tag rebuilds it from the grid on Save, and Cancel sets it to null.
        /// </summary>
        public string TagValues;
        /// <summary>
        /// Chooses the 008 layout. It must match one of the case labels in Tag008_Materials_Switch
        /// exactly, including case and spacing. Any other value leaves the grid with no rows.
        /// </summary>
        public string Material_Form;
        /// <summary>
        /// One-letter material code that selects the 006 layout. For an existing field it is the
        /// first character of TagValues; for a new field it is the first character of the chosen
        /// combo item.
        /// </summary>
        private string Material_Form006;
        /// <summary>
        /// Chooses the 008 or the 006 branch, both in Load and inside every layout method. When it
        /// is true, Tag006_Materials_Switch also leaves the window title alone instead of resetting
        /// it to "006 - ".
        /// </summary>
        public bool Is_008 = false;
        /// <summary>
        /// When true, Load shows the material combo box and leaves the grid empty and read-only
        /// until a type is chosen. Tag006_Materials_Switch then replaces TagValues with a default
        /// string built for that type rather than using the caller's text.
        /// </summary>
        public bool IsNew = false;

        /// <summary>
        /// Font given to the grid and the combo box in Load. Because it is read there, it has to be
        /// set before the form is shown.
        /// </summary>
        public Font DG_Font;
        /// <summary>
        /// Only builds the designer controls; no rows exist until Load runs, so the public fields
        /// can still be set after construction.
        /// </summary>
        public F008006()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the form first shows and leads to one of three states: type selection for a
        /// new field, the 008 layout named by Material_Form, or the 006 layout named by the first
        /// character of TagValues.
        /// </summary>
        private void F008006_Load(object sender, EventArgs e)
        {
            Field007DG.Font = DG_Font;
            CMB_Types.Font = DG_Font;
            if (IsNew)
            {
                CMB_Types.Visible = true;
                // A read-only grid keeps the user out of the empty grid until
                // CMB_Types_SelectedIndexChanged_1 picks a type, clears the rows and turns editing
                // back on.
                Field007DG.ReadOnly = true;
                label1.Text = "Select Material Type";
            }
            else
            {
                CMB_Types.Visible = false;
                // The 008 path needs nothing from TagValues up front, because the layout comes
                // from Material_Form, a name set by the caller rather than a code read from the
                // field.
                if (Is_008)
                {
                    Tag008_Materials_Switch();
                }
                else
                {
                    // A 006 field starts with its form-of-material code, so TagValues must hold at
                    // least one character here: an empty string makes Substring throw, and null
                    // throws before Substring runs. For example, "a" followed by seventeen more
                    // characters gives the code "a" and the Books layout.
                    Material_Form006 = this.TagValues.Substring(0, 1);
                    Tag006_Materials_Switch();
                }
            }
        }
        #region Tag 008 Population

        /// <summary>
        /// Fills the grid with the authority 008 layout. An Auth008_Extract splits TagValues, and
        /// each of its properties becomes one row whose header is the group width plus a label.
        /// Here the widths add up to 40 (6, then twelve 1s, 10, six 1s, 4, 1, 1).
        /// Tag006_Materials_Switch never calls this method, so only the 008 branch is written.
        /// </summary>
        private void Authority(string TagValues)
        {
            // Index of the row being written. Every block after the first adds a row and then
            // writes row n, so with a grid that starts empty, as it does after Load or Rows.Clear,
            // n always equals Rows.Count - 1 at the time of writing.
            int n = 0;
            // The first row is added before the 008/006 test so that both branches, in every
            // layout method, can write row 0 directly and add each later row just before filling
            // it.
            Field007DG.Rows.Add();
            if (Is_008)
            {
                Auth008_Extract yy = new Auth008_Extract("asd");
                // Break has to run before any property is read, because each row copies whatever
                // value the extract object holds at that moment.
                yy.Auth008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                // The entry date is shown but locked. A read-only cell never opens the text box
                // editor, so the mask handlers never run for it.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Direct or indirect geographic subdivision";
                Field007DG.Rows[n].Cells[0].Value = yy.Direct_Indirect_Geo_Subdv06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Romanization scheme";
                Field007DG.Rows[n].Cells[0].Value = yy.Romanization_Scheme07;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Language of catalog";
                Field007DG.Rows[n].Cells[0].Value = yy.Catalog_Language08;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Kind of record";
                Field007DG.Rows[n].Cells[0].Value = yy.Record_Kind09;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Descriptive cataloging rules";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Rules10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Subject heading system/thesaurus";
                Field007DG.Rows[n].Cells[0].Value = yy.Subject_Heading_System11;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of series";
                Field007DG.Rows[n].Cells[0].Value = yy.Series_Type12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Numbered or unnumbered series";
                Field007DG.Rows[n].Cells[0].Value = yy.Numbered_Unnumbered_Series13;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Heading use-main or added entry";
                Field007DG.Rows[n].Cells[0].Value = yy.Heading_Main_Added_Entry14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Heading use-subject added entry";
                Field007DG.Rows[n].Cells[0].Value = yy.Heading_Subject_Added_Entry15;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Heading use-series added entry";
                Field007DG.Rows[n].Cells[0].Value = yy.Heading_Series_Added_Entry16;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of subject subdivision";
                Field007DG.Rows[n].Cells[0].Value = yy.Subject_Subdivision_Type17;
                n++;
                Field007DG.Rows.Add();
                // This is the only two-digit width in the authority layout. Its cell is read-only,
                // so the mask handlers never parse "10" from this header.
                Field007DG.Rows[n].HeaderCell.Value = "10 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined18_27;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of government agency";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Agency_Type28;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Reference evaluation";
                Field007DG.Rows[n].Cells[0].Value = yy.Reference_Evaluation29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undifined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined30;
                // Undefined positions are locked, yet their text is still joined into the saved
                // string by Make_Tag, so whatever Break produced for them is written back
                // unchanged.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Record update in process";
                Field007DG.Rows[n].Cells[0].Value = yy.Record_Update_InProcess31;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undifferentiated personal name";
                Field007DG.Rows[n].Cells[0].Value = yy.Undifferentiated_Personal_Name32;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Level of establishment";
                Field007DG.Rows[n].Cells[0].Value = yy.Establishment_Level33;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined34_37;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
        }
        /// <summary>
        /// Fills the grid with the book layout. Tag008_Materials_Switch uses it for "Books" and
        /// "Manuscript language material", and Tag006_Materials_Switch uses it for codes a and t.
        /// The 008 header widths add up to 40 (6+1+4+4+3+4+1+1+4+1+1+1+1+1+1+1+3+1+1), and the 006
        /// widths add up to 18.
        /// </summary>
        private void Books(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                BK008_Extract yy = new BK008_Extract("asd");
                // BK008_Break fills the properties read below from the whole 008 text held in
                // TagValues.
                yy.BK008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Illustrations";
                Field007DG.Rows[n].Cells[0].Value = yy.Illustration18_21;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_audience22;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Nature of contents";
                Field007DG.Rows[n].Cells[0].Value = yy.Content_Nature24_27;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication28;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Conference publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Conference_Publucation29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Festschrift";
                Field007DG.Rows[n].Cells[0].Value = yy.Festschrift30;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Index";
                Field007DG.Rows[n].Cells[0].Value = yy.Index31;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined32;
                // Like every undefined group in this file, this cell is locked, so its text passes
                // through to the saved string as loaded.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Literary form";
                Field007DG.Rows[n].Cells[0].Value = yy.Literary_Form33;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Biography";
                Field007DG.Rows[n].Cells[0].Value = yy.Biography34;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
                n++;
            }
            else
            {
                // The 006 branch has no entry date or dates; its first row is the form-of-material
                // letter, and the later rows carry the book-specific groups that the 008 branch
                // places after its date and place rows.
                BK006_Extract yy = new BK006_Extract("asd");
                yy.BK006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                // The form-of-material letter is locked because the layout was chosen from it.
                // Editing the letter would not rebuild the rows, since nothing here reacts to cell
                // changes.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Illustrations";
                Field007DG.Rows[n].Cells[0].Value = yy.Illustration01_04;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_audience05;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Nature of contents";
                Field007DG.Rows[n].Cells[0].Value = yy.Content_Nature07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication11;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Conference publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Conference_Publucation12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Festschrift";
                Field007DG.Rows[n].Cells[0].Value = yy.Festschrift13;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Index";
                Field007DG.Rows[n].Cells[0].Value = yy.Index14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined15;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Literary form";
                Field007DG.Rows[n].Cells[0].Value = yy.Literary_Form16;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Biography";
                Field007DG.Rows[n].Cells[0].Value = yy.Biography17;
            }
        }
        /// <summary>
        /// Fills the grid with the computer file layout, used for the 008 name "Computer file" and
        /// the 006 code m. The 008 widths add up to 40 and the 006 widths add up to 18. Four groups
        /// in each branch are undefined and locked.
        /// </summary>
        private void Computer_Files(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                CF008_Extract yy = new CF008_Extract("asd");
                // Each layout method pairs one extract class with one Break method; mixing them,
                // for example a CF008 object with a book field, would silently put text under the
                // wrong labels.
                yy.CF008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined18_21;
                // Undefined groups are set read-only right after their value, so the user can edit
                // only the defined positions.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_audience22;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined24_25;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of computer file";
                Field007DG.Rows[n].Cells[0].Value = yy.CF_Type26;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined27;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication28;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined29_34;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 branch covers the computer file layout minus the 008 date, place,
                // language, modified-record and cataloging-source groups, and it starts with the
                // locked form-of-material row.
                CF006_Extract yy = new CF006_Extract("asd");
                yy.CF006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined01_04;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_audience05;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined07_08;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of computer file";
                Field007DG.Rows[n].Cells[0].Value = yy.CF_Type09;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined10;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication11;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined12_17;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
            }
        }
        /// <summary>
        /// Fills the grid with the map layout, used for the 008 names "Cartographic material" and
        /// "Manuscript cartographic material" and the 006 codes e and f. Besides the undefined
        /// groups, relief, type of cartographic material and government publication are also locked
        /// in both branches.
        /// </summary>
        private void Maps(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                MP008_Extract yy = new MP008_Extract("asd");
                yy.MP008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                // The width in this header, 4, is what the mask handlers read when they limit and
                // pad the text. The header text therefore controls input length as well as serving
                // as a label.
                Field007DG.Rows[n].HeaderCell.Value = "4 Relief";
                Field007DG.Rows[n].Cells[0].Value = yy.Relief18_21;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Projection";
                Field007DG.Rows[n].Cells[0].Value = yy.Projection22_23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined24;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of cartographic material";
                Field007DG.Rows[n].Cells[0].Value = yy.MP_Type25;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined26_27;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government Publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication28;
                // Locking happens per cell. Field007DG.ReadOnly is set to false when a type is
                // chosen, and that does not undo these cell-level flags.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined30;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Index";
                Field007DG.Rows[n].Cells[0].Value = yy.Index31;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined32;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Special format characteristics";
                Field007DG.Rows[n].Cells[0].Value = yy.Special_Characteristics33_34;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 map branch starts with the locked form-of-material row and repeats the
                // relief, projection, type, government publication, form of item, index and
                // special format groups of the 008 branch.
                MP006_Extract yy = new MP006_Extract("asd");
                yy.MP006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Relief";
                Field007DG.Rows[n].Cells[0].Value = yy.Relief01_04;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Projection";
                Field007DG.Rows[n].Cells[0].Value = yy.Projection05_06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined07;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of cartographic material";
                Field007DG.Rows[n].Cells[0].Value = yy.MP_Type08;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined09_10;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government Publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication11;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined13;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Index";
                Field007DG.Rows[n].Cells[0].Value = yy.Index14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined15;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Special format characteristics";
                Field007DG.Rows[n].Cells[0].Value = yy.Special_Characteristics16_17;
            }
        }
        /// <summary>
        /// Fills the grid with the music and sound layout, shared by four material kinds: the 008
        /// names for notated, manuscript notated, nonmusical and musical sound recordings, and the
        /// 006 codes c, d, i and j. The 008 widths add up to 40 and the 006 widths add up to 18.
        /// </summary>
        private void Music(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                MU008_Extract yy = new MU008_Extract("asd");
                yy.MU008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Form of composition";
                // The two-character composition form is a single row, so both of its characters
                // are typed into one cell, capped and padded as a pair.
                Field007DG.Rows[n].Cells[0].Value = yy.composition18_19;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Format of music";
                Field007DG.Rows[n].Cells[0].Value = yy.Music_Format20;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Music parts";
                Field007DG.Rows[n].Cells[0].Value = yy.Music_Parts21;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_Audience22;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Accompanying matter";
                Field007DG.Rows[n].Cells[0].Value = yy.Accompanying_Matter24_29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Literary text for sound recordings";
                Field007DG.Rows[n].Cells[0].Value = yy.Literary_Text30_31;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined32;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Transposition and arrangement";
                Field007DG.Rows[n].Cells[0].Value = yy.Transposition33;
                // Transposition and arrangement is locked along with the undefined groups, in both
                // branches, so it is shown but kept as loaded.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined34;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 music branch holds the same groups as the 008 branch, from form of
                // composition through the last undefined position, behind a locked
                // form-of-material row.
                MU006_Extract yy = new MU006_Extract("asd");
                yy.MU006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Form of composition";
                Field007DG.Rows[n].Cells[0].Value = yy.Composition_Form01_02;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Format of music";
                Field007DG.Rows[n].Cells[0].Value = yy.Music_Format03;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Music parts";
                Field007DG.Rows[n].Cells[0].Value = yy.Music_Parts04;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_Audience05;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "6 Accompanying matter";
                Field007DG.Rows[n].Cells[0].Value = yy.Accompanying_Matter07_12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "2 Literary text for sound recordings";
                Field007DG.Rows[n].Cells[0].Value = yy.Literary_Text13_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined15;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Transposition and arrangement";
                Field007DG.Rows[n].Cells[0].Value = yy.Transposition16;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined17;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
            }
        }
        /// <summary>
        /// Fills the grid with the continuing resource layout, used for the 008 name "Continuing
        /// Resources" and the 006 code s. The 008 widths add up to 40 and the 006 widths add up to
        /// 18.
        /// </summary>
        private void Continuing_Resources(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                CR008_Extract yy = new CR008_Extract("asd");
                yy.CR008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Frequency";
                Field007DG.Rows[n].Cells[0].Value = yy.Frequency18;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Regularity";
                Field007DG.Rows[n].Cells[0].Value = yy.Regularity19;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined20;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of continuing resource";
                Field007DG.Rows[n].Cells[0].Value = yy.CR_Type21;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of original item";
                Field007DG.Rows[n].Cells[0].Value = yy.Original_Form22;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Nature of entire work";
                Field007DG.Rows[n].Cells[0].Value = yy.Work_Nature24;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Nature of contents";
                // Nature of contents is a three-character group in one row, so up to three codes
                // are typed together into one cell.
                Field007DG.Rows[n].Cells[0].Value = yy.Contents_Nature25_27;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication28;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Conference publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Conference_Publication29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined30_32;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Original alphabet or script of title";
                Field007DG.Rows[n].Cells[0].Value = yy.Original_Alphabet33;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Entry convention";
                Field007DG.Rows[n].Cells[0].Value = yy.Entry_Convention34;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 continuing resource branch runs from frequency through entry convention,
                // matching the 008 groups that sit between place of publication and language.
                CR006_Extract yy = new CR006_Extract("asd");
                yy.CR006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Frequency";
                Field007DG.Rows[n].Cells[0].Value = yy.Frequency01;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Regularity";
                Field007DG.Rows[n].Cells[0].Value = yy.Rregularity02;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined03;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of continuing resource";
                Field007DG.Rows[n].Cells[0].Value = yy.CR_Type04;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of original item";
                Field007DG.Rows[n].Cells[0].Value = yy.Original_Form05;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Nature of entire work";
                Field007DG.Rows[n].Cells[0].Value = yy.Work_Nature07;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Nature of contents";
                Field007DG.Rows[n].Cells[0].Value = yy.Contents_Nature08_10;
                n++;
                Field007DG.Rows.Add();
                // The header has two spaces after the width. The Leave handler trims the first two
                // characters, so "1 " still reads as width 1.
                Field007DG.Rows[n].HeaderCell.Value = "1  Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Governmenmt_Publication11;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Conference publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Conference_Publication12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined13_15;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Original alphabet or script of title";
                Field007DG.Rows[n].Cells[0].Value = yy.Original_Alphabet16;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Entry convention";
                Field007DG.Rows[n].Cells[0].Value = yy.Entry_Convention17;
            }
        }
        /// <summary>
        /// Fills the grid with the visual material layout, shared by the 008 names "Projected
        /// medium", "Two-dimensional nonprojectable graphic", "Kit" and "Three-dimensional
        /// artifact" and by the 006 codes g, k, o and r.
        /// </summary>
        private void Visual_Materials(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                VM008_Extract yy = new VM008_Extract("Asd");
                yy.VM008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Running time";
                // Running time is a three-character group, so the mask handlers cap and pad it to
                // 3.
                Field007DG.Rows[n].Cells[0].Value = yy.Running_Time18_20;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined21;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.TargetAudience_22;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "5 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined23_27;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Government_Publication28;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form29;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined30_32;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of visual material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Type33;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Technique";
                Field007DG.Rows[n].Cells[0].Value = yy.Technique34;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 visual branch starts with the locked form-of-material row and carries
                // running time, audience, government publication, form of item, type and
                // technique, with locked undefined groups in between.
                VM006_Extract yy = new VM006_Extract("asd");
                yy.VM006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Running time";
                Field007DG.Rows[n].Cells[0].Value = yy.Running_Time01_03;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined04;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Target audience";
                Field007DG.Rows[n].Cells[0].Value = yy.Target_Audience05;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined06_10;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Government publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Goverenment_Publication11;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form12;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined13_15;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of visual material";
                Field007DG.Rows[n].Cells[0].Value = yy.VM_Type16;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Technique";
                Field007DG.Rows[n].Cells[0].Value = yy.Technique17;
            }
        }
        /// <summary>
        /// Fills the grid with the mixed material layout, used for the 008 name "Mixed materials"
        /// and the 006 code p. Most positions are undefined, so only dates, place, form of item,
        /// language and the record fields in the 008 branch, and form of item in the 006 branch,
        /// are editable. The 008 widths add up to 40 and the 006 widths add up to 18.
        /// </summary>
        private void Mixed_Materials(string TagValues)
        {
            int n = 0;
            Field007DG.Rows.Add();
            if (Is_008)
            {
                MX008_Extract yy = new MX008_Extract("asd");
                yy.MX008_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "6 Date entered on file";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_entered00_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Type of date/Publication status";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Type06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 1";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_One07_10;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "4 Date 2";
                Field007DG.Rows[n].Cells[0].Value = yy.Date_Two11_14;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Place of publication";
                Field007DG.Rows[n].Cells[0].Value = yy.Publication_Place15_17;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "5 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined18_22;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form23;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "11 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined24_34;
                // The "11" width is two digits, but the cell is locked, so the mask handlers never
                // read it.
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "3 Language";
                Field007DG.Rows[n].Cells[0].Value = yy.Language35_37;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Modified record";
                Field007DG.Rows[n].Cells[0].Value = yy.Modified_Record38;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Cataloging source";
                Field007DG.Rows[n].Cells[0].Value = yy.Cataloging_Source39;
            }
            else
            {
                // The 006 mixed branch has four rows, and only form of item can be edited. The
                // other three are the locked form-of-material letter and two undefined groups of 5
                // and 11 characters.
                MX006_Extract yy = new MX006_Extract("asd");
                yy.MX006_Break(TagValues);
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of material";
                Field007DG.Rows[n].Cells[0].Value = yy.Material_Form00;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "5 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined01_05;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "1 Form of item";
                Field007DG.Rows[n].Cells[0].Value = yy.Item_Form06;
                n++;
                Field007DG.Rows.Add();
                Field007DG.Rows[n].HeaderCell.Value = "11 Undefined";
                Field007DG.Rows[n].Cells[0].Value = yy.Undefined07_17;
                Field007DG.Rows[n].Cells[0].ReadOnly = true;
            }
        }
        #endregion
        #region Switch
        ///Switch materials form 
        private void Tag008_Materials_Switch()
        {
            // The title and the label both show "008 - " plus the caller's material name, for
            // example "008 - Books".
            this.Text = "008 - " + Material_Form;
            label1.Text = "008 - " + Material_Form;
            Field007DG.Font = DG_Font;
            // Maps the caller's material name to a layout method, and several names share one
            // method. Unlike the 006 switch, no default string is built here, because Load reaches
            // this switch only when IsNew is false, so TagValues must already hold the field.
            switch (this.Material_Form)
            {
                // Authority is reachable only through this 008 switch; the 006 switch has no case
                // for it.
                case "Authority":
                    Authority(TagValues);
                    break;
                case "Continuing Resources":
                    Continuing_Resources(TagValues);
                    break;
                case "Books":
                    Books(TagValues);
                    break;
                // The four notated-music and sound-recording names all land in Music, so they get
                // identical rows.
                case "Notated music":
                    Music(TagValues);
                    break;
                case "Manuscript notated music":
                    Music(TagValues);
                    break;
                case "Cartographic material":
                    Maps(TagValues);
                    break;
                case "Manuscript cartographic material":
                    Maps(TagValues);
                    break;
                case "Projected medium":
                    Visual_Materials(TagValues);
                    break;
                case "Nonmusical sound recording":
                    Music(TagValues);
                    break;
                case "Musical sound recording":
                    Music(TagValues);
                    break;
                case "Two-dimensional nonprojectable graphic":
                    Visual_Materials(TagValues);
                    break;
                case "Computer file":
                    Computer_Files(TagValues);
                    break;
                case "Kit":
                    Visual_Materials(TagValues);
                    break;
                case "Mixed materials":
                    Mixed_Materials(TagValues);
                    break;
                case "Three-dimensional artifact":
                    Visual_Materials(TagValues);
                    break;
                case "Manuscript language material":
                    Books(TagValues);
                    break;
            }
        }
        /// <summary>
        /// Picks the 006 layout from Material_Form006, sets the title and label, and for a new
        /// field replaces TagValues with a default string before filling the grid. Resetting Text
        /// when Is_008 is false stops a second type choice from appending to the first: after "006
        /// - Kit", picking "a" gives "006 - Books" rather than "006 - KitBooks".
        /// </summary>
        private void Tag006_Materials_Switch()
        {
            if (!Is_008) this.Text = "006 - ";
            // Every letter offered by CMB_Types has a case here. A letter with no case leaves the
            // grid empty and the title at "006 - ".
            switch (Material_Form006)
            {
                // Each case follows the same order. It appends the name to the title, copies the
                // title to the label, builds the default text if the field is new, and only then
                // fills the grid, because the layout method reads TagValues.
                case "s": this.Text += "Continuing Resources";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        CR006_Extract yy = new CR006_Extract("asd");
                        // The default string from the Make method replaces whatever TagValues
                        // held, so a new field always starts from the extract class's own layout
                        // instead of the caller's text.
                        TagValues = yy.CR006_Make();
                    }
                    Continuing_Resources(TagValues);
                    break;
                case "a": this.Text += "Books";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        // Codes a and t both use BK006_Extract but pass different Book_Type
                        // values, so the type chosen in the combo box is what gets handed to the
                        // constructor.
                        BK006_Extract yy = new BK006_Extract(SobekCM.Bib_Package.MARC.ControlFields.BK006_Extract.Book_Type.Book);
                        TagValues = yy.BK006_Make();
                    }
                    Books(TagValues);
                    break;
                case "c": this.Text += "Notated music";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        MU006_Extract yy = new MU006_Extract("asd");
                        TagValues = yy.MU006_Make();
                    }
                    Music(TagValues);
                    break;
                case "d": this.Text += "Manuscript notated music";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        // Codes c, d, i and j share MU006_Extract. Code d passes its own
                        // Music_Type here, while code c uses the string constructor.
                        MU006_Extract yy = new MU006_Extract(SobekCM.Bib_Package.MARC.ControlFields.MU006_Extract.Music_Type.Manuscript_notated_music);
                        TagValues = yy.MU006_Make();
                    }
                    Music(TagValues);
                    break;
                case "e": this.Text += "Cartographic material";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        MP006_Extract yy = new MP006_Extract(SobekCM.Bib_Package.MARC.ControlFields.MP006_Extract.Map_Type.Cartographic_material);
                        TagValues = yy.MP006_Make();
                    }
                    Maps(TagValues);
                    break;
                case "f": this.Text += "Manuscript cartographic material";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        MP006_Extract yy = new MP006_Extract(SobekCM.Bib_Package.MARC.ControlFields.MP006_Extract.Map_Type.Manuscript_cartographic_material);
                        TagValues = yy.MP006_Make();
                    }
                    Maps(TagValues);
                    break;
                case "g": this.Text += "Projected medium";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        // Codes g, k, o and r share VM006_Extract, and each passes the VM_Type
                        // value named for its material.
                        VM006_Extract yy = new VM006_Extract(SobekCM.Bib_Package.MARC.ControlFields.VM006_Extract.VM_Type.Projected_medium);
                        TagValues = yy.VM006_Make();
                    }
                    Visual_Materials(TagValues);
                    break;
                case "i": this.Text += "Nonmusical sound recording";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        MU006_Extract yy = new MU006_Extract(SobekCM.Bib_Package.MARC.ControlFields.MU006_Extract.Music_Type.Nonmusical_sound_recording);
                        TagValues = yy.MU006_Make();
                    }
                    Music(TagValues);
                    break;
                case "j": this.Text += "Musical sound recording";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        MU006_Extract yy = new MU006_Extract(SobekCM.Bib_Package.MARC.ControlFields.MU006_Extract.Music_Type.Musical_sound_recording);
                        TagValues = yy.MU006_Make();
                    }
                    Music(TagValues);
                    break;
                case "k": this.Text += "Two-dimensional nonprojectable graphic";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        VM006_Extract yy = new VM006_Extract(SobekCM.Bib_Package.MARC.ControlFields.VM006_Extract.VM_Type.Two_dimensional_nonprojectable_graphic);
                        TagValues = yy.VM006_Make();
                    }
                    Visual_Materials(TagValues);
                    break;
                case "m": this.Text += "Computer file";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        CF006_Extract yy = new CF006_Extract("asd");
                        TagValues = yy.CF006_Make();
                    }
                    Computer_Files(TagValues);
                    break;
                case "o": this.Text += "Kit";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        VM006_Extract yy = new VM006_Extract(SobekCM.Bib_Package.MARC.ControlFields.VM006_Extract.VM_Type.Kit);
                        TagValues = yy.VM006_Make();
                    }
                    Visual_Materials(TagValues);
                    break;
                case "p": this.Text += "Mixed materials";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        // Mixed materials use the string constructor like code s and code m, with
                        // no type value passed.
                        MX006_Extract yy = new MX006_Extract("asd");
                        TagValues = yy.MX006_Make();
                    }
                    Mixed_Materials(TagValues);
                    break;
                case "r": this.Text += "Three-dimensional artifact";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        VM006_Extract yy = new VM006_Extract(SobekCM.Bib_Package.MARC.ControlFields.VM006_Extract.VM_Type.Three_dimensional_artifact);
                        TagValues = yy.VM006_Make();
                    }
                    Visual_Materials(TagValues);
                    break;
                case "t": this.Text += "Manuscript language material";
                    label1.Text = this.Text;
                    if (IsNew)
                    {
                        BK006_Extract yy = new BK006_Extract(SobekCM.Bib_Package.MARC.ControlFields.BK006_Extract.Book_Type.Manuscript_language_material);
                        TagValues = yy.BK006_Make();
                    }
                    Books(TagValues);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Gives the same result as Make_Tag: it joins the cell values in row order and also stores
        /// the result in TagValues.
        /// </summary>
        private string Make_007()
        {
            string TEX = "";
            foreach (DataGridViewRow item in this.Field007DG.Rows)
            {
                TEX += item.Cells[0].Value.ToString();
            }
            this.TagValues = TEX;
            return TEX;
        }
        /// <summary>
        /// Rebuilds the field by joining each row's cell text in grid order, with no separators;
        /// for example, cells "a", "bcde" and "f" give "abcdef". AllowUserToAddRows is false, so no
        /// blank new-row placeholder is joined. Every cell must hold a non-null value because
        /// ToString is called on it.
        /// </summary>
        private string Make_Tag()
        {
            string TEX = "";
            foreach (DataGridViewRow item in this.Field007DG.Rows)
            {
                TEX += item.Cells[0].Value.ToString();
            }
            // Storing the result in TagValues is how the edited text reaches whoever reads the
            // form after it closes; the return value is not used by Save.
            this.TagValues = TEX;
            return TEX;
        }
        /// <summary>
        /// Make_Tag must run before Close so that TagValues holds the edited text once the form is
        /// gone.
        /// </summary>
        private void BTN_Save_Click(object sender, EventArgs e)
        {
            Make_Tag();
            this.Close();
        }

        /// <summary>
        /// Null marks a cancelled edit and cannot be confused with a saved result, because Make_Tag
        /// always returns a string, even if it is empty. The designer also gives this button the
        /// Cancel dialog result.
        /// </summary>
        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            this.TagValues = null;
            this.Close();
        }
        #region Mask
        /// <summary>
        /// When the editor loses focus, pads its text with trailing spaces up to the width in the
        /// row header. For example, the header "4 Date 1" gives "4 ", trimmed to 4, so "19" becomes
        /// "19  " and the group keeps its positions in the joined string. PadRight never shortens
        /// longer text.
        /// </summary>
        private void underlyingTextBox_Leave(object sender, EventArgs e)
        {
            // CurrentRow is the row whose cell owns the editing TextBox, so its header belongs to
            // the cell being left.
            int CurrentRow = Field007DG.CurrentRow.Index;
            TextBox textbox = (TextBox)sender;
            // Every header must start with its width followed by a space or a second digit;
            // Convert.ToUInt16 throws on text that is not a number. A header of "10 Undefined"
            // would read as 10.
            int Length = Convert.ToUInt16(Field007DG.Rows[CurrentRow].HeaderCell.Value.ToString().Substring(0, 2).Trim());
            // A width of 0 is raised to 1 so that a zero-width header still pads to a single
            // character.
            if (Length == 0) Length = 1;
            textbox.Text = textbox.Text.PadRight(Length);
        }
        /// <summary>
        /// Caps typing to the header width on every key press. The grid reuses one TextBox across
        /// cells, so a limit left over from a different row must be replaced each time.
        /// </summary>
        private void underlyingTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            int CurrentRow = Field007DG.CurrentRow.Index;
            TextBox textbox = (TextBox)sender;
            // The width comes from the header's first character, for example "3 Language" gives 3.
            // Only one-digit widths reach this line, because every row with a two-digit width is
            // read-only and never opens an editor.
            int Length = Convert.ToUInt16(Field007DG.Rows[CurrentRow].HeaderCell.Value.ToString().Substring(0, 1));
            if (Length == 0) Length = 1;
            // MaxLength limits only what the user types. Text already loaded into the cell is not
            // trimmed by it.
            textbox.MaxLength = Length;
        }
        #endregion

        /// <summary>
        /// Attaches the mask handlers each time a cell starts editing. Because the grid hands back
        /// the same TextBox, the handlers are removed first so they are never attached twice and
        /// run only once per event. Removing a handler that was not attached has no effect.
        /// </summary>
        private void Field007DG_EditingControlShowing_1(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast gives null for any editor that is not a TextBox, and in that case nothing
            // is attached.
            TextBox TextB = e.Control as TextBox;

            if (TextB != null)
            {
                TextB.KeyDown -= new KeyEventHandler(this.underlyingTextBox_KeyDown);
                TextB.Leave -= new EventHandler(this.underlyingTextBox_Leave);

                TextB.KeyDown += new KeyEventHandler(this.underlyingTextBox_KeyDown);
                TextB.Leave += new EventHandler(this.underlyingTextBox_Leave);
            }
        }

        /// <summary>
        /// Runs when the user picks a material type for a new field. The first character of the
        /// item gives the code, for example "k - Two-dimensional nonprojectable graphic" gives "k".
        /// The combo box is visible only when IsNew is true, so the switch then builds the default
        /// text for that type.
        /// </summary>
        private void CMB_Types_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // CMB_Types is a drop-down list, so the selected item is always one of the designer
            // strings, and each of them starts with its code letter.
            char T = Convert.ToChar(CMB_Types.SelectedItem.ToString().Substring(0, 1));
            Material_Form006 = Convert.ToString(T);
            // Turns grid editing back on after Load locked the empty grid. The layout methods
            // still lock their read-only cells one by one.
            Field007DG.ReadOnly = false;
            // The layout methods write from row 0 on the assumption that the grid is empty, so the
            // rows left from an earlier choice must be cleared first.
            Field007DG.Rows.Clear();
            Tag006_Materials_Switch();
        }
    }
}
