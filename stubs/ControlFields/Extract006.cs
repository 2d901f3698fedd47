// Stand-in for the control-field extractors of the MARC library
// (SobekCM.Bib_Package.MARC.ControlFields), written from the callers.
namespace SobekCM.Bib_Package.MARC.ControlFields
{
    /// <summary> Position groups of a books 006 </summary>
    public class BK006_Extract : Base006_Extract
    {
        /// <summary> Form of material at 00: a Book, t Manuscript_language_material </summary>
        public enum Book_Type { Book, Manuscript_language_material }
        /// <summary> Starts a blank 006 of the given type </summary>
        public BK006_Extract(Book_Type type) : base((int)type, "at", 4, 1, 1, 4, 1, 1, 1, 1, 1, 1, 1) { }
        /// <summary> Cuts the 006 into its groups </summary>
        public BK006_Extract(string value) : base(value, "at", 4, 1, 1, 4, 1, 1, 1, 1, 1, 1, 1) { }
        public string Illustration01_04 { get { return G[1]; } set { S(1, value); } }
        public char Target_audience05 { get { return G[2][0]; } set { S(2, value); } }
        public char Item_Form06 { get { return G[3][0]; } set { S(3, value); } }
        public string Content_Nature07_10 { get { return G[4]; } set { S(4, value); } }
        public char Government_Publication11 { get { return G[5][0]; } set { S(5, value); } }
        public char Conference_Publucation12 { get { return G[6][0]; } set { S(6, value); } }
        public char Festschrift13 { get { return G[7][0]; } set { S(7, value); } }
        public char Index14 { get { return G[8][0]; } set { S(8, value); } }
        public char Undefined15 { get { return G[9][0]; } set { S(9, value); } }
        public char Literary_Form16 { get { return G[10][0]; } set { S(10, value); } }
        public char Biography17 { get { return G[11][0]; } set { S(11, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void BK006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string BK006_Make() { return Join(); }
    }

    /// <summary> Position groups of a continuing resources 006 </summary>
    public class CR006_Extract : Base006_Extract
    {
        /// <summary> Starts a blank 006 </summary>
        public CR006_Extract() : this("") { }
        /// <summary> Cuts the 006 into its groups </summary>
        public CR006_Extract(string value) : base(value, "s", 1, 1, 1, 1, 1, 1, 1, 3, 1, 1, 3, 1, 1) { }
        public char Frequency01 { get { return G[1][0]; } set { S(1, value); } }
        public char Rregularity02 { get { return G[2][0]; } set { S(2, value); } }
        public char Undefined03 { get { return G[3][0]; } set { S(3, value); } }
        public char CR_Type04 { get { return G[4][0]; } set { S(4, value); } }
        public char Original_Form05 { get { return G[5][0]; } set { S(5, value); } }
        public char Item_Form06 { get { return G[6][0]; } set { S(6, value); } }
        public char Work_Nature07 { get { return G[7][0]; } set { S(7, value); } }
        public string Contents_Nature08_10 { get { return G[8]; } set { S(8, value); } }
        public char Governmenmt_Publication11 { get { return G[9][0]; } set { S(9, value); } }
        public char Conference_Publication12 { get { return G[10][0]; } set { S(10, value); } }
        public string Undefined13_15 { get { return G[11]; } set { S(11, value); } }
        public char Original_Alphabet16 { get { return G[12][0]; } set { S(12, value); } }
        public char Entry_Convention17 { get { return G[13][0]; } set { S(13, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void CR006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string CR006_Make() { return Join(); }
    }

    /// <summary> Position groups of a music 006 </summary>
    public class MU006_Extract : Base006_Extract
    {
        /// <summary> Form of material at 00: c Notated_music, d Manuscript_notated_music, i Nonmusical_sound_recording, j Musical_sound_recording </summary>
        public enum Music_Type { Notated_music, Manuscript_notated_music, Nonmusical_sound_recording, Musical_sound_recording }
        /// <summary> Starts a blank 006 of the given type </summary>
        public MU006_Extract(Music_Type type) : base((int)type, "cdij", 2, 1, 1, 1, 1, 6, 2, 1, 1, 1) { }
        /// <summary> Cuts the 006 into its groups </summary>
        public MU006_Extract(string value) : base(value, "cdij", 2, 1, 1, 1, 1, 6, 2, 1, 1, 1) { }
        public string Composition_Form01_02 { get { return G[1]; } set { S(1, value); } }
        public char Music_Format03 { get { return G[2][0]; } set { S(2, value); } }
        public char Music_Parts04 { get { return G[3][0]; } set { S(3, value); } }
        public char Target_Audience05 { get { return G[4][0]; } set { S(4, value); } }
        public char Item_Form06 { get { return G[5][0]; } set { S(5, value); } }
        public string Accompanying_Matter07_12 { get { return G[6]; } set { S(6, value); } }
        public string Literary_Text13_14 { get { return G[7]; } set { S(7, value); } }
        public char Undefined15 { get { return G[8][0]; } set { S(8, value); } }
        public char Transposition16 { get { return G[9][0]; } set { S(9, value); } }
        public char Undefined17 { get { return G[10][0]; } set { S(10, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MU006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string MU006_Make() { return Join(); }
    }

    /// <summary> Position groups of a maps 006 </summary>
    public class MP006_Extract : Base006_Extract
    {
        /// <summary> Form of material at 00: e Cartographic_material, f Manuscript_cartographic_material </summary>
        public enum Map_Type { Cartographic_material, Manuscript_cartographic_material }
        /// <summary> Starts a blank 006 of the given type </summary>
        public MP006_Extract(Map_Type type) : base((int)type, "ef", 4, 2, 1, 1, 2, 1, 1, 1, 1, 1, 2) { }
        /// <summary> Cuts the 006 into its groups </summary>
        public MP006_Extract(string value) : base(value, "ef", 4, 2, 1, 1, 2, 1, 1, 1, 1, 1, 2) { }
        public string Relief01_04 { get { return G[1]; } set { S(1, value); } }
        public string Projection05_06 { get { return G[2]; } set { S(2, value); } }
        public char Undefined07 { get { return G[3][0]; } set { S(3, value); } }
        public char MP_Type08 { get { return G[4][0]; } set { S(4, value); } }
        public string Undefined09_10 { get { return G[5]; } set { S(5, value); } }
        public char Government_Publication11 { get { return G[6][0]; } set { S(6, value); } }
        public char Item_Form12 { get { return G[7][0]; } set { S(7, value); } }
        public char Undefined13 { get { return G[8][0]; } set { S(8, value); } }
        public char Index14 { get { return G[9][0]; } set { S(9, value); } }
        public char Undefined15 { get { return G[10][0]; } set { S(10, value); } }
        public string Special_Characteristics16_17 { get { return G[11]; } set { S(11, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MP006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string MP006_Make() { return Join(); }
    }

    /// <summary> Position groups of a visual materials 006 </summary>
    public class VM006_Extract : Base006_Extract
    {
        /// <summary> Form of material at 00: g Projected_medium, k Two_dimensional_nonprojectable_graphic, o Kit, r Three_dimensional_artifact </summary>
        public enum VM_Type { Projected_medium, Two_dimensional_nonprojectable_graphic, Kit, Three_dimensional_artifact }
        /// <summary> Starts a blank 006 of the given type </summary>
        public VM006_Extract(VM_Type type) : base((int)type, "gkor", 3, 1, 1, 5, 1, 1, 3, 1, 1) { }
        /// <summary> Cuts the 006 into its groups </summary>
        public VM006_Extract(string value) : base(value, "gkor", 3, 1, 1, 5, 1, 1, 3, 1, 1) { }
        public string Running_Time01_03 { get { return G[1]; } set { S(1, value); } }
        public char Undefined04 { get { return G[2][0]; } set { S(2, value); } }
        public char Target_Audience05 { get { return G[3][0]; } set { S(3, value); } }
        public string Undefined06_10 { get { return G[4]; } set { S(4, value); } }
        public char Goverenment_Publication11 { get { return G[5][0]; } set { S(5, value); } }
        public char Item_Form12 { get { return G[6][0]; } set { S(6, value); } }
        public string Undefined13_15 { get { return G[7]; } set { S(7, value); } }
        public char VM_Type16 { get { return G[8][0]; } set { S(8, value); } }
        public char Technique17 { get { return G[9][0]; } set { S(9, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void VM006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string VM006_Make() { return Join(); }
    }

    /// <summary> Position groups of a computer files 006 </summary>
    public class CF006_Extract : Base006_Extract
    {
        /// <summary> Starts a blank 006 </summary>
        public CF006_Extract() : this("") { }
        /// <summary> Cuts the 006 into its groups </summary>
        public CF006_Extract(string value) : base(value, "m", 4, 1, 1, 2, 1, 1, 1, 6) { }
        public string Undefined01_04 { get { return G[1]; } set { S(1, value); } }
        public char Target_audience05 { get { return G[2][0]; } set { S(2, value); } }
        public char Item_Form06 { get { return G[3][0]; } set { S(3, value); } }
        public string Undefined07_08 { get { return G[4]; } set { S(4, value); } }
        public char CF_Type09 { get { return G[5][0]; } set { S(5, value); } }
        public char Undefined10 { get { return G[6][0]; } set { S(6, value); } }
        public char Government_Publication11 { get { return G[7][0]; } set { S(7, value); } }
        public string Undefined12_17 { get { return G[8]; } set { S(8, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void CF006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string CF006_Make() { return Join(); }
    }

    /// <summary> Position groups of a mixed materials 006 </summary>
    public class MX006_Extract : Base006_Extract
    {
        /// <summary> Starts a blank 006 </summary>
        public MX006_Extract() : this("") { }
        /// <summary> Cuts the 006 into its groups </summary>
        public MX006_Extract(string value) : base(value, "p", 5, 1, 11) { }
        public string Undefined01_05 { get { return G[1]; } set { S(1, value); } }
        public char Item_Form06 { get { return G[2][0]; } set { S(2, value); } }
        public string Undefined07_17 { get { return G[3]; } set { S(3, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MX006_Break(string value) { Read(value); }
        /// <summary> Joins the groups back into an 18-character 006 </summary>
        public string MX006_Make() { return Join(); }
    }
}
