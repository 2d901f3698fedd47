using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SobekCM.Bib_Package.MARC;

// Windows Forms under Mono takes one test at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TinyMARCEditor.Tests
{
    /// <summary> Record files and form access shared by the tests </summary>
    static class Samples
    {
        public const string Book_Leader = "00000nam a2200000 a 4500";

        /// <summary> A books 008: entered 901210, single date 1990, place xx, illustrated, Arabic </summary>
        public const string Book_008 = "901210s1990    xx a          000 0 ara d";

        /// <summary> Writes a record file with the fields given as (tag, indicators, data) where
        /// data is "|a text|b text" for data fields </summary>
        public static string Record_File(string Leader, params string[][] Fields)
        {
            MARC_Record Record = new MARC_Record { Leader = Leader };
            foreach (string[] Field in Fields)
            {
                int Tag = int.Parse(Field[0]);
                if (Tag < 10)
                {
                    Record.Add_Field(new MARC_Field { Tag = Tag, Control_Field_Value = Field[2] });
                }
                else
                {
                    Record.Add_Field(Tag, Field[1], Field[2], '|');
                }
            }
            string File_Name = Path.GetTempFileName();
            File.WriteAllText(File_Name, Record.To_Machine_Readable_Record(), new UTF8Encoding(false));
            return File_Name;
        }

        /// <summary> A book with a 245 and its 880 in Arabic script </summary>
        public static string Book_File()
        {
            return Record_File(Book_Leader,
                new[] { "001", "", "rec-001" },
                new[] { "008", "", Book_008 },
                new[] { "009", "", "local-9" },
                new[] { "300", "  ", "|a 200 p. :|b ill. ;|c 24 cm" },
                new[] { "100", "0 ", "|a Muḥammad ʻAlī." },
                new[] { "880", "10", "|6 245-01|a كتاب العلم /|c محمد علي." },
                new[] { "245", "10", "|6 880-01|a Kitāb al-ʻilm /|c Muḥammad ʻAlī." },
                new[] { "260", "  ", "|a Bayrūt :|b Dār al-Fikr,|c 1990." });
        }

        /// <summary> The window opened on a record file </summary>
        public static MainForm Window(string File_Name)
        {
            MainForm Window = new MainForm();
            Window.Open_Record(File_Name);
            return Window;
        }

        /// <summary> Tag and data of every row of the window's grid </summary>
        public static string[] Rows(MainForm Window)
        {
            var Rows = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow Row in Window.Record_DG.Rows)
            {
                if (!Row.IsNewRow)
                {
                    Rows.Add(Row.Cells[0].Value + " " + Row.Cells[1].Value + Row.Cells[2].Value + " " + Row.Cells[3].Value);
                }
            }
            return Rows.ToArray();
        }

        /// <summary> A private member of a form, such as one of its controls </summary>
        public static T Member<T>(object Form, string Name)
        {
            return (T)Form.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary> Runs a private handler of a form or control </summary>
        public static void Call(object Target, string Name, params object[] Arguments)
        {
            for (System.Type Type = Target.GetType(); Type != null; Type = Type.BaseType)
            {
                MethodInfo Method = Type.GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (Method != null)
                {
                    Method.Invoke(Target, Arguments);
                    return;
                }
            }
        }
    }
}
