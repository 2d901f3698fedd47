using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace MARCDocs
{
    /// <summary> Definitions of the fixed length tags (leader, 006, 007, 008): their positions and codes, read from an xml file </summary>
    public class MARCDocs_FixedLengthTags
    {
        /// <summary> Kinds of fixed length tag definitions </summary>
        public enum Fixed_Tag
        {
            /// <summary> Leader of a bibliographic record </summary>
            Bib_LDR,
            /// <summary> Fixed length controlfield 006 </summary>
            Tag_006,
            /// <summary> Fixed length controlfield 007 </summary>
            Tag_007,
            /// <summary> Fixed length controlfield 008 of a bibliographic record </summary>
            Bib_008
        }

        /// <summary> Name prefix of the definitions of each kind, in the order of Fixed_Tag </summary>
        private static readonly string[] Prefixes = { "LDR", "006", "007", "008" };

        /// <summary> Root element of the definitions file </summary>
        private readonly XElement Root;

        /// <summary> Constructor for a new instance of the MARCDocs_FixedLengthTags class </summary>
        /// <param name="File_Name"> Name of the definitions file, found in the folder of this assembly </param>
        public MARCDocs_FixedLengthTags(string File_Name)
        {
            string Folder = AppDomain.CurrentDomain.BaseDirectory;
            Root = XDocument.Load(Path.Combine(Folder, File_Name)).Root;
        }

        /// <summary> Names of the definitions of a kind; for Bib_008 the material definitions, without the common 008--ALL </summary>
        /// <param name="Kind"> Kind of fixed length tag </param>
        public List<string> FixedLengthTags_List(Fixed_Tag Kind)
        {
            return Root.Elements("t").Select(t => (string)t.Attribute("n"))
                .Where(n => n.StartsWith(Prefixes[(int)Kind]) && n != "008--ALL").ToList();
        }

        /// <summary> Position labels of a definition, each starting with its start position; empty for an unknown name </summary>
        /// <param name="Tag"> Definition name, e.g. "007--MAP" </param>
        /// <param name="b"> Accepted and ignored </param>
        public List<string> fixed_tags_positions_List(string Tag, bool b)
        {
            return Positions(Tag).Select(p => (string)p.Attribute("l")).ToList();
        }

        /// <summary> Length of a position; 0 for an unknown tag or label </summary>
        /// <param name="Tag"> Definition name </param>
        /// <param name="Label"> Position label </param>
        public int Position_Length(string Tag, string Label)
        {
            XElement p = Position(Tag, Label);
            return p == null ? 0 : (int)p.Attribute("n");
        }

        /// <summary> Code of a position (its start position), for fixed_postions_values; 0 for an unknown tag or label </summary>
        /// <param name="Tag"> Definition name </param>
        /// <param name="Label"> Position label </param>
        public int Position_Code(string Tag, string Label)
        {
            XElement p = Position(Tag, Label);
            return p == null ? 0 : Start(p);
        }

        /// <summary> Whether a position has a list of codes; false for an unknown tag or label </summary>
        /// <param name="Tag"> Definition name </param>
        /// <param name="Label"> Position label </param>
        public bool HasValues(string Tag, string Label)
        {
            return Codes(Position(Tag, Label)).Count > 0;
        }

        /// <summary> Codes of a position, each as "c - short label", "#" standing for a blank; empty if none </summary>
        /// <param name="Tag"> Definition name </param>
        /// <param name="Code"> Position code, from Position_Code </param>
        /// <param name="b"> Accepted and ignored </param>
        public List<string> fixed_postions_values(string Tag, int Code, bool b)
        {
            return Codes(Positions(Tag).FirstOrDefault(p => Start(p) == Code));
        }

        /// <summary> Position elements of a definition </summary>
        private IEnumerable<XElement> Positions(string Tag)
        {
            return Root.Elements("t").Where(t => (string)t.Attribute("n") == Tag).Elements("p");
        }

        /// <summary> Position element of a definition by its label, or null </summary>
        private XElement Position(string Tag, string Label)
        {
            return Positions(Tag).FirstOrDefault(p => (string)p.Attribute("l") == Label);
        }

        /// <summary> Start position, the first two characters of the label </summary>
        private static int Start(XElement Position)
        {
            return int.Parse(((string)Position.Attribute("l")).Substring(0, 2));
        }

        /// <summary> Codes of a position element (one a line, code then label in the file) as "c - label" </summary>
        private static List<string> Codes(XElement Position)
        {
            if (Position == null)
                return new List<string>();
            return Position.Value.Split('\n').Select(s => s.Trim()).Where(s => s.Length > 0)
                .Select(s => Regex.Replace(s, @"^(\S+) ", "$1 - ")).ToList();
        }
    }
}
