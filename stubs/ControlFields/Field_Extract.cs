// Stand-in for the control-field extractors of the MARC library
// (SobekCM.Bib_Package.MARC.ControlFields), written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SobekCM.Bib_Package.MARC.ControlFields
{
    /// <summary> A fixed-length field cut into position groups of given widths </summary>
    public abstract class Field_Extract
    {
        private readonly int[] W;
        /// <summary> The groups in position order, each exactly its width </summary>
        protected readonly string[] G;

        /// <summary> Cuts the value into groups of the given widths </summary>
        protected Field_Extract(string value, params int[] widths)
        {
            W = widths;
            G = new string[widths.Length];
            Cut(value);
        }

        /// <summary> Cuts the value, padded with blanks or cut to the total width </summary>
        protected void Cut(string value)
        {
            string s = Fit(value, W.Sum());
            int p = 0;
            for (int i = 0; i < W.Length; i++)
            {
                G[i] = s.Substring(p, W[i]);
                p += W[i];
            }
        }

        /// <summary> Sets group i to the value, padded with blanks or cut to its width </summary>
        protected void S(int i, object value)
        {
            G[i] = Fit(Convert.ToString(value), W[i]);
        }

        /// <summary> Joins the groups back into the field </summary>
        protected string Join()
        {
            return string.Concat(G);
        }

        /// <summary> The groups in position order: a char for a one-position group, else a string </summary>
        public List<object> ToList()
        {
            return G.Select(g => g.Length == 1 ? (object)g[0] : g).ToList();
        }

        private static string Fit(string value, int width)
        {
            return (value ?? "").PadRight(width).Substring(0, width);
        }
    }

    /// <summary> An 008 with the entry date at 00-05 and the modified record and cataloging source at 38-39 </summary>
    public abstract class Base008_Extract : Field_Extract
    {
        /// <summary> Cuts the 008 into groups of the given widths </summary>
        protected Base008_Extract(string value, params int[] widths) : base(value, widths) { }
        /// <summary> Date entered on file </summary>
        public string Date_entered00_05 { get { return G[0]; } set { S(0, value); } }
        /// <summary> Modified record </summary>
        public char Modified_Record38 { get { return G[G.Length - 2][0]; } set { S(G.Length - 2, value); } }
        /// <summary> Cataloging source </summary>
        public char Cataloging_Source39 { get { return G[G.Length - 1][0]; } set { S(G.Length - 1, value); } }
    }

    /// <summary> A bibliographic 008: the groups 00-17 and 35-39 shared by all kinds around the kind's own 18-34 </summary>
    public abstract class Bib008_Extract : Base008_Extract
    {
        /// <summary> Cuts the 008; widths gives the groups of 18-34 </summary>
        protected Bib008_Extract(string value, params int[] widths)
            : base(value, new[] { 6, 1, 4, 4, 3 }.Concat(widths).Concat(new[] { 3, 1, 1 }).ToArray()) { }
        /// <summary> Type of date/publication status </summary>
        public char Date_Type06 { get { return G[1][0]; } set { S(1, value); } }
        /// <summary> Date 1 </summary>
        public string Date_One07_10 { get { return G[2]; } set { S(2, value); } }
        /// <summary> Date 2 </summary>
        public string Date_Two11_14 { get { return G[3]; } set { S(3, value); } }
        /// <summary> Place of publication </summary>
        public string Publication_Place15_17 { get { return G[4]; } set { S(4, value); } }
        /// <summary> Language </summary>
        public string Language35_37 { get { return G[G.Length - 3]; } set { S(G.Length - 3, value); } }
    }

    /// <summary> A 006, whose form of material at 00 is one of the kind's codes </summary>
    public abstract class Base006_Extract : Field_Extract
    {
        private readonly string Codes;

        /// <summary> Cuts the 006; codes are the kind's form codes, the first the default; widths gives the groups of 01-17 </summary>
        protected Base006_Extract(string value, string codes, params int[] widths)
            : base(value, new[] { 1 }.Concat(widths).ToArray())
        {
            Codes = codes;
            Read(value);
        }

        /// <summary> Starts a blank 006 whose form of material is codes[type] </summary>
        protected Base006_Extract(int type, string codes, params int[] widths) : this("", codes, widths)
        {
            G[0] = codes.Substring(type, 1);
        }

        /// <summary> Form of material </summary>
        public char Material_Form00 { get { return G[0][0]; } set { S(0, value); } }

        /// <summary> Cuts the 006; a value whose 00 is not one of this kind's codes gives a blank 006 of the default code </summary>
        protected void Read(string value)
        {
            Cut(value);
            if (Codes.IndexOf(G[0][0]) < 0) Cut(Codes.Substring(0, 1));
        }
    }

    /// <summary> The leader: 00-04, each position from 05 to 11, 12-16, each position from 17 to 23 </summary>
    public class Leader_Extract : Field_Extract
    {
        /// <summary> Reads the leader, padded with blanks when short </summary>
        public Leader_Extract(string leader) : base(leader, 5, 1, 1, 1, 1, 1, 1, 1, 5, 1, 1, 1, 1, 1, 1, 1) { }
        /// <summary> Type of record </summary>
        public string Record_Type06 { get { return G[2]; } }
        /// <summary> Bibliographic level </summary>
        public string Bibliographic_Leve07 { get { return G[3]; } }
    }
}
