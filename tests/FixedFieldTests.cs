/*
 * Drives the fixed-field dialogs (FixedFields, F008006, F008006CF) through their private controls,
 * reached with Samples.Member and Samples.Call, and checks the string each dialog returns after
 * its Save button is clicked. Each test sets the dialog's public properties, shows it, edits grid
 * cells, list entries or text boxes, and compares the result with the input changed only at the
 * positions edited. Every test builds its own dialog, so no state carries over between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TinyMARCEditor.Tests
{
    public class FixedFieldTests
    {
        /// <summary> A computer-file 008: single date 1990, online, type m, English </summary>
        private const string Computer_File_008 = "901210s1990    xx " + "    " + " o  m  " + "      " + "eng d";

        /// <summary>
        /// Shows the dialog, then returns its Field007DG grid; the tests read rows only after this
        /// call.
        /// </summary>
        private static DataGridView Grid(Form Dialog)
        {
            Dialog.Show();
            return Samples.Member<DataGridView>(Dialog, "Field007DG");
        }

        /// <summary>
        /// The tests then read the dialog's result property: FixedValues, TagValues or
        /// ControlField_Value.
        /// </summary>
        private static void Save(Form Dialog)
        {
            Samples.Member<Button>(Dialog, "BTN_Save").PerformClick();
        }

        [Fact]
        public void FixedFields_edits_an_existing_008()
        {
            FixedFields Fixed = new FixedFields { Which_Tag = FixedFields.Fixed_Tag_enum.Bib_008, FixedValues = Samples.Book_008, sLeader = Samples.Book_Leader, DG_Font = Control.DefaultFont };
            DataGridView Rows = Grid(Fixed);

            // 19 rows for the books 008 in Samples.Book_008. Each row header begins with its
            // character position, so "22" finds the row for position 22.
            Assert.Equal(19, Rows.Rows.Count);
            DataGridViewRow Audience = Rows.Rows.Cast<DataGridViewRow>().Single(x => x.HeaderCell.Value.ToString().StartsWith("22"));
            // Book_008 has a blank at position 22, and the cell shows it as "# - ".
            Assert.StartsWith("# - ", Audience.Cells[0].Value.ToString());
            // The cell holds a code plus a description. The check below shows that only the code
            // before " - " goes into the value.
            Audience.Cells[0].Value = "j - Juvenile";
            Save(Fixed);

            // Only position 22 changes, from blank to 'j'.
            Assert.Equal(Samples.Book_008.Remove(22, 1).Insert(22, "j"), Fixed.FixedValues);
        }

        [Fact]
        public void FixedFields_fills_a_short_value_with_blanks_and_lists_the_codes_of_a_position_being_edited()
        {
            FixedFields Fixed = new FixedFields { Which_Tag = FixedFields.Fixed_Tag_enum.Bib_008, FixedValues = Samples.Book_008, sLeader = Samples.Book_Leader, DG_Font = Control.DefaultFont };
            DataGridView Rows = Grid(Fixed);
            // The row for position 18 covers positions 18 to 21. In Book_008 these hold "a" and
            // three blanks.
            DataGridViewRow Illustrations = Rows.Rows.Cast<DataGridViewRow>().Single(x => x.HeaderCell.Value.ToString().StartsWith("18"));

            // Mono begins the edit on the second click before CellDoubleClick runs
            Rows.CurrentCell = Illustrations.Cells[0];
            Rows.BeginEdit(true);
            // The double-click handler is called directly. It fills LST_Help with the codes
            // allowed at this position.
            Samples.Call(Fixed, "Field007DG_CellDoubleClick", Fixed, new DataGridViewCellEventArgs(0, Illustrations.Index));
            Assert.Contains(Samples.Member<ListBox>(Fixed, "LST_Help").Items.Cast<object>(), x => x.ToString().StartsWith("b"));

            Rows.EndEdit();
            // The cell now holds the first code. Double-clicking the "c" entry of LST_Help below
            // adds a second code after it.
            Illustrations.Cells[0].Value = "b";
            ListBox Help = Samples.Member<ListBox>(Fixed, "LST_Help");
            Help.SelectedItem = Help.Items.Cast<object>().First(x => x.ToString().StartsWith("c"));
            Samples.Call(Fixed, "LST_Help_DoubleClick", Help, System.EventArgs.Empty);
            Save(Fixed);
            // "bc" is padded with blanks to the four characters of the position: "a   " becomes
            // "bc  ", and the rest is unchanged.
            Assert.Equal(Samples.Book_008.Remove(18, 4).Insert(18, "bc  "), Fixed.FixedValues);
        }

        [Fact]
        public void FixedFields_edits_an_existing_leader()
        {
            // sLeader is not set here, because the leader itself is the value being edited.
            FixedFields Fixed = new FixedFields { Which_Tag = FixedFields.Fixed_Tag_enum.Bib_LDR, FixedValues = Samples.Book_Leader, DG_Font = Control.DefaultFont };
            DataGridView Rows = Grid(Fixed);
            // Leader position 05, the record status, is set through its display text. Only 'c'
            // lands at index 5.
            Rows.Rows.Cast<DataGridViewRow>().Single(x => x.HeaderCell.Value.ToString().StartsWith("05")).Cells[0].Value = "c - Corrected or revised";
            Save(Fixed);

            Assert.Equal(Samples.Book_Leader.Remove(5, 1).Insert(5, "c"), Fixed.FixedValues);
        }

        [Fact]
        public void FixedFields_saves_an_existing_007_unchanged()
        {
            // A 14-character 007 is saved without edits. The blank at index 2 must come back as a
            // blank, and every other character must be unchanged.
            FixedFields Fixed = new FixedFields { Which_Tag = FixedFields.Fixed_Tag_enum.Tag_007, FixedValues = "cr una008uuuuu", DG_Font = Control.DefaultFont };
            Grid(Fixed);
            Save(Fixed);

            Assert.Equal("cr una008uuuuu", Fixed.FixedValues);
        }

        [Theory]
        [InlineData(FixedFields.Fixed_Tag_enum.Tag_007, "007--ELECTRONIC", "c", 14)]
        [InlineData(FixedFields.Fixed_Tag_enum.Bib_008, "008--BOOKS", "261213", 40)]
        public void FixedFields_builds_a_new_field_from_the_type_picked(FixedFields.Fixed_Tag_enum Tag, string Type, string First, int Length)
        {
            // IsNew with an empty FixedValues: choosing a type in CMB_Types supplies the row
            // layout. Row 0 is then filled, and the saved value must have that type's full length:
            // 14 for an electronic 007, 40 for a books 008.
            FixedFields Fixed = new FixedFields { Which_Tag = Tag, IsNew = true, FixedValues = "", DG_Font = Control.DefaultFont };
            DataGridView Rows = Grid(Fixed);
            Samples.Member<ComboBox>(Fixed, "CMB_Types").SelectedItem = Type;
            Rows.Rows[0].Cells[0].Value = First;
            Save(Fixed);

            Assert.Equal(Length, Fixed.FixedValues.Length);
            Assert.StartsWith(First, Fixed.FixedValues);
        }

        [Fact]
        public void F008006_shows_a_books_008_and_saves_it_back()
        {
            // The books layout gives the same 19 rows as FixedFields. An unedited save returns
            // Book_008 unchanged.
            F008006 Dialog = new F008006 { Is_008 = true, Material_Form = "Books", TagValues = Samples.Book_008, DG_Font = Control.DefaultFont };
            Assert.Equal(19, Grid(Dialog).Rows.Count);
            Save(Dialog);

            Assert.Equal(Samples.Book_008, Dialog.TagValues);
        }

        [Theory]
        [InlineData("c - Notated music", 'c')]
        [InlineData("d - Manuscript notated music", 'd')]
        public void F008006_makes_a_new_006_of_the_type_picked(string Type, char Form_Of_Material)
        {
            // A new 006 is 18 characters long. Its first character is the code before " - " in the
            // type picked, for example 'c' for "c - Notated music".
            F008006 Dialog = new F008006 { IsNew = true, DG_Font = Control.DefaultFont };
            Grid(Dialog);
            Samples.Member<ComboBox>(Dialog, "CMB_Types").SelectedItem = Type;
            Save(Dialog);

            Assert.Equal(18, Dialog.TagValues.Length);
            Assert.Equal(Form_Of_Material, Dialog.TagValues[0]);
        }

        [Fact]
        public void F008006CF_changes_date_1_of_a_computer_file_008()
        {
            F008006CF Dialog = new F008006CF { ControlField_Value = Computer_File_008 };
            Dialog.Show();
            // Date 1 occupies positions 7 to 10 of Computer_File_008.
            Samples.Member<TextBox>(Dialog, "TXT_Date1").Text = "2001";
            // Typed keys: the modified-record box takes one character
            TextBox Modified = Samples.Member<TextBox>(Dialog, "TXT_ModifiedRecord");
            Modified.Text = "";
            foreach (char Key in "ab")
            {
                // Each character is sent to the box's WndProc as a window message carrying its
                // code, so the box's own key handling runs as it would for typing.
                Samples.Call(Modified, "WndProc", Message.Create(Modified.Handle, 0x0102, (System.IntPtr)Key, System.IntPtr.Zero));
            }
            Save(Dialog);

            // Positions 7-10 become "2001" and position 38 becomes 'a'; the 'b' never reaches the
            // value.
            Assert.Equal(Computer_File_008.Remove(7, 4).Insert(7, "2001").Remove(38, 1).Insert(38, "a"), Dialog.ControlField_Value);
        }
    }
}
