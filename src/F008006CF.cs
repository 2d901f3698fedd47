#region Using directives

using System;
using System.Windows.Forms;
using SobekCM.Bib_Package.MARC;
using SobekCM.Bib_Package.MARC.ControlFields;

#endregion

namespace TinyMARCEditor
{
    /// <summary> Form is used to view and edit an fixed length control field </summary>
    public partial class F008006CF : Form
    {
        /// <summary> Control field value for this fixed field data </summary>
        /// <remarks> This is the value from the overall record </remarks>
        public string ControlField_Value = "";

        /// <summary> Flag indicates if this is a bibliographic control field, indicating the leader starts with 'a' </summary>
        public bool Is_Bib = true;

        /// <summary> Flag indicates if this is exepected to have an 008 control field, or if it is expected to have a 006 control field </summary>
        public bool Is_008 = true;

        #region Private class variables

        private CF008_Extract CF008 = new CF008_Extract("asd");
        private CF006_Extract CF006 = new CF006_Extract("Asd");

        #endregion

        #region Constructor

        /// <summary> Constructor for a new instance of the F008006CF class </summary>
        public F008006CF()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary> Method is called once the form is loaded, to load values into the current form </summary>
        /// <param name="sender"> Sender triggering the forms load method </param>
        /// <param name="e"> Arguments for the NET form load event </param>
        private void F008006CF_Load(object sender, EventArgs e)
        {
            // ControlField_Value and Is_008 must be set before the form is shown, because they are
            // read only here when it loads.
            if (Is_008)
            {
                Tag008_CF_Load();
            }
            else
            {
                Text = "Book 006";
                groupBox1.Text = "Book 006";
                Tag006_CF_Load();

                // The 006 path fills no boxes on these panels, so they are hidden rather than
                // shown stale.
                PNL_General_I.Hide();
                PNL_General_II.Hide();
            }
        }
        /// <summary> Loads the 008 control field value into this form to view and optionally edit </summary>
        private void Tag008_CF_Load()
        {
            // The parsed field stays in CF008 so that a later save rewrites only the positions
            // this form edits.
            CF008.CF008_Break(ControlField_Value);

            TXT_Date_Type_06.Text = Convert.ToString(CF008.Date_Type06);
            TXT_Date1.Text = CF008.Date_One07_10;
            TXT_Date2.Text = CF008.Date_Two11_14;
            TXT_Publication_Place_15_17.Text = CF008.Publication_Place15_17;
            TXT_Target.Text = Convert.ToString(CF008.Target_audience22);
            TXT_Item_Form_23.Text = Convert.ToString(CF008.Item_Form23);
            TXT_Content_Nature_24_27.Text = Convert.ToString(CF008.CF_Type26);
            TXT_Government_Publication_28.Text = Convert.ToString(CF008.Government_Publication28);
            TXT_Language_35_37.Text = CF008.Language35_37;
            TXT_ModifiedRecord.Text = Convert.ToString(CF008.Modified_Record38);
            TXT_Cataloging_Source_39.Text = Convert.ToString(CF008.Cataloging_Source39);
        }

        private void Tag008_CF_Save()
        {
            // PadRight(1) makes an empty box yield a single space, so Convert.ToChar always gets a
            // one-character string; the designer caps these boxes at one character, so nothing
            // longer reaches it.
            CF008.Date_Type06 = Convert.ToChar(TXT_Date_Type_06.Text.PadRight(1));
            // Pads to the current length of the parsed value, so the rebuilt field keeps its
            // width; for example "19" becomes "19  " when the stored date is four characters.
            CF008.Date_One07_10 = TXT_Date1.Text.PadRight(CF008.Date_One07_10.Length);
            CF008.Date_Two11_14 = TXT_Date2.Text.PadRight(CF008.Date_Two11_14.Length);
            // Not padded, so a place code shorter than three characters is passed on as typed.
            CF008.Publication_Place15_17 = TXT_Publication_Place_15_17.Text;
            CF008.Target_audience22 = Convert.ToChar(TXT_Target.Text.PadRight(1));
            CF008.Item_Form23 = Convert.ToChar(TXT_Item_Form_23.Text.PadRight(1));
            CF008.CF_Type26 = Convert.ToChar(TXT_Content_Nature_24_27.Text.PadRight(1));
            CF008.Government_Publication28 = Convert.ToChar(TXT_Government_Publication_28.Text.PadRight(1));
            CF008.Language35_37 = TXT_Language_35_37.Text.PadRight(3);
            CF008.Modified_Record38 = Convert.ToChar(TXT_ModifiedRecord.Text.PadRight(1));
            CF008.Cataloging_Source39 = Convert.ToChar(TXT_Cataloging_Source_39.Text.PadRight(1));

            // The rebuilt field is written back only after every box has been copied in, so the
            // caller reads one consistent value.
            ControlField_Value = CF008.CF008_Make();

            Close();
        }

        private void Tag006_CF_Load()
        {
            CF006.CF006_Break(ControlField_Value);

            // The Date_Type box is reused for Material_Form00 in 006 mode.
            TXT_Date_Type_06.Text = Convert.ToString(CF006.Material_Form00);
            TXT_Target.Text = Convert.ToString(CF006.Target_audience05);
            TXT_Item_Form_23.Text = Convert.ToString(CF006.Item_Form06);
            TXT_Content_Nature_24_27.Text = Convert.ToString(CF006.CF_Type09);
            TXT_Government_Publication_28.Text = Convert.ToString(CF006.Government_Publication11);
        }

        private void Tag006_CF_Save()
        {
            CF006.Material_Form00 = Convert.ToChar(TXT_Date_Type_06.Text.PadRight(1));
            CF006.Target_audience05 = Convert.ToChar(TXT_Target.Text.PadRight(1));
            CF006.Item_Form06 = Convert.ToChar(TXT_Item_Form_23.Text.PadRight(1));
            CF006.CF_Type09 = Convert.ToChar(TXT_Content_Nature_24_27.Text.PadRight(1));
            CF006.Government_Publication11 = Convert.ToChar(TXT_Government_Publication_28.Text.PadRight(1));

            // Unlike the 008 save, this path does not close the form itself.
            ControlField_Value = CF006.CF006_Make();
        }

        /// <summary>
        /// Both buttons carry DialogResult.Cancel, so the caller should tell save from cancel by
        /// ControlField_Value, not by the dialog result.
        /// </summary>
        private void BTN_Save_Click(object sender, EventArgs e)
        {
            if (Is_008)
            {
                Tag008_CF_Save();
            }
            else
            {
                Tag006_CF_Save();
            }
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            // Null tells the caller that nothing was saved; the field value passed in is dropped.
            ControlField_Value = null;
            Close();
        }

        private void PNL_BK_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
