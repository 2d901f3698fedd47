// Stand-in for the subfield class of the MARC record library (SobekCM.Bib_Package.MARC),
// written from its callers in src/; no registry serves that library.

namespace SobekCM.Bib_Package.MARC
{
    /// <summary> One subfield of a MARC data field: its code and its data </summary>
    public class MARC_Subfield
    {
        /// <summary> Constructor for a new instance of the MARC_Subfield class </summary>
        public MARC_Subfield(char Subfield_Code, string Data)
        {
            this.Subfield_Code = Subfield_Code;
            this.Data = Data;
        }

        /// <summary> Code of this subfield, such as 'a' </summary>
        public char Subfield_Code { get; private set; }

        /// <summary> Data of this subfield </summary>
        public string Data { get; set; }
    }
}
