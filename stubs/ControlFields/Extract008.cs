// Stand-in for the control-field extractors of the MARC library
// (SobekCM.Bib_Package.MARC.ControlFields), written from the callers.
namespace SobekCM.Bib_Package.MARC.ControlFields
{
    /// <summary> Position groups of a books 008 </summary>
    public class BK008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public BK008_Extract(string value) : base(value, 4, 1, 1, 4, 1, 1, 1, 1, 1, 1, 1) { }
        public string Illustration18_21 { get { return G[5]; } set { S(5, value); } }
        public char Target_audience22 { get { return G[6][0]; } set { S(6, value); } }
        public char Item_Form23 { get { return G[7][0]; } set { S(7, value); } }
        public string Content_Nature24_27 { get { return G[8]; } set { S(8, value); } }
        public char Government_Publication28 { get { return G[9][0]; } set { S(9, value); } }
        public char Conference_Publucation29 { get { return G[10][0]; } set { S(10, value); } }
        public char Festschrift30 { get { return G[11][0]; } set { S(11, value); } }
        public char Index31 { get { return G[12][0]; } set { S(12, value); } }
        public char Undefined32 { get { return G[13][0]; } set { S(13, value); } }
        public char Literary_Form33 { get { return G[14][0]; } set { S(14, value); } }
        public char Biography34 { get { return G[15][0]; } set { S(15, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void BK008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of a continuing resources 008 </summary>
    public class CR008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public CR008_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 3, 1, 1, 3, 1, 1) { }
        public char Frequency18 { get { return G[5][0]; } set { S(5, value); } }
        public char Regularity19 { get { return G[6][0]; } set { S(6, value); } }
        public char Undefined20 { get { return G[7][0]; } set { S(7, value); } }
        public char CR_Type21 { get { return G[8][0]; } set { S(8, value); } }
        public char Original_Form22 { get { return G[9][0]; } set { S(9, value); } }
        public char Item_Form23 { get { return G[10][0]; } set { S(10, value); } }
        public char Work_Nature24 { get { return G[11][0]; } set { S(11, value); } }
        public string Contents_Nature25_27 { get { return G[12]; } set { S(12, value); } }
        public char Government_Publication28 { get { return G[13][0]; } set { S(13, value); } }
        public char Conference_Publication29 { get { return G[14][0]; } set { S(14, value); } }
        public string Undefined30_32 { get { return G[15]; } set { S(15, value); } }
        public char Original_Alphabet33 { get { return G[16][0]; } set { S(16, value); } }
        public char Entry_Convention34 { get { return G[17][0]; } set { S(17, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void CR008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of a music 008 </summary>
    public class MU008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public MU008_Extract(string value) : base(value, 2, 1, 1, 1, 1, 6, 2, 1, 1, 1) { }
        public string composition18_19 { get { return G[5]; } set { S(5, value); } }
        public char Music_Format20 { get { return G[6][0]; } set { S(6, value); } }
        public char Music_Parts21 { get { return G[7][0]; } set { S(7, value); } }
        public char Target_Audience22 { get { return G[8][0]; } set { S(8, value); } }
        public char Item_Form23 { get { return G[9][0]; } set { S(9, value); } }
        public string Accompanying_Matter24_29 { get { return G[10]; } set { S(10, value); } }
        public string Literary_Text30_31 { get { return G[11]; } set { S(11, value); } }
        public char Undefined32 { get { return G[12][0]; } set { S(12, value); } }
        public char Transposition33 { get { return G[13][0]; } set { S(13, value); } }
        public char Undefined34 { get { return G[14][0]; } set { S(14, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MU008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of a maps 008 </summary>
    public class MP008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public MP008_Extract(string value) : base(value, 4, 2, 1, 1, 2, 1, 1, 1, 1, 1, 2) { }
        public string Relief18_21 { get { return G[5]; } set { S(5, value); } }
        public string Projection22_23 { get { return G[6]; } set { S(6, value); } }
        public char Undefined24 { get { return G[7][0]; } set { S(7, value); } }
        public char MP_Type25 { get { return G[8][0]; } set { S(8, value); } }
        public string Undefined26_27 { get { return G[9]; } set { S(9, value); } }
        public char Government_Publication28 { get { return G[10][0]; } set { S(10, value); } }
        public char Item_Form29 { get { return G[11][0]; } set { S(11, value); } }
        public char Undefined30 { get { return G[12][0]; } set { S(12, value); } }
        public char Index31 { get { return G[13][0]; } set { S(13, value); } }
        public char Undefined32 { get { return G[14][0]; } set { S(14, value); } }
        public string Special_Characteristics33_34 { get { return G[15]; } set { S(15, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MP008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of a visual materials 008 </summary>
    public class VM008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public VM008_Extract(string value) : base(value, 3, 1, 1, 5, 1, 1, 3, 1, 1) { }
        public string Running_Time18_20 { get { return G[5]; } set { S(5, value); } }
        public char Undefined21 { get { return G[6][0]; } set { S(6, value); } }
        public char TargetAudience_22 { get { return G[7][0]; } set { S(7, value); } }
        public string Undefined23_27 { get { return G[8]; } set { S(8, value); } }
        public char Government_Publication28 { get { return G[9][0]; } set { S(9, value); } }
        public char Item_Form29 { get { return G[10][0]; } set { S(10, value); } }
        public string Undefined30_32 { get { return G[11]; } set { S(11, value); } }
        public char Material_Type33 { get { return G[12][0]; } set { S(12, value); } }
        public char Technique34 { get { return G[13][0]; } set { S(13, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void VM008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of a computer files 008 </summary>
    public class CF008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public CF008_Extract(string value) : base(value, 4, 1, 1, 2, 1, 1, 1, 6) { }
        public string Undefined18_21 { get { return G[5]; } set { S(5, value); } }
        public char Target_audience22 { get { return G[6][0]; } set { S(6, value); } }
        public char Item_Form23 { get { return G[7][0]; } set { S(7, value); } }
        public string Undefined24_25 { get { return G[8]; } set { S(8, value); } }
        public char CF_Type26 { get { return G[9][0]; } set { S(9, value); } }
        public char Undefined27 { get { return G[10][0]; } set { S(10, value); } }
        public char Government_Publication28 { get { return G[11][0]; } set { S(11, value); } }
        public string Undefined29_34 { get { return G[12]; } set { S(12, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void CF008_Break(string value) { Cut(value); }
        /// <summary> Joins the groups back into a 40-character 008 </summary>
        public string CF008_Make() { return Join(); }
    }

    /// <summary> Position groups of a mixed materials 008 </summary>
    public class MX008_Extract : Bib008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public MX008_Extract(string value) : base(value, 5, 1, 11) { }
        public string Undefined18_22 { get { return G[5]; } set { S(5, value); } }
        public char Item_Form23 { get { return G[6][0]; } set { S(6, value); } }
        public string Undefined24_34 { get { return G[7]; } set { S(7, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void MX008_Break(string value) { Cut(value); }
    }

    /// <summary> Position groups of an authority 008 </summary>
    public class Auth008_Extract : Base008_Extract
    {
        /// <summary> Cuts the 008 into its groups </summary>
        public Auth008_Extract(string value) : base(value, 6, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 10, 1, 1, 1, 1, 1, 1, 4, 1, 1) { }
        public char Direct_Indirect_Geo_Subdv06 { get { return G[1][0]; } set { S(1, value); } }
        public char Romanization_Scheme07 { get { return G[2][0]; } set { S(2, value); } }
        public char Catalog_Language08 { get { return G[3][0]; } set { S(3, value); } }
        public char Record_Kind09 { get { return G[4][0]; } set { S(4, value); } }
        public char Cataloging_Rules10 { get { return G[5][0]; } set { S(5, value); } }
        public char Subject_Heading_System11 { get { return G[6][0]; } set { S(6, value); } }
        public char Series_Type12 { get { return G[7][0]; } set { S(7, value); } }
        public char Numbered_Unnumbered_Series13 { get { return G[8][0]; } set { S(8, value); } }
        public char Heading_Main_Added_Entry14 { get { return G[9][0]; } set { S(9, value); } }
        public char Heading_Subject_Added_Entry15 { get { return G[10][0]; } set { S(10, value); } }
        public char Heading_Series_Added_Entry16 { get { return G[11][0]; } set { S(11, value); } }
        public char Subject_Subdivision_Type17 { get { return G[12][0]; } set { S(12, value); } }
        public string Undefined18_27 { get { return G[13]; } set { S(13, value); } }
        public char Government_Agency_Type28 { get { return G[14][0]; } set { S(14, value); } }
        public char Reference_Evaluation29 { get { return G[15][0]; } set { S(15, value); } }
        public char Undefined30 { get { return G[16][0]; } set { S(16, value); } }
        public char Record_Update_InProcess31 { get { return G[17][0]; } set { S(17, value); } }
        public char Undifferentiated_Personal_Name32 { get { return G[18][0]; } set { S(18, value); } }
        public char Establishment_Level33 { get { return G[19][0]; } set { S(19, value); } }
        public string Undefined34_37 { get { return G[20]; } set { S(20, value); } }
        /// <summary> Cuts the value into the groups </summary>
        public void Auth008_Break(string value) { Cut(value); }
    }
}
