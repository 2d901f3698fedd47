/*
 * Converts one MARC record from AACR2 to RDA practice, changing the caller's record in place.
 * ToRDA first marks the leader and 040 and retags 260 as 264, keeping any linked 880 in step. For
 * language material it adds relator terms. It then derives content, media and carrier keys from
 * the leader, 007 and 008, looks them up in the RDA lists to build 336, 337 and 338, and strips
 * 245 $h. Last it calls RDA_Abbreviations, which lowercases and spells out abbreviations field by
 * field. The Languges value picks Arabic text for Ar and English text for every other value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MARCDocs.RDA;
using Microsoft.Win32;
using SobekCM.Bib_Package.MARC;

namespace TinyMARCEditor
{
    /// <summary>
    /// Holds one RDA list object and converts records with it; the instance keeps no other state
    /// between calls to ToRDA.
    /// </summary>
    public class RDA_Conversion
    {
        /// <summary> This is the object that has the enumerated types from the RDA list for use in this converter </summary>
        public MARCDocs.RDA.RDA RDA_Lists = new MARCDocs.RDA.RDA();

        /// <summary>
        /// Ar is the first member and so has the value 0. Every test below is Language &gt; 0, so
        /// En, Fr and De all get the English strings, and only Ar gets the Arabic ones.
        /// </summary>
        public enum Languges
        {
            /// <summary>Arabic</summary>
            Ar,
            /// <summary>English</summary>
            En,
            /// <summary>French</summary>
            Fr,
            /// <summary> Deutch - German</summary>
            De

        }

        /// <summary>This function is the main function that handles the full conversion of a MARC.Net record from aacr2 to rda. </summary>
        /// <param name="Record">A MARC.Net Record object</param>
        /// <param name="Language">The lanuage of context from the <see cref="Languges"/></param>
        /// <returns>MARC record in rda</returns>
        /// <example>
        /// <code>
        /// SobekCM.Bib_Package.MARC.MARC_Record Test1 = ToRDA(test2, 0); // test2 is the record
        /// </code>
        /// </example>
        public MARC_Record ToRDA(SobekCM.Bib_Package.MARC.MARC_Record Record, Languges Language)
        {
            // NewRecord and Record are the same object, so the caller's record is changed in place
            // and also returned.
            MARC_Record NewRecord = Record;

            // t starts as leader/06 and may become a group name such as "a or t"; ct is the key
            // for the 337 lookup and carrier the key for the 338 lookup.
            string t, ct;
            // Stays "-" whenever no rule below sets a carrier. For example, a record with
            // leader/06 "c", no 007 and 008/33 not 'p' looks up 338 with "-".
            string carrier = "-";

            // Leader position 18 is the descriptive cataloging form, and "i" marks ISBD
            // punctuation as included. Remove followed by Insert keeps the leader length
            // unchanged, but the leader must be at least 19 characters long.
            string check = NewRecord.Leader;
            check = check.Remove(18, 1);
            check = check.Insert(18, "i");
            NewRecord.Leader = check;

            //catalog language

            if (!NewRecord.has_Field(040))
            {
                // With no 040 at all, the code passes blank indicators, the value "rda" and the
                // subfield code 'e' to create one.
                NewRecord.Add_Field(040, "  ", "rda", 'e');
            }
            else if (!NewRecord[040][0].has_Subfield('e') || NewRecord[040][0].Subfields_By_Code('e')[0].Data != "rda")
            {
                // Only the first 040 and its first $e are checked. If that $e holds another value,
                // a second $e "rda" is added beside it rather than replacing it.
                NewRecord[040][0].Add_Subfield('e', "rda");
            }

            //Changing 260 to 264 - Production, Publication, Distribution, Manufacture, and Copyright Notice - with second indicator 1

            if (NewRecord.has_Field(260))
            {
                // Each 260 is retagged in place. Second indicator 1 in 264 marks a publication
                // statement.
                foreach (MARC_Field field in Record.Sorted_MARC_Tag_List)
                {
                    if (field.Tag == 260)
                    {
                        field.Tag = 264;
                        field.Indicators = " 1";

                    }
                }
                // Subfield 6 links this field to its 880 alternate-script field. The linked 880
                // is the one whose $6 holds "260" and the same occurrence number, and number is
                // its index among the 880 fields. For example, "880-01" picks the 880
                // with "260-01".
                if (Record[260][0].has_Subfield('6'))
                {
                    int number;
                    string place = Record[260][0]['6'];
                    place = place.Substring(3, 3);
                    number = Record[880].FindIndex(x => x['6'].StartsWith("260" + place));
                    string originalCode = Record[880][number]['6'];
                    string update = originalCode.Replace("260", "264");
                    Record[880][number].Update_Subfield('6', update, originalCode);
                    Record[880][number].Indicators = Record[260][0].Indicators;

                }
            }
            
            // Leader/06 is the type of record, and it drives the 336 key. Types e/f, a/t and c/d
            // are folded into the group names that the content list is looked up with.
            t = Record.Leader[6].ToString();

            if (t == "e" || t == "f")
            {
                t = "e or f";
            }
            
            // Relator terms are added only for types a and t. Only the first 100 and 110 are
            // checked, while every 700 and 710 lacking $e gets one. An existing $e is never
            // changed.
            if (t == "a" || t == "t")
            {
                t = "a or t";
                //100
                if (NewRecord.has_Field(100))
                    if (!NewRecord[100][0].has_Subfield('e'))
                    {
                        // En, Fr and De all take this branch and get "author"; only Ar gets the
                        // Arabic term.
                        if (Language > 0)
                        {
                            NewRecord[100][0].Add_Subfield('e', "author");
                        }
                        else
                        {
                            NewRecord[100][0].Add_Subfield('e', "مؤلف");
                        }
                    }
                //700
                if (NewRecord.has_Field(700))
                {
                    // Walks all fields because a record may hold several 700 fields. The loop
                    // reads Record, which is the same object as NewRecord.
                    foreach (MARC_Field field in Record.Sorted_MARC_Tag_List)
                    {
                        if (field.Tag == 700 && !field.has_Subfield('e'))
                        {
                            if (Language > 0)
                            {
                                field.Add_Subfield('e', "author");
                            }
                            else
                            {
                                field.Add_Subfield('e', "مؤلف");
                            }
                        }
                    }
                }
                //110
                if (NewRecord.has_Field(110))
                    if (!NewRecord[110][0].has_Subfield('e'))
                    {
                        // Corporate main entries get "issuing body", or its Arabic form when the
                        // language is Ar.
                        if (Language > 0)
                        {
                            NewRecord[110][0].Add_Subfield('e', "issuing body");
                        }
                        else
                        {
                            NewRecord[110][0].Add_Subfield('e', "جهة إصدار");
                        }
                    }
                //710
                if (NewRecord.has_Field(710))
                {
                    // Same rule as for 700: every 710 without $e gets the corporate relator term.
                    foreach (MARC_Field field in Record.Sorted_MARC_Tag_List)
                    {
                        if (field.Tag == 710 && !field.has_Subfield('e'))
                        {
                            if (Language > 0)
                            {
                                field.Add_Subfield('e', "issuing body");
                            }
                            else
                            {
                                field.Add_Subfield('e', "جهة إصدار");
                            }
                        }
                    }
                }
            }
            
            if (t == "c" || t == "d")
            {
                t = "c or d";
            }

            // 007/00 is the category of material, and the first two characters add the specific
            // material designation. When 007 exists, these override the leader-based rules and the
            // 008/33 check below is skipped.
            if (Record.has_Field(007))
            {
                // For example, a 007 value starting "cr" gives ct "c" and carrier "cr".
                ct = Record[007][0].Control_Field_Value.Substring(0, 1);
                carrier = Record[007][0].Control_Field_Value.Substring(0, 2);
            }
            else // we will manually identify the field.
            {
                //300
                ct = t;
                // Without a 007, the media key is mapped from the grouped record type. For
                // example, leader/06 "j" keeps t "j" but gives ct "e or f", and t "a or t" gives
                // ct "t or k".
                if (t == "i" || t == "j")
                {
                    ct = "e or f";
                }
                if (t == "m")
                {
                    ct = "a or t";
                }
                if (t == "g")
                {
                    ct = "c or d";
                }
                if (t == "a or t")
                {
                    ct = "t or k";
                }

                //338
                if (t == "a or t")
                {
                    // For language material the carrier key is the same group name as t, and type
                    // "r" passes through unchanged.
                    carrier = t;
                }
                if (t == "r")
                {
                    carrier = t;
                }
                // Reads position 33 of the first 008, so an 008 must be present. A 'p' there
                // replaces any carrier chosen just above.
                if (Record[008][0].Control_Field_Value[33] == 'p')
                {
                    carrier = "p";
                }
            }

            //Adding 336 (content)
            if (!Record.has_Field(336))
            {
                // The content field is built only when the record has no 336, so existing 336
                // fields are left untouched. Its key is t.
                MARC_Field new336 = new MARC_Field();
                new336.Tag = 336;
                new336.Indicators = "  ";

                string sub1, sub2;
                if (Language > 0)
                {
                    // RDA_Type is called with a list file, a column ("en", "ar" or "SubFieldB")
                    // and the key, and its results go into $a and $b.
                    sub1 = RDA_Lists.RDA_Type("RDAContentType.xml", "en", t);
                    sub2 = RDA_Lists.RDA_Type("RDAContentType.xml", "SubFieldB", t);
                    new336.Add_Subfield('a', sub1);
                    new336.Add_Subfield('b', sub2);
                    // $2 names the source vocabulary; the Arabic branch writes its own
                    // Arabic-labelled source code instead.
                    new336.Add_Subfield('2', "rdacontent");
                }
                else
                {
                    sub1 = RDA_Lists.RDA_Type("RDAContentType.xml", "ar", t);
                    sub2 = RDA_Lists.RDA_Type("RDAContentType.xml", "SubFieldB", t);
                    new336.Add_Subfield('a', sub1);
                    new336.Add_Subfield('b', sub2);
                    new336.Add_Subfield('2', "محتوى rda");

                }

                // Added at the end of the call, after the 300-to-245 processing fields already in
                // the record.
                Record.Add_Field(new336);
            }


            //Adding 337 (Media)

            if (!Record.has_Field(337))
            {
                // Media type uses ct, not t. For example, leader/06 "m" with no 007 is looked up
                // as "a or t".
                MARC_Field new337 = new MARC_Field();
                new337.Tag = 337;
                new337.Indicators = "  ";

                string sub1, sub2;
                if (Language > 0)
                {
                    sub1 = RDA_Lists.RDA_Type("RDAMediaType.xml", "en", ct);
                    sub2 = RDA_Lists.RDA_Type("RDAMediaType.xml", "SubFieldB", ct);
                    new337.Add_Subfield('a', sub1);
                    new337.Add_Subfield('b', sub2);
                    // English source code for the media list; the Arabic branch below uses the
                    // Arabic label.
                    new337.Add_Subfield('2', "rdamedia");
                }
                else
                {
                    sub1 = RDA_Lists.RDA_Type("RDAMediaType.xml", "ar", ct);
                    sub2 = RDA_Lists.RDA_Type("RDAMediaType.xml", "SubFieldB", ct);
                    new337.Add_Subfield('a', sub1);
                    new337.Add_Subfield('b', sub2);
                    new337.Add_Subfield('2', "وعاء rda");
                }

                // Added only when no 337 existed before.
                Record.Add_Field(new337);
            }


            //Adding 338 (Carrier) 

            if (!Record.has_Field(338))
            {
                // Carrier type uses the carrier key, which may still be "-" when no rule matched.
                MARC_Field new338 = new MARC_Field();
                new338.Tag = 338;
                new338.Indicators = "  ";

                if (Language > 0)
                {
                    // Same three-column lookup as for 336 and 337, here in the carrier list.
                    string sub1 = RDA_Lists.RDA_Type("RDACarrierType.xml", "en", carrier);
                    string sub2 = RDA_Lists.RDA_Type("RDACarrierType.xml", "SubFieldB", carrier);
                    new338.Add_Subfield('a', sub1);
                    new338.Add_Subfield('b', sub2);
                    new338.Add_Subfield('2', "rdacarrier");

                }
                else
                {
                    string sub1 = RDA_Lists.RDA_Type("RDACarrierType.xml", "ar", carrier);
                    string sub2 = RDA_Lists.RDA_Type("RDACarrierType.xml", "SubFieldB", carrier);
                    new338.Add_Subfield('a', sub1);
                    new338.Add_Subfield('b', sub2);
                    new338.Add_Subfield('2', "حامل rda");

                }


                // Added only when no 338 existed before.
                Record.Add_Field(new338);
            }


            //Removing subfield h from 245. 
            

            if (Record[245][0].has_Subfield('h'))
            {
                // Record[245][0] is read without a has_Field check, so every record passed in must
                // have a 245. The general material designation in $h is dropped, since 336–338 now
                // carry the type.
                Record[245][0].Remove_Subfield('h');
            }

            // This uses the same 880 link rule as for 264, and removes $h from the
            // alternate-script title too.
            if (Record[245][0].has_Subfield('6'))
            {
                int number;
                string place = Record[245][0]['6'];
                // For example, $6 "880-02" gives "-02", and the search looks for the 880 whose $6
                // starts with "245-02".
                place = place.Substring(3, 3);
                number = Record[880].FindIndex(x => x['6'].StartsWith("245" + place));
                Record[880][number].Remove_Subfield('h');
            }


            //Spelling out RDA abbreviations in Arabic and English according to genre codes. (100, 250, 260, 264, 300, 440, 490, 500, 700)

            RDA_Abbreviations(NewRecord, Language);

            // Returns the same object that was passed in, now changed.
            return NewRecord;

        }



        /// <summary>
        /// Rewrites selected subfields, lowercasing them first. Most fields are written back
        /// lowercased even when nothing was replaced, so their capitals are lost; only 264 $a and
        /// $b are kept as they were when no abbreviation matched. It runs after the 260 retag, so
        /// it must be called last.
        /// </summary>
        private void RDA_Abbreviations(SobekCM.Bib_Package.MARC.MARC_Record Rec, Languges Language)
        {
            string n;
            foreach (MARC_Field field in Rec.Sorted_MARC_Tag_List)
            {
                // Dates in 100/700 $d. For example, "B. 1900" becomes "b. 1900" and then "born
                // 1900". "b." is replaced before "d.", and "born" holds no "d.", so the two rules
                // do not clash.
                if (field.Tag == 100 || field.Tag == 700)
                    if (field.has_Subfield('d'))
                    {
                        n = field.Subfields_By_Code('d')[0].Data.ToLower();
                        if (Language > 0) //english
                        {
                            n = n.Replace("b.", "born");
                            n = n.Replace("d.", "died");
                            n = n.Replace("cent.", "century");
                        }
                        else
                        {
                            // The Arabic branch first replaces the Latin abbreviations, then the
                            // Arabic ones, so a record mixing both scripts is fully spelled out.
                            n = n.Replace("b.", "ولد");
                            n = n.Replace("d.", "وفاة");
                            n = n.Replace("cent.", "قرن");
                            n = n.Replace("و.", "ولد");
                            n = n.Replace("ت.", "وفاة");
                            n = n.Replace("ق.", "قرن");
                        }
                        field.Subfields_By_Code('d')[0].Data = n;
                    }
                // Edition statement: "2nd ed." becomes "2nd edition". Any 250 $a is written back
                // lowercased even without a match.
                if (field.Tag == 250)
                    if (field.has_Subfield('a'))
                    {
                        n = field.Subfields_By_Code('a')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            n = n.Replace("ed.", "edition");
                        }
                        else
                        {
                            n = n.Replace("ed.", "طبعة");
                            n = n.Replace("ط.", "طبعة");
                        }
                        field.Subfields_By_Code('a')[0].Data = n;
                    }
                // Every 260 has been retagged 264 before this method runs. Place and publisher
                // are written back only when an abbreviation was spelled out, so names keep
                // their capitals.
                if (field.Tag == 264)
                {
                    if (field.has_Subfield('a'))
                    {
                        n = field.Subfields_By_Code('a')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            // Only the first $a is rewritten. For example, "[S.l.]" lowercases to
                            // "[s.l.]" and becomes "[place of publication not identified]".
                            n = n.Replace("s.l.", "place of publication not identified");
                        }
                        else
                        {
                            n = n.Replace("s.l.", "مكان النشر غير معروف");
                        }
                        // Comparing with the lowercased original detects whether a replacement
                        // happened; if not, the original casing is kept.
                        if (n != field.Subfields_By_Code('a')[0].Data.ToLower())
                            field.Subfields_By_Code('a')[0].Data = n;
                    }

                    if (field.has_Subfield('b'))
                    {
                        n = field.Subfields_By_Code('b')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            // Unknown publisher: "[s.n.]" becomes "[publisher not identified]".
                            n = n.Replace("s.n.", "publisher not identified");
                        }
                        else
                        {
                            n = n.Replace("s.n.", "الناشر غير معروف");
                            n = n.Replace("د.ن.", "الناشر غير معروف");
                        }
                        if (n != field.Subfields_By_Code('b')[0].Data.ToLower())
                            field.Subfields_By_Code('b')[0].Data = n;
                    }

                    if (field.has_Subfield('c'))
                    {
                        // Unlike $a and $b, $c is always written back lowercased. In the Arabic
                        // branch " and " is also replaced, which affects date ranges.
                        n = field.Subfields_By_Code('c')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            n = n.Replace("n.d.", "date of publication not identified");
                            n = n.Replace("cent.", "century");
                        }
                        else
                        {
                            n = n.Replace("n.d.", "تاريخ النشر غير معروف");
                            n = n.Replace("د.ت", "تاريخ النشر غير معروف");
                            n = n.Replace(" and ", " و ");
                            n = n.Replace("cent.", "قرن");
                            n = n.Replace("ق.", "قرن");
                        }
                        field.Subfields_By_Code('c')[0].Data = n;
                    }
                }
                // A second pass over the same 264 $c. Only the Arabic branch replaces anything;
                // the English branch just writes the already lowercased value back.
                if (field.Tag == 264)
                    if (field.has_Subfield('c'))
                    {
                        n = field.Subfields_By_Code('c')[0].Data.ToLower();
                        if (Language > 0)
                        {

                        }
                        else
                        {
                            n = n.Replace("not before", "ليس قبل");
                            n = n.Replace("not after", "ليس بعد");
                            n = n.Replace("between", "بين");
                        }
                        field.Subfields_By_Code('c')[0].Data = n;
                    }
                // Every subfield of 300 is processed, not only the first, and each is written back
                // lowercased.
                if (field.Tag == 300)
                {
                    foreach (MARC_Subfield subfield in field.Subfields)
                    {
                        n = subfield.Data.ToLower();
                        if (Language > 0)
                        {
                            // Order matters in this chain. "pp." comes before "p." so it is not
                            // turned into "ppages", and "unacc." comes before "acc.". For example,
                            // "250 p. : ill. ; 24 cm." becomes "250 pages : illustrations ; 24
                            // cm.".
                            n = n.Replace("p.of plates", "unnumbered pages of plates");
                            n = n.Replace("v.of music", "score");
                            n = n.Replace("p. of music", "score");
                            n = n.Replace("leaves of music", "score");
                            n = n.Replace("miniature score ", "study score");
                            n = n.Replace("close score", "condensed score");
                            // "sound" becomes "audio" first, so "sound track" turns into "audio
                            // track" and then "sound-track". "sd." is replaced later and stays
                            // "sound".
                            n = n.Replace("sound", "audio");
                            n = n.Replace("audio track", "sound-track");
                            n = n.Replace("unacc.", "unaccompanied");
                            n = n.Replace("facsim.", "facsimile");
                            n = n.Replace("facsims.", "facsimile");
                            n = n.Replace("acc.", "accompanied");
                            n = n.Replace("arr.", "arranged");
                            n = n.Replace("ill.", "illustrations");
                            n = n.Replace("col.", "color");
                            n = n.Replace("ser.", "series");
                            // "ca." becomes "approximately" before "no.", "bk.", "pp.", "v." and
                            // "p." run. None of those patterns occur in the replacement words
                            // already produced, so earlier output is not rewritten.
                            n = n.Replace("ca.", "approximately");
                            n = n.Replace("sd.", "sound");
                            n = n.Replace("no.", "number");
                            n = n.Replace("bk.", "book");
                            n = n.Replace("pp.", "pages");
                            n = n.Replace("v.", "volumes");
                            n = n.Replace("p.", "pages");
                            subfield.Data = n;
                        }
                        else
                        {
                            // The Arabic chain turns multi-word English phrases into Arabic before
                            // the single abbreviations are handled. Disc and cassette phrases come
                            // before the bare "sound", so "sound disc" is matched as a whole.
                            n = n.Replace("p.of plates", "صفحات غير مرقمة");
                            n = n.Replace("v.of music", "مجلد نوت");
                            n = n.Replace("p. of music", "صفحة نوت");
                            n = n.Replace("leaves of music", "ورقة نوت");
                            n = n.Replace("miniature score ", "نوت دراسية");
                            n = n.Replace("close score", "نوت مضغوطة");
                            n = n.Replace("audio track", "مسار-صوتي");
                            n = n.Replace("audiodisc", "اقراص صوت");
                            n = n.Replace("audio disc", "اقراص صوت");
                            n = n.Replace("audio cassette", "حافظة صوت");
                            n = n.Replace("sounddisc", "اقراص صوت");
                            n = n.Replace("sound disc", "اقراص صوت");
                            n = n.Replace("sound", "صوت");
                            n = n.Replace("audio cassette", "حافظة صوت");
                            n = n.Replace("tables", "جداول");
                            n = n.Replace("videodisc", "اقراص فيديو");
                            n = n.Replace("video cassette", "حافظة فيديو");
                            n = n.Replace("unacc.", "غير مصاحبة");
                            n = n.Replace("facsim.", "صور اصلية");
                            n = n.Replace("facsims.", "صور اصلية");
                            n = n.Replace("illus.", "إيضاحيات");
                            n = n.Replace("min.", "دقائق");
                            
                            n = n.Replace("acc.", "مصاحبة");
                            n = n.Replace("arr.", "مرتبة");
                            n = n.Replace("ill.", "إيضاحيات");
                            n = n.Replace("col.", "الوان");
                            n = n.Replace("ser.", "سلسلة");
                            n = n.Replace("ca.", "حوالي");
                            n = n.Replace("sd.", "صوت");
                            n = n.Replace("no.", "رقم");
                            n = n.Replace("bk.", "كتاب");
                            n = n.Replace("pp.", "صفحات");
                            // Both "cm." and " cm" are handled; after the first, the text holds no
                            // Latin "cm" for the second to match twice.
                            n = n.Replace("cm.", "سم.");
                            n = n.Replace(" cm", " سم");
                            n = n.Replace(" in.", "بوصة ");
                            // "volumes" and "vols" must come before "vol", otherwise the rest of
                            // the word would be left over after "مجلدات".
                            n = n.Replace("volumes", "مجلدات");
                            n = n.Replace("vols", "مجلدات");
                            n = n.Replace("vol", "مجلدات");
                            n = n.Replace("v.", "مجلدات");
                            // "pp." was handled above, so only single-page "p." is left here.
                            n = n.Replace("p.", "صفحات");
                            n = n.Replace("some color", "بعضها ملون");
                            n = n.Replace("chiefly color", "اغلبها ملون");
                            n = n.Replace("map", "خريطة");
                            n = n.Replace("cm.", "سم.");
                            n = n.Replace("illustrations", "ايضاحيات");
                            n = n.Replace("unacc.", "غير مصاحبة");
                            n = n.Replace("facsim.", "فاكس");
                            // From here on, Arabic abbreviations that were already in the record
                            // are spelled out, after all the Latin ones.
                            n = n.Replace("مص.", "مصاحبة");
                            n = n.Replace("مر.", "مرتبة");
                            n = n.Replace("ايض.", "إيضاحيات");
                            n = n.Replace("لو.", "الوان");
                            n = n.Replace(" س.", "سلسلة");
                            n = n.Replace("حو.", "حوالي");
                            n = n.Replace("نا.", "صوت");
                            n = n.Replace("ر.", "رقم");
                            n = n.Replace("bk.", "كتاب");
                            n = n.Replace("مج.", "مجلدات");
                            n = n.Replace(" صص.", "صفحات");
                            n = n.Replace(" ص.", "صفحات");
                            n = n.Replace("ع.", "اعداد");
                            n = n.Replace("ج.", "جزء");
                            n = n.Replace("map", "خريطة");
                            subfield.Data = n;

                        }
                    }
                }
                // Series numbering in 490 and 440 $v. For example, "v. 3" becomes "volume 3" in
                // English.
                if (field.Tag == 490 || field.Tag == 440)
                    if (field.has_Subfield('v'))
                    {
                        n = field.Subfields_By_Code('v')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            n = n.Replace("v.", "volume");
                            n = n.Replace("no.", "number");
                        }
                        else
                        {
                            // French numbering words are also turned into Arabic. "partie" is
                            // replaced before "art", so the longer word is not left half-changed.
                            n = n.Replace("tome", "عدد");
                            n = n.Replace("partie", "جزء");
                            n = n.Replace("art", "جزء");
                            n = n.Replace("fasc", "اعداد");
                            n = n.Replace("v.", "مجلد");
                            n = n.Replace("no.", "رقم");
                            n = n.Replace("ع.", "عدد");
                            n = n.Replace("ج.", "جزء");
                            n = n.Replace("مج.", "مجلد");
                            n = n.Replace("ر.", "رقم");
                        }
                        field.Subfields_By_Code('v')[0].Data = n;
                    }
                // Only the first 500 $a of each 500 is checked, for the title page verso phrase,
                // and it is always written back lowercased.
                if (field.Tag == 500)
                    if (field.has_Subfield('a'))
                    {
                        n = field.Subfields_By_Code('a')[0].Data.ToLower();
                        if (Language > 0)
                        {
                            n = n.Replace("t.p. verso", "title page verso");
                        }
                        else
                        {
                            n = n.Replace("t.p. verso", "ظهر صفحة العنوان");
                        }
                        field.Subfields_By_Code('a')[0].Data = n;
                    }


            }


        }
    }
}
