/*
 * Opens record files written by Samples in MainForm and checks the Record_DG grid through
 * Samples.Rows. Samples.Rows joins each row's tag, both indicators and data into one string. One
 * test covers order on open, then saving and reopening; the other sends editing keys straight to
 * the grid's text editor.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TinyMARCEditor.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Open_fills_the_grid_in_tag_order_and_Save_keeps_one_edit()
        {
            MainForm Window = Samples.Window(Samples.Book_File());
            string[] Rows = Samples.Rows(Window);

            // Book_File writes 300, 100 and 880 before 245. The grid shows the rows by tag, except
            // that the 880 whose ‡6 points to 245 sits right after that 245.
            Assert.Equal(new[] { "LDR", "001", "008", "009", "100", "245", "880", "260", "300" }, Rows.Select(x => x.Substring(0, 3)));
            // Control fields have empty indicator cells, so the row text shows only the two
            // separating spaces.
            Assert.Equal("009  local-9", Rows[3]);
            // Each '|' delimiter, with the space after its code, is shown as '‡' directly followed
            // by the code.
            Assert.Equal("880 10 ‡6245-01‡aكتاب العلم /‡cمحمد علي.", Rows[6]);

            Window.Record_DG.Rows[5].Cells[3].Value = "‡6880-01‡aKitāb al-ʻulūm /‡cMuḥammad ʻAlī.";
            // A row typed into the new row, with its indicator cells left untouched
            Window.Record_DG.Rows.Add("500", null, null, "‡aA note.");
            string Saved = System.IO.Path.GetTempFileName();
            Window.Save_Record(Saved);
            string[] Read_Back = Samples.Rows(Samples.Window(Saved));

            Rows[5] = "245 10 ‡6880-01‡aKitāb al-ʻulūm /‡cMuḥammad ʻAlī.";
            // Apart from the leader, the reread rows equal the original rows with the edited 245,
            // plus the 500. Its untouched null indicators come back as blanks.
            Assert.Equal(Rows.Skip(1).Concat(new[] { "500    ‡aA note." }), Read_Back.Skip(1));
            // Record length and base address are filled in; the rest of the leader stays
            Assert.Equal(Samples.Book_Leader.Substring(5, 7), Read_Back[0].Substring(10, 7));
            // The row text puts the leader at index 5, so this Substring reads leader positions
            // 0-4. They must hold the file size in bytes as five digits.
            Assert.Equal(new System.IO.FileInfo(Saved).Length.ToString("00000"), Read_Back[0].Substring(5, 5));

            // Opened again in the window on screen, no Tag cell but the current one is selected
            Window.Show();
            Window.Open_Record(Saved);
            Assert.DoesNotContain(Window.Record_DG.Rows.Cast<DataGridViewRow>(), x => x.Cells[0].Selected && x.Cells[0] != Window.Record_DG.CurrentCell);
            Window.Close();
        }

        [Fact]
        public void Editor_keys_insert_marks_and_transliterate()
        {
            MainForm Window = Samples.Window(Samples.Record_File(Samples.Book_Leader,
                new[] { "100", "0 ", "|a Ahmad" },
                new[] { "245", "10", "|6 880-01|a Kitāb al-ʻilm" },
                new[] { "880", "10", "|6 245-01|a Kitāb al-ʻilm" }));
            Window.Show();
            // Row 1 is the 100, since row 0 holds the leader.
            Window.Record_DG.CurrentCell = Window.Record_DG.Rows[1].Cells[3];
            Window.Record_DG.BeginEdit(true);
            TextBox Editor = (TextBox)Window.Record_DG.EditingControl;

            Editor.Text = "a";
            Editor.SelectionStart = 1;
            Samples.Call(Editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            Samples.Call(Editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.H));
            // After "a" with the caret at its end, Ctrl+F adds the macron and Ctrl+H inserts '‡'.
            // Normalize composes the letter and its mark so the comparison holds.
            Assert.Equal("ā‡", Editor.Text.Normalize());

            Editor.Text = "‡aMuḥammad ʻAlī.";
            Editor.Select(2, 13);
            // The selection covers the 13 characters of the name, so F4 converts only the name and
            // leaves "‡a" and the final "." as they are.
            Samples.Call(Editor, "OnKeyDown", new KeyEventArgs(Keys.F4));
            Assert.Equal("‡aمحمد علي.", Editor.Text);

            Samples.Call(Editor, "OnKeyDown", new KeyEventArgs(Keys.F5));
            // F5 commits the 100 edit. The 880 linked to the 245 now holds the title in Arabic
            // script.
            Assert.Equal(new[] { "100 0  ‡aمحمد علي.", "245 10 ‡6880-01‡aKitāb al-ʻilm", "880 10 ‡6245-01‡aكتاب العلم" },
                Samples.Rows(Window).Skip(1));
            Window.Close();
        }
    }
}
