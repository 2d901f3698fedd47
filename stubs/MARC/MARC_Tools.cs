// Stand-in for the tools class of the MARC record library (SobekCM.Bib_Package.MARC.Tools):
// the program only creates one, so it has no members.

namespace SobekCM.Bib_Package.MARC.Tools
{
    /// <summary> Tools for MARC records </summary>
    public class MARC_Tools
    {
    }
}
