// Stand-in for the field class of the MARC record library (SobekCM.Bib_Package.MARC),
// written from its callers in src/; no registry serves that library.

using System.Collections.Generic;

namespace SobekCM.Bib_Package.MARC
{
    /// <summary> One MARC field: a control field with a single value, or a data field with
    /// two indicators and its subfields in order </summary>
    public class MARC_Field
    {
        private string indicators = "  ";
        private readonly List<MARC_Subfield> subfields = new List<MARC_Subfield>();

        /// <summary> Tag of this field, such as 245 </summary>
        public int Tag { get; set; }

        /// <summary> Value of a control field (001 to 009) </summary>
        public string Control_Field_Value { get; set; }

        /// <summary> Both indicators as a string of two characters, such as " 1" </summary>
        public string Indicators
        {
            get { return indicators; }
            set { indicators = (value ?? "").PadRight(2).Substring(0, 2); }
        }

        /// <summary> First indicator </summary>
        public char Indicator1 { get { return indicators[0]; } }

        /// <summary> Second indicator </summary>
        public char Indicator2 { get { return indicators[1]; } }

        /// <summary> Subfields of this field, in order </summary>
        public List<MARC_Subfield> Subfields { get { return subfields; } }

        /// <summary> Data of the first subfield with this code, or an empty string </summary>
        public string this[char Subfield_Code]
        {
            get
            {
                MARC_Subfield First = subfields.Find(x => x.Subfield_Code == Subfield_Code);
                return First == null ? "" : First.Data;
            }
        }

        /// <summary> Tells whether this field has a subfield with this code </summary>
        public bool has_Subfield(char Subfield_Code)
        {
            return subfields.Exists(x => x.Subfield_Code == Subfield_Code);
        }

        /// <summary> The subfields with this code, in order; they are this field's own objects </summary>
        public List<MARC_Subfield> Subfields_By_Code(char Subfield_Code)
        {
            return subfields.FindAll(x => x.Subfield_Code == Subfield_Code);
        }

        /// <summary> Appends a subfield </summary>
        public void Add_Subfield(char Subfield_Code, string Data)
        {
            subfields.Add(new MARC_Subfield(Subfield_Code, Data));
        }

        /// <summary> Gives new data to the subfield with this code whose data is Old_Data </summary>
        public void Update_Subfield(char Subfield_Code, string New_Data, string Old_Data)
        {
            MARC_Subfield Match = subfields.Find(x => x.Subfield_Code == Subfield_Code && x.Data == Old_Data);
            if (Match != null)
            {
                Match.Data = New_Data;
            }
        }

        /// <summary> Removes every subfield with this code </summary>
        public void Remove_Subfield(char Subfield_Code)
        {
            subfields.RemoveAll(x => x.Subfield_Code == Subfield_Code);
        }
    }
}
