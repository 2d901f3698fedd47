/*
 * Lets a user build or edit one MARC fixed-length field (a bibliographic leader, 006, 007 or 008)
 * as a grid with one row per character position. The caller sets IsNew, Which_Tag, FixedValues,
 * sLeader and DG_Font before showing the form. On load, new mode lists material types in the
 * combobox and picking one builds blank rows. Edit mode decodes the existing string with a
 * per-material extract class into a value list, which Fill_CellValues writes into rows built from
 * the fixed_tags.xml definitions. The form's Text holds the definition key of the current layout,
 * and the editing, help-list, double-click and save handlers read it back, with 008 positions
 * outside 16 to 34 looked up under "008--ALL". Saving joins the row values, each padded or cut to
 * its position length, into FixedValues and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MARCDocs;
using SobekCM.Bib_Package.MARC.ControlFields;




namespace TinyMARCEditor
{
    public partial class FixedFields : Form
    {
        /// <summary> Enumerator for the different types of fixed length controlfields </summary>
        public enum Fixed_Tag_enum
        {
            /// <summary> Leader of a bibliographic record </summary>
            Bib_LDR,
            /// <summary> Leader of an authority record </summary>
            Auth_LDR,
            /// <summary> Fixed length controlfield 006 field, which is part of a bibliographic record </summary>
            Tag_006,
            /// <summary> Fixed length controlfield 007 field, which is part of a bibliographic record </summary>
            Tag_007,
            /// <summary> Fixed length controlfield 008 field, which is part of a bibliographic record </summary>
            Bib_008,
            /// <summary> Fixed length controlfield 008 field, which is part of an authority record </summary>
            Auth_008

        }

        #region Global Variables

        /// <summary> Variable to either create or edit a fixed length tag </summary>
        public bool IsNew = false;

        /// <summary> Which fixed field is being used </summary>
        public Fixed_Tag_enum Which_Tag = Fixed_Tag_enum.Bib_LDR;

        /// <summary> Codes returned from the edit of a fixed length tag </summary>
        public string ReturnFixedValues;

        /// <summary> Codes of the existing fixed length tag that is to edited </summary>
        public string FixedValues;

        /// <summary> Type of fixed length tag that will be created </summary>
        public string Material_Category;

        /// <summary> The Leader of the MARC record </summary>
        public string sLeader;

        /// <summary> Integer corresponding to which fixed length field is being  edited.</summary>
        public int iFixedTag;
        /// <summary> Grid data font </summary>
        public Font DG_Font;

        /// <summary> Definitions of the fixed length tags, their positions and values </summary>
        private MARCDocs_FixedLengthTags Bib_FixedTags = new MARCDocs_FixedLengthTags("fixed_tags.xml");

        #endregion


        /// <summary> Constructor for a new instance of the FixedFields class </summary>
        public FixedFields()
        {
            InitializeComponent();
        }


        #region Events


            /// <summary> Form loading event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void FixedFields_Load(object sender, EventArgs e)
        {
            #region Grid Font
            // The grid, combobox and help list all take the caller's DG_Font. DG_Font therefore
            // has to be set before the form loads, and the grid font is also what
            // Tag008_Materials_Switch hands on to the authority dialog.
            Field007DG.Font = DG_Font;
            CMB_Types.Font = DG_Font;
            LST_Help.Font = DG_Font;
            #endregion


            // Holds the material-type keys offered in new mode; it stays empty when Which_Tag
            // matches none of the cases below.
            List<String> FTag = new List<string>();

            // New mode starts from blank rows chosen through the combobox; edit mode decodes
            // FixedValues instead and hides the combobox.
            if (IsNew)
            {

                CMB_Types.Visible = true;

                // The grid is locked by default and only the four tag cases below unlock it, so
                // any other Which_Tag leaves it read-only with no types listed.
                Field007DG.ReadOnly = true;

                LBL_Materials.Text = "Select Material Type";
                switch(Which_Tag)
                {
                    case Fixed_Tag_enum.Tag_006:
                        FTag = Bib_FixedTags.FixedLengthTags_List(MARCDocs_FixedLengthTags.Fixed_Tag.Tag_006);

                        Field007DG.ReadOnly = false;
                        break;

                    case Fixed_Tag_enum.Tag_007:
                         FTag = Bib_FixedTags.FixedLengthTags_List(MARCDocs_FixedLengthTags.Fixed_Tag.Tag_007);
                        Field007DG.ReadOnly = false;
                        break;
                    case Fixed_Tag_enum.Bib_008:
                         FTag = Bib_FixedTags.FixedLengthTags_List(MARCDocs_FixedLengthTags.Fixed_Tag.Bib_008);
                        Field007DG.ReadOnly = false;
                        break;

                    case Fixed_Tag_enum.Bib_LDR:
                        FTag = Bib_FixedTags.FixedLengthTags_List(MARCDocs_FixedLengthTags.Fixed_Tag.Bib_LDR);

                        Field007DG.ReadOnly = false;
                        break;
                }

                // Each entry is shown as it stands and, once picked, becomes the form's Text and
                // so the key for every later position lookup.
                foreach (String Item in FTag)
                {
                    CMB_Types.Items.Add(Item);
                }
            }
            else
            {
                // When an existing field is edited, the layout follows from FixedValues itself (or
                // from the leader for 008), so no type is offered.
                CMB_Types.Visible = false;
                Field007DG.ReadOnly = true;
                switch (Which_Tag)
                {
                    case Fixed_Tag_enum.Tag_006:

                        // The 006 and 007 switches branch on the first character of FixedValues,
                        // so it must be a non-empty string here.
                        Tag006_Materials_Switch(FixedValues);

                        Field007DG.ReadOnly = false;
                        break;

                    case Fixed_Tag_enum.Tag_007:
                        Tag007_Materials_Switch(FixedValues);
                        Field007DG.ReadOnly = false;
                        break;
                    case Fixed_Tag_enum.Bib_008:
                        // The 008 layout is chosen from sLeader rather than from FixedValues, so
                        // the caller must set both before an 008 is edited.
                        Tag008_Materials_Switch();
                        Field007DG.ReadOnly = false;
                        break;

                    // A leader being edited is filled from its positions like the other tags.
                    case Fixed_Tag_enum.Bib_LDR:
                        // Text is set before the fill because Fill_CellValues and the later
                        // handlers take the definition key from it; this key contains no "008", so
                        // the plain grid is built.
                        Text = "LDR--BIBLIOGRAPHIC";
                        Fill_CellValues(new Leader_Extract(FixedValues).ToList(), Text);
                        Field007DG.ReadOnly = false;
                        break;
                }
            }
        }

            /// <summary> Combobox selected index change event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void CMB_Types_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected key becomes the form's Text, which the editing, double-click and save
            // handlers later read as the definition key; the grid is then rebuilt with blank rows
            // for that key's positions.
            string selectitem = CMB_Types.SelectedItem.ToString();
            Text = selectitem;
            Fill_PositionPortionsList008(selectitem);
        }

            /// <summary> Fills the list of fixed tag positions that will be displayed on the datagrid </summary>
            /// <param name="sTag"> Specified fixed length controlfield tag </param>
        private void Fill_PositionPortionsList(string sTag)
        {
            List<string> slist = new List<string>();
            // Rows are cleared first because Fill_Grid only adds rows and never removes any.
            Field007DG.Rows.Clear();
            slist = Bib_FixedTags.fixed_tags_positions_List(sTag, true);

            Fill_Grid(slist, sTag);
        }

            /// <summary> Fills the list of  008 fixed tag positions that will be displayed on the datagrid </summary>
            /// <param name="sTag"> Specified fixed tag Value </param>
        private void Fill_PositionPortionsList008(string sTag)
        {
            List<string> slist = new List<string>();
            Field007DG.Rows.Clear();
            slist = Bib_FixedTags.fixed_tags_positions_List(sTag, true);
            // Keys starting with "008" get the positions of "008--ALL" appended to the material's
            // own list, so one grid holds both sets; Fill_Grid008 then looks each row up in
            // whichever definition owns its position.
            if (sTag.Substring(0,3)== "008" )
            {
                List<String> slist1 = new List<string>();
                slist1 = Bib_FixedTags.fixed_tags_positions_List("008--ALL", true);
                slist.AddRange(slist1);
                Fill_Grid008(slist, sTag);

            }
            else
	        {
                Fill_Grid(slist, sTag);

	        }
            
        }

            /// <summary> Fills the 008 datagrid </summary>
            /// <param name="sList"> List of fixed tag positions that will be displayed on the grid </param>
            /// <param name="stag"> Fixed length controlfield 008 tag</param>
        private void Fill_Grid008(List<String> sList, string stag)
        {
            // The sort is by string, so rows follow position order only because headers begin with
            // two position digits, as the parsing below requires; for example "07" sorts before
            // "18". Fill_CellValues depends on this order when it assigns values by row index.
            sList.Sort();
            Field007DG.Rows.Clear();

            foreach (String Element in sList)
            {
                int i = Field007DG.Rows.Add();
                Field007DG.Rows[i].HeaderCell.Value = Element;
                string sValues = "";
                int ipos = 0;
                // The position number comes from the header's first two characters, with a leading
                // zero dropped: a header beginning "07" gives 7 and one beginning "22" gives 22.
                if (Element.Substring(0,1)!="0")
                {
                   ipos=Convert.ToInt16(Element.Substring(0, 2));
                }
                else
	            {
                     ipos=Convert.ToInt16(Element.Substring(1, 1));
	            }

                // Positions below 16 or above 34 are looked up under "008--ALL", while 16 through
                // 34 use the material key passed in. Example: position 7 takes its length from
                // "008--ALL", position 22 from a key such as "008--BOOKS".
                if (ipos < 16 || ipos > 34)
                {
                    int Length_008 = Bib_FixedTags.Position_Length("008--ALL", Element);
                    // Each cell starts as blanks of its position's length, e.g. four spaces for a
                    // four-character position, so an unedited row still contributes its full width
                    // when saved.
                    Field007DG.Rows[i].Cells[0].Value = sValues.PadLeft(Length_008);

                }
                else
	            {
                    int Length_008 = Bib_FixedTags.Position_Length(stag, Element);
                    Field007DG.Rows[i].Cells[0].Value = sValues.PadLeft(Length_008);

	            }
                // Rows whose header mentions "Undefined" are locked so their blank filler cannot
                // be edited.
                if (Element.Contains("Undefined"))
                {
                    Field007DG.Rows[i].ReadOnly = true;
                }

            }


        }

            /// <summary> Fills the datagrid </summary>
            /// <param name="sList"> List of fixed tag positions that will be displayed on the grid </param>
            /// <param name="stag"> Fixed length controlfield tag</param>
        private void Fill_Grid(List<String> sList, string stag)
        {
            // This uses the same two-digit string sort as Fill_Grid008, and Fill_CellValues relies
            // on this order when it assigns values by row index.
            sList.Sort();
                
            foreach (String Element in sList)
            {
                int i = Field007DG.Rows.Add();
                Field007DG.Rows[i].HeaderCell.Value = Element;
                string sValues = "";

                if (Element.Contains("Undefined"))
                {
                    Field007DG.Rows[i].ReadOnly = true;
                }
                int Length = 0;
                // Every row's length comes from the single key passed in, because non-008 layouts
                // have no split between definitions.
                Length = Bib_FixedTags.Position_Length(stag, Element);

                Field007DG.Rows[i].Cells[0].Value = sValues.PadLeft(Length);

            }

        }

            /// <summary> Fills the datagrid combobox control </summary>
            /// <param name="stag"> Fixed length tag </param>
        private void Fill_ComboCell(string stag)
        {
            try
            {
                // EndEdit commits any text still in the editor, so the value read below is current
                // before the cell may be replaced.
                Field007DG.EndEdit();
                // The header text is the position name that keys every definition lookup; the
                // method acts on the row holding the current cell, not on the clicked coordinates.
                string Position = Field007DG.CurrentRow.HeaderCell.Value.ToString();
                List<String> slist = new List<String>();
    
                // posCode identifies the position's code list inside the definition, and
                // fixed_postions_values takes it rather than the header text.
                int posCode = Bib_FixedTags.Position_Code(stag, Position);
                bool HasValues = Bib_FixedTags.HasValues(stag, Position);
                int iLength = Bib_FixedTags.Position_Length(stag, Position);
                // A position without code values is left as an ordinary text cell, and nothing
                // else happens here.
                if (HasValues)
                {
                    slist.Clear();
                    // The help list is only emptied here; it is refilled in
                    // Field007DG_EditingControlShowing when a text editor opens.
                    LST_Help.Items.Clear();
                    slist = Bib_FixedTags.fixed_postions_values(stag, posCode, true);
            
                    // A single-character position gets a dropdown of its codes; a longer one stays
                    // a text cell and goes straight into edit mode.
                    if (iLength == 1)
                    {
                        DataGridViewComboBoxCell Codes_Cell = new DataGridViewComboBoxCell();
                        Codes_Cell.Items.AddRange(slist.ToArray());
                        // With DisplayStyle set to Nothing, the cell shows only its text, without
                        // a dropdown button, until it is edited.
                        Codes_Cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                        int RowIndex = Field007DG.CurrentRow.Index;
                        // A cell with no value, such as a combobox cell left unpicked, has no
                        // code to preselect.
                        if (!(Field007DG.CurrentRow.Cells[0].Value == null || Field007DG.CurrentRow.Cells[0].Value == DBNull.Value || string.IsNullOrWhiteSpace(Field007DG.CurrentRow.Cells[0].Value.ToString())))
                        {
                            // The current value is carried over only if it equals one of the list
                            // entries exactly, as it does after Fill_CellValues has replaced a
                            // code with its full entry; any other value leaves the new cell
                            // without a selection.
                            if (Codes_Cell.Items.Contains(Field007DG[0, RowIndex].Value.ToString()))
                                Codes_Cell.Value = Field007DG[0, RowIndex].Value.ToString();
                        }
                        // Assigning a new cell object swaps the row's text cell for the combobox
                        // cell, and the row keeps that cell type until the grid is rebuilt.
                        Field007DG[0, RowIndex] = Codes_Cell;
                    }
                    else
                    {
                        // Undefined positions are not put into edit mode.
                        if (!Position.Contains("Undefined"))
                            Field007DG.BeginEdit(true);
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookups or in the cell swap is shown as a message instead of
                // being thrown, and the grid stays as it was at that point.
                MessageBox.Show(ex.Message);
            }

        }

            /// <summary> Fills the datagrid_cells with the fixed tag values </summary>
            /// <param name="ValuesList"> List of fixed tag values </param>
            /// <param name="sTag"> Specified tag fixed length tag </param>
        private void Fill_CellValues(List<object> ValuesList, string sTag)
        {
            // An 008 key builds the merged grid, and every other key, including the leader's,
            // builds the plain one. In both branches ValuesList must hold at least one entry per
            // row, in the same sorted position order as the rows.
            if (sTag.Contains("008"))
            {
                // The 008 branch also needs the form's Text to equal the material key already,
                // because it is read again below for positions 16 through 34.
                Fill_PositionPortionsList008(sTag);
                List<string> StringValues = ValuesList.ConvertAll(x => x.ToString());
                foreach (DataGridViewRow DgRow in Field007DG.Rows)
                {
                    // Values are assigned by row index, so the Nth value goes to the Nth sorted
                    // position.
                    DgRow.Cells[0].Value = StringValues[DgRow.Index];
                    string Position = DgRow.HeaderCell.Value.ToString();
                    int ipos = 0;
                    if (Position.Substring(0, 1) != "0")
                    {
                        ipos = Convert.ToInt16(Position.Substring(0, 2));
                    }
                    else
                    {
                        ipos = Convert.ToInt16(Position.Substring(1, 1));
                    }

                    // This is the same split as in Fill_Grid008. sTag is overwritten for each row,
                    // and the material key for positions 16 through 34 is read back from Text.
                    if (ipos < 16 || ipos > 34)
                    {
                        sTag = "008--ALL";

                    }
                    else
                    {
                        sTag = this.Text;


                    }

                    List<String> slist = new List<String>();

                    var posCode = Bib_FixedTags.Position_Code(sTag, Position);
                    var HasValues = Bib_FixedTags.HasValues(sTag, Position);
                    int iLength = Bib_FixedTags.Position_Length(sTag, Position);
                    if (HasValues)
                    {
                        slist = Bib_FixedTags.fixed_postions_values(sTag, posCode, true);

                        // For single-character coded positions, the raw code is replaced by the
                        // list entry whose first character matches it, so the cell shows the full
                        // entry instead of the bare code.
                        if (iLength == 1)
                        {

                            foreach (string Element in slist)
                            {
                                // Entries write a blank code as "#", so the "#" is turned into a
                                // space before the comparison; a stored blank therefore matches an
                                // entry beginning with "#".
                                char ElementValue = Element.Replace("#", " ")[0];
                                // Only the first character of the stored value is compared, so
                                // each value must be non-empty.
                                char ValuesListValue = StringValues[DgRow.Index][0];
                                if (Position.Contains("Undefined"))
                                {
                                    // Undefined rows are locked here as well, but only when their
                                    // position has a code list and is one character long.
                                    DgRow.Cells[0].ReadOnly = true;
                                }
                                // The loop does not stop at a match, so when several entries share
                                // the first character, the last one in the list ends up in the
                                // cell.
                                if (ElementValue == ValuesListValue)
                                {
                                    DgRow.Cells[0].Value = Element;

                                }

                            }

                        }


                    }
                }
            }
            else
            {
                                
                // Non-008 layouts, such as 006, 007 and the leader, take every position from the
                // one key.
                Fill_PositionPortionsList(sTag);
                List<string> StringValues = ValuesList.ConvertAll(x => x.ToString());
                foreach (DataGridViewRow DgRow in Field007DG.Rows)
                {
                    // The index-based assignment and the code-to-entry replacement work as in the
                    // 008 branch, without the split between definitions.
                    DgRow.Cells[0].Value = StringValues[DgRow.Index];
                    string Position = DgRow.HeaderCell.Value.ToString();
                    List<String> slist = new List<String>();

                    var posCode = Bib_FixedTags.Position_Code(sTag, Position);
                    var HasValues = Bib_FixedTags.HasValues(sTag, Position);
                    int iLength = Bib_FixedTags.Position_Length(sTag, Position);
                    if (HasValues)
                    {
                        slist = Bib_FixedTags.fixed_postions_values(sTag, posCode, true);

                        if (iLength == 1)
                        {

                            foreach (string Element in slist)
                            {
                                char ElementValue = Element.Replace("#", " ")[0];
                                char ValuesListValue = StringValues[DgRow.Index][0];
                                if (Position.Contains("Undefined"))
                                {
                                    DgRow.Cells[0].ReadOnly = true;
                                }
                                if (ElementValue == ValuesListValue)
                                {
                                    DgRow.Cells[0].Value = Element;

                                }

                            }

                        }


                    }
                }
            }


        }


        /// <summary> Evaluates data in the leader tag 000/06 and switches to get the proper fixed values and tags for the 008s. </summary>
        private void Tag008_Materials_Switch()
        {
            // The 008 layout depends on leader position 06, and on 07 for type "a", so sLeader
            // must be set; FixedValues supplies the 008 itself.
            Leader_Extract leader = new Leader_Extract(sLeader);

            List<object> Values = new List<object>();
            string sTag = "";
            string X008;

            // Each record-type code picks both the definition key and the extract class that
            // splits FixedValues into per-position values. Several codes share a layout: "e" and
            // "f" both use the maps key, and "g", "k", "o" and "r" all use the visual key.
            switch (leader.Record_Type06)  // Mat type
            {
                case "z":
                    // Record type "z" hands the 008 to a separate dialog and copies what that
                    // dialog leaves in TagValues into ReturnFixedValues. sTag stays empty in this
                    // case.
                    F008006 Recordtypez = new F008006();
                    Recordtypez.DG_Font = Field007DG.Font;
                    Recordtypez.Is_008 = true;
                    Recordtypez.Text = "Authority record";
                    Recordtypez.Material_Form = "Authority";
                    Recordtypez.TagValues = FixedValues;
                    // ShowDialog blocks until the nested dialog closes, so its TagValues is final
                    // when it is read on the next lines.
                    Recordtypez.ShowDialog();
                    X008 = Recordtypez.TagValues;
                    ReturnFixedValues = Recordtypez.TagValues;
                    break;

                case "a":
                    // Type "a" splits on leader position 07: "b", "s" or "i" give the
                    // continuing-resources layout, and any other value gives the books layout.
                    if ((leader.Bibliographic_Leve07 == "b") || (leader.Bibliographic_Leve07 == "s") || leader.Bibliographic_Leve07 == "i")
                    {
                        LBL_Materials.Text = "008--CONTINUING RESOURCES";
                        sTag = "008--CONTINUING";

                        Values = new CR008_Extract(FixedValues).ToList();
                    }
                    else
                    {
                        LBL_Materials.Text = "008--Book";
                        sTag = "008--BOOKS";
                        Values = new BK008_Extract(FixedValues).ToList();

                    }

                    break;

                case "c":
                    LBL_Materials.Text = "008--Music";
                    sTag = "008--MUSIC";
                    Values = new MU008_Extract(FixedValues).ToList();
                    break;

                case "d":
                    // Codes "c", "d", "i" and "j" all share the music definition and the MU008
                    // extractor; only "c" also sets the label text.
                    sTag = "008--MUSIC";
                    Values = new MU008_Extract(FixedValues).ToList();
                    break;

                case "e":
                    sTag = "008--MAPS";
                    Values = new MP008_Extract(FixedValues).ToList();
                    break;

                case "f":
                    sTag = "008--MAPS";
                    Values = new MP008_Extract(FixedValues).ToList();
                    break;

                case "g":
                    sTag = "008--VISUAL";
                    Values = new VM008_Extract(FixedValues).ToList();
                    break;

                case "i":
                    sTag = "008--MUSIC";
                    Values = new MU008_Extract(FixedValues).ToList();
                    break;

                case "j":
                    sTag = "008--MUSIC";
                    Values = new MU008_Extract(FixedValues).ToList();
                    break;

                case "k":
                    sTag = "008--VISUAL";
                    Values = new VM008_Extract(FixedValues).ToList();
                    break;

                case "m":
                    sTag = "008--COMPUTER";
                    Values = new CF008_Extract(FixedValues).ToList();
                    break;

                case "o":
                    sTag = "008--VISUAL";
                    Values = new VM008_Extract(FixedValues).ToList();
                    break;

                case "p":
                    sTag = "008--MIXED";
                    Values = new MX008_Extract(FixedValues).ToList();
                    break;

                case "r":
                    sTag = "008--VISUAL";
                    Values = new VM008_Extract(FixedValues).ToList();
                    break;

                case "t":
                    LBL_Materials.Text = "008--Book";
                    sTag = "008--BOOKS";
                    Values = new BK008_Extract(FixedValues).ToList();
                    break;
            }
            // Text must hold the key before Fill_CellValues runs, because that method reads it
            // again for positions 16 through 34.
            Text = sTag;
            Fill_CellValues(Values, sTag);

        }

        /// <summary> Handle the MARC_006s tag views and shows value being edited </summary>
        /// <param name="TagValues">Retrieves values from MARC_006 record and fills the datagrid</param>
        private void Tag006_Materials_Switch(string TagValues)
        {
            List<object> Values = new List<object>();
            string sTag = "";

            // The first character of the 006 selects the material, so TagValues must be non-empty.
            switch (TagValues.Substring(0, 1))
            {
                case "s":

                    // The material name is appended to the current Text and shown in
                    // LBL_Materials, but Text is replaced by the definition key at the end of the
                    // method.
                    Text = Text + "Continuing Resources";
                    LBL_Materials.Text = Text;
                    CR006_Extract Continuing = new CR006_Extract();
                    // With IsNew set, the extractor's Make result replaces TagValues; otherwise
                    // Break is given the existing string. Either way the grid values come from the
                    // extractor's ToList.
                    if (IsNew)
                    {
                       
                        TagValues = Continuing.CR006_Make();
                    }
                    else
                    {
                        Continuing.CR006_Break(TagValues);

                    }
                    Values = Continuing.ToList();
                    sTag = "006--CONTINUING";
                    break;

                case "a":

                    Text = Text + "Books";
                    LBL_Materials.Text = Text;
                    // Books ("a") and manuscript language material ("t") share the books
                    // definition and differ only in the Book_Type given to the extractor.
                    BK006_Extract Book = new BK006_Extract(BK006_Extract.Book_Type.Book);
                    if (IsNew)
                    {
                        TagValues = Book.BK006_Make();
                    }
                    else
                    {
                        Book.BK006_Break(TagValues);

                    }

                    Values = Book.ToList();
                    sTag = "006--BOOKS";
                    break;

                case "c":
                    Text = Text + "Notated music";
                    LBL_Materials.Text = Text;
                    // Codes "c", "d", "i" and "j" share the music definition and differ only in
                    // the Music_Type passed in.
                    MU006_Extract Notated_Music = new MU006_Extract(MU006_Extract.Music_Type.Notated_music);
                    if (IsNew)
                    {
                        TagValues = Notated_Music.MU006_Make();
                    }
                    else
                    {
                        Notated_Music.MU006_Break(TagValues);

                    }
                    sTag = "006--MUSIC";
                    Values = Notated_Music.ToList();
                    break;

                case "d":
                    Text = Text + "Manuscript notated music";
                    LBL_Materials.Text = Text;
                    MU006_Extract Manuscript_Music = new MU006_Extract(MU006_Extract.Music_Type.Manuscript_notated_music);
                    if (IsNew)
                    {
                        TagValues = Manuscript_Music.MU006_Make();
                    }
                    else
                    {
                        Manuscript_Music.MU006_Break(TagValues);

                    }

                    sTag = "006--MUSIC";
                    Values = Manuscript_Music.ToList();

                    break;

                case "e":

                    Text = Text + "Cartographic material";
                    LBL_Materials.Text = Text;
                    // Codes "e" and "f" share the maps definition and differ only in the Map_Type.
                    MP006_Extract Map = new MP006_Extract(MP006_Extract.Map_Type.Cartographic_material);
                    if (IsNew)
                    {
                        TagValues = Map.MP006_Make();
                    }
                    else
                    {
                        Map.MP006_Break(TagValues);

                    }

                    sTag = "006--MAPS";

                    Values = Map.ToList();

                    break;

                case "f":

                    Text = Text + "Manuscript cartographic material";
                    LBL_Materials.Text = Text;
                    MP006_Extract Manuscript_Map = new MP006_Extract(MP006_Extract.Map_Type.Manuscript_cartographic_material);
                    if (IsNew)
                    {
                        TagValues = Manuscript_Map.MP006_Make();
                    }
                    else
                    {
                        Manuscript_Map.MP006_Break(TagValues);

                    }
                    sTag = "006--MAPS";

                    Values = Manuscript_Map.ToList();

                    break;

                case "g":
                    Text = Text + "Projected medium";
                    LBL_Materials.Text = Text;
                    // Codes "g", "k", "o" and "r" share the visual definition and differ only in
                    // the VM_Type.
                    VM006_Extract Projected_Medium = new VM006_Extract(VM006_Extract.VM_Type.Projected_medium);
                    if (IsNew)
                    {
                        TagValues = Projected_Medium.VM006_Make();
                    }
                    else
                    {
                        Projected_Medium.VM006_Break(TagValues);

                    }

                    sTag = "006--VISUAL";
                    Values = Projected_Medium.ToList();

                    break;

                case "i":
                    Text = Text + "Nonmusical sound recording";
                    LBL_Materials.Text = Text;
                    MU006_Extract Nonmusical_Sound = new MU006_Extract(MU006_Extract.Music_Type.Nonmusical_sound_recording);
                    if (IsNew)
                    {
                        TagValues = Nonmusical_Sound.MU006_Make();
                    }
                    else
                    {
                        Nonmusical_Sound.MU006_Break(TagValues);

                    }
                    sTag = "006--MUSIC";

                    Values = Nonmusical_Sound.ToList();
                    break;

                case "j":
                    Text = Text + "Musical sound recording";
                    LBL_Materials.Text = Text;
                    MU006_Extract Musical_Sound = new MU006_Extract(MU006_Extract.Music_Type.Musical_sound_recording);
                    if (IsNew)
                    {
                        TagValues = Musical_Sound.MU006_Make();
                    }
                    else
                    {
                        Musical_Sound.MU006_Break(TagValues);

                    }
                    sTag = "006--MUSIC";

                    Values = Musical_Sound.ToList();
                    break;

                case "k":
                    Text = Text + "Two-dimensional nonprojectable graphic";
                    LBL_Materials.Text = Text;
                    VM006_Extract Graphic = new VM006_Extract(VM006_Extract.VM_Type.Two_dimensional_nonprojectable_graphic);
                    if (IsNew)
                    {
                        TagValues = Graphic.VM006_Make();
                    }
                    else
                    {
                        Graphic.VM006_Break(TagValues);

                    }
                    sTag = "006--VISUAL";

                    Values = Graphic.ToList();
                    break;

                case "m":
                    Text = Text + "Computer file";
                    LBL_Materials.Text = Text;
                    CF006_Extract Computer_File = new CF006_Extract();
                    if (IsNew)
                    {
                        TagValues = Computer_File.CF006_Make();
                    }
                    else
                    {
                        Computer_File.CF006_Break(TagValues);

                    }
                    sTag = "006--COMPUTER";

                    Values = Computer_File.ToList();
                    break;

                case "o":
                    Text = Text + "Kit";
                    LBL_Materials.Text = Text;
                    VM006_Extract Kit = new VM006_Extract(VM006_Extract.VM_Type.Kit);
                    if (IsNew)
                    {
                        TagValues = Kit.VM006_Make();
                    }
                    else
                    {
                        Kit.VM006_Break(TagValues);

                    }
                    sTag = "006--VISUAL";

                    Values = Kit.ToList();
                    break;

                case "p":
                    Text = Text + "Mixed materials";
                    LBL_Materials.Text = Text;
                    MX006_Extract Mixed = new MX006_Extract();
                    if (IsNew)
                    {
                        TagValues = Mixed.MX006_Make();
                    }
                    else
                    {
                        Mixed.MX006_Break(TagValues);

                    }
                    sTag = "006--MIXED";

                    Values = Mixed.ToList();
                    break;

                case "r":
                    Text = Text + "Three-dimensional artifact";
                    LBL_Materials.Text = Text;
                    VM006_Extract Artifact = new VM006_Extract(VM006_Extract.VM_Type.Three_dimensional_artifact);
                    if (IsNew)
                    {
                        TagValues = Artifact.VM006_Make();
                    }
                    else
                    {
                        Artifact.VM006_Break(TagValues);

                    }
                    sTag = "006--VISUAL";

                    Values = Artifact.ToList();
                    break;

                case "t":
                    Text = Text + "Manuscript language material";
                    LBL_Materials.Text = Text;
                    BK006_Extract Manuscript_Text = new BK006_Extract(BK006_Extract.Book_Type.Manuscript_language_material);
                    if (IsNew)
                    {
                        TagValues = Manuscript_Text.BK006_Make();
                    }
                    else
                    {
                        Manuscript_Text.BK006_Break(TagValues);

                    }
                    Values = Manuscript_Text.ToList();
                    sTag = "006--BOOKS";

                    break;
            }
            // Text now holds only the definition key, which the cell handlers and Save read back;
            // the appended material name is dropped.
            Text = sTag;
            Fill_CellValues(Values, sTag);

        }

        /// <summary> Handle the MARC_007s tag views and shows value being edited </summary>
        private void Tag007_Materials_Switch(string TagValues)
        {
            List<object> Values = new List<object>();


            string sTag = "";

            // The first character of the 007 picks the definition key and the extract class;
            // unlike on the 006 path, each extractor here takes TagValues through its constructor.
            switch (TagValues.Substring(0, 1))
            {
                case "a":
                    LBL_Materials.Text = "007 - Map";
                    sTag = "007--MAP";
                    Values = new Map007_Extract(TagValues).ToList();
                    break;
     
                case "c":
                    LBL_Materials.Text = "007 - Electronic Resources";
                    sTag = "007--ELECTRONIC";
                    Values = new E_Resources007_Extract(TagValues).ToList();
                    break;

                case "d":
                    LBL_Materials.Text = "007 - Globe";
                    sTag = "007--GLOBE";

                    Values = new Globe007_Extract(TagValues).ToList();
                    break;

                case "f":
                    LBL_Materials.Text = "007 - Tactile Material";
                    sTag = "007--TACTILE";
                    
                    Values = new Tactile_Material007_Extract(TagValues).ToList();
                    break;

                case "g":
                    LBL_Materials.Text = "007 - Projected graphic";
                    sTag = "007--PROJECTED";
                    Values = new Projected_Graphic007_Extract(TagValues).ToList();
                    break;

                case "h":
                    LBL_Materials.Text = "007 - Microform";
                    sTag = "007--MICROFORM";
                    Values = new Microform007_Extract(TagValues).ToList();
                    break;

                case "k":
                    LBL_Materials.Text = "007 - Nonprojected graphic";
                    sTag = "007--NONPROJECTED";
                    Values = new Nonprojected_Graphic007_Extract(TagValues).ToList();
                    break;

                case "m":
                    LBL_Materials.Text = "007 - Motion picture";
                    sTag = "007--MOTION";
                    Values = new Motion_Picture007_Extract(TagValues).ToList();
                    break;

                case "o":
                    LBL_Materials.Text = "007 - Kit";
                    sTag = "007--KIT";
                    Values = new Kit007_Extract(TagValues).ToList();
                    break;

                case "q":
                    LBL_Materials.Text = "007 - Notated music";
                    sTag = "007--NOTATED";
                    Values = new Notated_Music007_Extract(TagValues).ToList();
                    break;

                case "t":
                    LBL_Materials.Text = "007 - Text";
                    sTag = "007--TEXT";
                    Values = new Text007_Extract(TagValues).ToList();
                    break;

                case "z":
                    LBL_Materials.Text = "007 - Unspecified";
                    sTag = "007--UNSPECIFIED";
                    Values = new Unspecified007_Extract(TagValues).ToList();
                    break;

                case "r":
                    LBL_Materials.Text = "007 - RemoteSensing image";
                    sTag = "007--REMOTE";
                    Values = new Remote_Sensing_Image007_Extract(TagValues).ToList();
                    break;

                case "s":
                    LBL_Materials.Text = "007 - Sound recording";
                    sTag = "007--SOUND";
                    Values = new Sound_Recording007_Extract(TagValues).ToList();
                    break;

                case "v":
                    LBL_Materials.Text = "007 - Videorecording";
                    sTag = "007--VIDEORECORDING";
                    Values = new Videorecording007_Extract(TagValues).ToList();
                    break;
            }
            // As on the other paths, Text must carry the definition key before the grid is filled
            // and edited.
            Text = sTag;
            Fill_CellValues(Values, sTag);


        }

            /// <summary> Event for the datagrid editing event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void Field007DG_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors are handled; a combobox cell made by Fill_ComboCell has a
            // different editing control and is skipped.
            TextBox TextB = e.Control as TextBox;
            if (TextB != null)
            {
                int PositionLength;
                string Position = Field007DG.CurrentRow.HeaderCell.Value.ToString();

                string stag=this.Text;
                List<String> slist = new List<String>();

                // For an 008 key, positions below 16 or above 34 are looked up under "008--ALL",
                // as in the fill methods, so their lengths and codes come from the common
                // definition.
                if(stag.Contains("008"))
                {
                    int ipos = 0;
                    if (Position.Substring(0, 1) != "0")
                    {
                        ipos = Convert.ToInt16(Position.Substring(0, 2));
                    }
                    else
                    {
                        ipos = Convert.ToInt16(Position.Substring(1, 1));
                    }

                    if (ipos < 16 || ipos > 34)
                    {
                        stag = "008--ALL";

                    }
                }
                int posCode = Bib_FixedTags.Position_Code(stag, Position);
                bool HasValues = Bib_FixedTags.HasValues(stag, Position);
                PositionLength = Bib_FixedTags.Position_Length(stag, Position);

                // The editor's text is left-padded with blanks to the position's width, e.g. "ab"
                // becomes "  ab" for a four-character position.
                TextB.Text = TextB.Text.PadLeft(PositionLength);
                if (HasValues)
                {
                    slist.Clear();
                    LST_Help.Items.Clear();
                    slist = Bib_FixedTags.fixed_postions_values(stag, posCode, true);
                   // The help list shows the position's codes, so a double-click in LST_Help can
                   // append one of them to the current cell.
                   LST_Help.Items.AddRange(slist.ToArray());

                }
                // The column's MaxInputLength of 1 already limits single-character positions; a
                // longer position has the editor limit raised to its own length.
                if (PositionLength > 1)
                {
                    TextB.MaxLength = PositionLength;

                }
                // Undefined rows get their cell locked even if the row itself was not locked when
                // the grid was built.
                if (Field007DG.CurrentRow.HeaderCell.Value.ToString().Contains("Undefined"))
                {
                    Field007DG.CurrentRow.Cells[0].ReadOnly = true;
                }
                
                
            }


        }

            /// <summary> Event for the datagrid cell text leave event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        void underlyingTextBox_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            int currentColIndex = Field007DG.CurrentCell.ColumnIndex;
            int currentRowIndex = Field007DG.CurrentCell.RowIndex;

            string Position = Field007DG.CurrentRow.HeaderCell.Value.ToString();
            string stag = CMB_Types.SelectedItem.ToString();

            int PositionLength = Bib_FixedTags.Position_Length(stag, Position);
            if (PositionLength >0)
            txtBox.Text = txtBox.Text.Substring(0, PositionLength);

        }

            /// <summary>  Event for the help list double click event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void LST_Help_DoubleClick(object sender, EventArgs e)
        {
            int currentColIndex = Field007DG.CurrentCell.ColumnIndex;
            int currentRowIndex = Field007DG.CurrentCell.RowIndex;

            string Position = Field007DG.CurrentRow.HeaderCell.Value.ToString();
            // The tag comes from the form's Text, with the common 008 positions under "008--ALL".
            int ipos = Convert.ToInt16(Position.Substring(0, 2));
            // Example: in an 008 grid a header beginning "07" gives 7 and uses "008--ALL", while
            // one beginning "22" keeps the material key; outside 008 the key is always Text.
            string stag = (Text.Contains("008") && (ipos < 16 || ipos > 34)) ? "008--ALL" : Text;

            int PositionLength = Bib_FixedTags.Position_Length(stag, Position);
            if (PositionLength > 0)
            { 
            // A code is appended only while the value is shorter than the position. A freshly
            // built cell is already full width with blanks, so the first double-click appends
            // nothing and the trim below empties it. For a two-character position, "  " becomes
            // "", then "a", then "ab", and further double-clicks change nothing.
            if (Field007DG.CurrentCell.Value.ToString().Length< PositionLength)
                 Field007DG.CurrentCell.Value = Field007DG.CurrentCell.Value.ToString() + LST_Help.SelectedItem.ToString().Substring(0, 1).TrimStart();
            Field007DG.CurrentCell.Value = Field007DG.CurrentCell.Value.ToString().TrimStart();
            }



            
        }



        /// <summary> Event for the datagrid cell click event </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Field007DG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

            /// <summary> Event for the datagrid double click event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void Field007DG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The key comes from Text, with 008 positions below 16 or above 34 sent to "008--ALL",
            // before Fill_ComboCell turns the cell into a dropdown or starts editing it.
            string stag = this.Text;
            string Position = Field007DG.CurrentRow.HeaderCell.Value.ToString();
            if (stag.Contains("008"))
            {
                int ipos = 0;
                if (Position.Substring(0, 1) != "0")
                {
                    ipos = Convert.ToInt16(Position.Substring(0, 2));
                }
                else
                {
                    ipos = Convert.ToInt16(Position.Substring(1, 1));
                }

                if (ipos < 16 || ipos > 34)
                {
                    stag = "008--ALL";

                }
            }

            Fill_ComboCell(stag);
        }

            /// <summary> Event for the datagrid cell enter event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void Field007DG_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

            /// <summary> Event for the save button click event </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void BTN_Save_Click(object sender, EventArgs e)
        {
            // The field is rebuilt by joining the rows in grid order, which is the sorted position
            // order.
            string Fixed_Tag = "";

            foreach (DataGridViewRow DgRow in Field007DG.Rows)
            {
                string Position = DgRow.HeaderCell.Value.ToString();
                // The key is chosen per row, because an 008 grid mixes positions from the material
                // definition and from "008--ALL".
                string stag = this.Text;


                if (stag.Contains("008"))
                {
                    int ipos = 0;
                    if (Position.Substring(0, 1) != "0")
                    {
                        ipos = Convert.ToInt16(Position.Substring(0, 2));
                    }
                    else
                    {
                        ipos = Convert.ToInt16(Position.Substring(1, 1));
                    }

                    if (ipos < 16 || ipos > 34)
                    {
                        stag = "008--ALL";

                    }
                }

                var PositionLength = Bib_FixedTags.Position_Length(stag, Position);

                // Each row contributes exactly its position's length, so the rows must stay in
                // sorted position order for the concatenation to line up with the field layout.
                // A shorter value is left-justified and filled with blanks up to that length.
                Fixed_Tag = Fixed_Tag + DgRow.Cells[0].Value.ToString().PadRight(PositionLength).Substring(0, PositionLength);
                // Dropdown entries and help codes write a blank as "#", so every "#" in the joined
                // string becomes a space. A full code entry in a one-character position
                // contributes only its first character through the Substring above.
                Fixed_Tag = Fixed_Tag.Replace("#", " ");


            }
            // The result is left in FixedValues for the caller to read after the form closes;
            // ReturnFixedValues is not set on this path.
            FixedValues = Fixed_Tag;
            Close();
        }

        #endregion
    }
}
