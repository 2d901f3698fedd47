// Stand-in for the record class of the MARC record library (SobekCM.Bib_Package.MARC),
// written from its callers in src/; no registry serves that library. It writes and reads
// the ISO 2709 record layout of MARC 21, with lengths and offsets in UTF-8 bytes.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SobekCM.Bib_Package.MARC
{
    /// <summary> A MARC record: its leader and its fields </summary>
    public class MARC_Record
    {
        private const char Field_Terminator = (char)0x1E;
        private const char Subfield_Delimiter = (char)0x1F;
        private const char Record_Terminator = (char)0x1D;

        // Each field with the tag that it was added under, in the order added
        private readonly List<KeyValuePair<int, MARC_Field>> fields = new List<KeyValuePair<int, MARC_Field>>();

        /// <summary> Leader of this record </summary>
        public string Leader { get; set; } = "";

        /// <summary> The fields added under this tag, in the order added; empty when none </summary>
        public List<MARC_Field> this[int Tag]
        {
            get { return fields.Where(x => x.Key == Tag).Select(x => x.Value).ToList(); }
        }

        /// <summary> Every field, ordered by tag; fields with the same tag keep their order </summary>
        public List<MARC_Field> Sorted_MARC_Tag_List
        {
            get { return fields.Select(x => x.Value).OrderBy(x => x.Tag).ToList(); }
        }

        /// <summary> Tells whether a field was added under this tag </summary>
        public bool has_Field(int Tag)
        {
            return fields.Exists(x => x.Key == Tag);
        }

        /// <summary> Adds a field under its tag; a field already in this record is not added again </summary>
        public void Add_Field(MARC_Field Field)
        {
            if (!fields.Exists(x => x.Value == Field))
            {
                fields.Add(new KeyValuePair<int, MARC_Field>(Field.Tag, Field));
            }
        }

        /// <summary> Makes a data field, adds it and returns it </summary>
        /// <param name="Tag"> Tag of the new field </param>
        /// <param name="Indicators"> Both indicators </param>
        /// <param name="Data"> Subfields, each written as Delimiter + code + " " + data; data that does
        /// not start with Delimiter is the data of one subfield whose code is Delimiter </param>
        /// <param name="Delimiter"> Character that starts each subfield, or the code of the only subfield </param>
        public MARC_Field Add_Field(int Tag, string Indicators, string Data, char Delimiter)
        {
            MARC_Field Field = new MARC_Field { Tag = Tag, Indicators = Indicators };
            if (Data.Length == 0 || Data[0] == Delimiter)
            {
                foreach (string Part in Data.Split(new[] { Delimiter }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string Value = Part.Substring(1);
                    Field.Add_Subfield(Part[0], Value.StartsWith(" ") ? Value.Substring(1) : Value);
                }
            }
            else
            {
                Field.Add_Subfield(Delimiter, Data);
            }
            Add_Field(Field);
            return Field;
        }

        /// <summary> Writes this record in the ISO 2709 layout of MARC 21 </summary>
        public string To_Machine_Readable_Record()
        {
            StringBuilder Directory = new StringBuilder();
            StringBuilder Data = new StringBuilder();
            int Offset = 0;
            foreach (MARC_Field Field in Sorted_MARC_Tag_List)
            {
                string Body = Field.Tag < 10 ? Field.Control_Field_Value
                    : Field.Indicators + string.Concat(Field.Subfields.Select(x => Subfield_Delimiter.ToString() + x.Subfield_Code + x.Data));
                Body += Field_Terminator;
                int Length = Encoding.UTF8.GetByteCount(Body);
                Directory.Append(Field.Tag.ToString("000") + Length.ToString("0000") + Offset.ToString("00000"));
                Data.Append(Body);
                Offset += Length;
            }
            Directory.Append(Field_Terminator);
            Data.Append(Record_Terminator);

            // The directory is ASCII; the data is the fields' bytes and the record terminator
            int Base_Address = 24 + Directory.Length;
            int Record_Length = Base_Address + Offset + 1;
            string Leader_Out = Leader.PadRight(24).Substring(0, 24);
            Leader_Out = Record_Length.ToString("00000") + Leader_Out.Substring(5, 7) + Base_Address.ToString("00000") + Leader_Out.Substring(17);
            return Leader_Out + Directory + Data;
        }

        /// <summary> Reads the first record of an ISO 2709 file's bytes, the inverse of To_Machine_Readable_Record </summary>
        public static MARC_Record From_Machine_Readable_Record(byte[] Bytes)
        {
            MARC_Record Record = new MARC_Record();
            Record.Leader = Encoding.UTF8.GetString(Bytes, 0, 24);
            int Base_Address = int.Parse(Record.Leader.Substring(12, 5));
            for (int Entry = 24; Bytes[Entry] != Field_Terminator; Entry += 12)
            {
                string Directory_Entry = Encoding.ASCII.GetString(Bytes, Entry, 12);
                MARC_Field Field = new MARC_Field { Tag = int.Parse(Directory_Entry.Substring(0, 3)) };
                string Body = Encoding.UTF8.GetString(Bytes, Base_Address + int.Parse(Directory_Entry.Substring(7, 5)), int.Parse(Directory_Entry.Substring(3, 4))).TrimEnd(Field_Terminator);
                if (Field.Tag < 10)
                {
                    Field.Control_Field_Value = Body;
                }
                else
                {
                    Field.Indicators = Body.Substring(0, 2);
                    foreach (string Part in Body.Substring(2).Split(new[] { Subfield_Delimiter }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Field.Add_Subfield(Part[0], Part.Substring(1));
                    }
                }
                Record.Add_Field(Field);
            }
            return Record;
        }
    }
}
