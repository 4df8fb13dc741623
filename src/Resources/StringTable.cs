/*
 * Holds 134 strings packed into one masked byte array and hands each out through a numbered
 * accessor. The static constructor unmasks the whole array in place once, before any accessor can
 * run, leaving plain UTF-8 bytes. Each accessor names a fixed byte offset, byte count and cache
 * slot. It returns the cached string when the slot is filled, and otherwise calls Decode, which
 * builds the string from that slice and stores it. Slices lie end to end in index order, so each
 * offset is the previous offset plus the previous count.
 */
namespace Resources {
    using System.Text;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class declares no instance fields, so this layout attribute has no instance data to
    /// arrange; all state lives in the two static fields.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
        
        /// <summary>
        /// Starts out masked and is unmasked in place by the static constructor. Decode reads it by
        /// byte offset, so reordering or resizing its contents means updating the offset and count
        /// of every accessor that follows the change.
        /// </summary>
        internal static byte[] encodedData;

        /// <summary>
        /// One slot per accessor, indexed 0 to 133; a null slot means that string has not been
        /// decoded yet. The array length must stay equal to the number of accessors, or the
        /// highest-numbered accessors throw IndexOutOfRangeException.
        /// </summary>
        internal static string[] cache;
        
        /// <summary>
        /// Turns count bytes starting at offset into a string using UTF-8, stores it in
        /// cache[index] and returns it, so the next call for that index skips decoding. Offset and
        /// count are in bytes, not characters: a slice holding multi-byte UTF-8 sequences yields a
        /// string shorter than count. A slice running past the end of encodedData makes GetString
        /// throw ArgumentOutOfRangeException before anything is cached.
        /// </summary>
        private static string Decode(int index,int offset,int count){string value=System.Text.Encoding.UTF8.GetString(encodedData,offset,count);cache[index]=value;return value;}
        /// <summary>
        /// The runtime runs this once, before the first access to any static member, so every
        /// accessor sees the array already unmasked.
        /// </summary>
        static StringTable(){
            // 134 slots, one for each of GetString0 through GetString133.
            cache=new string[134];
            // These values are the masked form and only become UTF-8 after the loop below runs.
            encodedData=new byte[]{235,201,199,220,218,143,215,157,223,245,197,211,213,206,203,203,154,192,136,196,202,222,222,209,215,255,209,200,217,194,192,229,235,229,237,229,226,238,238,232,238,211,242,238,226,242,231,241,212,250,245,252,216,230,245,243,188,240,255,252,172,183,193,248,136,153,137,138,129,207,191,136,129,150,146,136,146,158,196,181,155,143,155,145,146,158,158,152,158,165,149,131,133,158,155,155,156,174,186,186,167,160,162,237,243,237,240,173,167,165,161,169,153,180,168,160,172,182,187,181,166,144,191,161,175,165,189,178,66,95,8,111,87,70,66,3,65,76,77,27,6,114,73,71,72,90,91,86,30,108,89,94,71,65,89,69,79,23,100,84,126,104,96,41,120,62,34,61,118,102,120,117,68,104,124,65,127,104,123,107,119,111,104,116,125,125,68,121,127,100,52,97,5,4,4,73,7,28,76,67,76,77,15,10,36,18,16,17,21,21,94,54,53,19,21,19,25,63,17,19,19,27,69,29,62,63,56,58,116,96,99,58,53,52,110,39,63,46,42,107,57,52,53,53,49,56,51,13,59,48,36,36,36,50,22,58,210,234,202,198,219,219,238,194,218,146,142,145,136,151,138,149,230,206,213,219,204,222,223,210,156,215,220,221,234,213,221,219,170,215,255,236,236,161,239,226,236,229,233,230,245,254,247,241,255,246,182,238,251,253,244,233,230,227,194,228,248,227,253,248,143,136,135,132,158,134,128,140,150,138,143,143,146,134,150,130,159,143,190,139,159,146,153,138,157,129,155,144,134,135,167,144,190,191,161,167,169,188,173,169,166,181,161,173,179,162,145,171,177,181,183,174,176,156,176,180,183,189,164,149,179,167,177,187,78,78,70,74,87,1,111,66,80,70,14,69,74,75,116,68,78,83,110,92,76,76,85,82,92,96,85,82,67,69,81,97,107,121,111,108,122,47,90,104,112,112,105,110,104,82,105,103,104,122,123,118,62,123,112,113,71,126,114,99,119,116,123,53,9,13,15,58,26,14,24,24,17,89,64,51,3,6,0,28,53,11,29,23,94,25,21,17,23,83,22,30,26,19,17,7,11,59,56,37,55,111,28,44,54,32,40,36,62,55,40,42,40,62,42,119,59,39,57,30,62,58,53,63,34,19,49,37,207,197,204,204,192,204,213,131,225,204,210,196,136,150,138,156,148,130,150,137,226,145,250,196,219,221,244,222,194,244,219,216,213,210,231,252,174,225,233,232,230,163,233,239,224,232,246,232,186,250,184,245,241,252,253,233,251,252,254,177,226,248,180,230,143,138,154,138,134,169,133,129,135,144,218,167,137,139,128,128,136,136,216,170,149,150,140,141,151,151,202,209,162,158,153,144,240,235,155,189,175,187,185,190,248,227,147,164,167,181,167,173,179,181,191,247,240,241,143,169,179,167,165,162,236,247,151,180,68,72,77,69,75,75,127,89,67,87,85,82,28,7,96,74,84,94,126,80,82,90,79,7,18,111,64,80,85,92,85,82,111,120,84,104,126,127,83,105,99,119,97,37,84,66,71,92,89,87,93,55,92,86,82,65,95,122,115,99,121,100,123,115,30,69,38,44,58,51,42,31,3,14,5,22,9,21,15,57,52,20,33,28,13,26,17,28,27,31,54,3,25,26,17,24,43,34,36,29,33,28,47,44,44,99,50,36,53,50,40,49,41,123,58,60,56,48,46,56,114,50,32,33,58,46,116,37,203,223,203,193,142,206,202,217,199,209,128,192,214,215,200,220,154,203,217,205,221,215,128,213,198,222,220,143,138,223,209,212,238,238,250,183,178,252,248,244,238,230,190,245,231,229,232,224,182,187,236,241,178,191,232,249,178,232,176,243,249,229,240,240,152,209,200,216,158,151,204,158,141,143,137,133,198,133,136,132,153,144,195,217,131,195,211,142,134,138,156,148,200,203,219,157,175,170,172,172,188,241,240,175,173,167,185,255,250,183,250,227,180,185,171,169,229,227,243,173,236,239,160,239,133,178,181,167,73,67,8,76,86,74,79,88,86,70,68,1,79,73,4,25,21,75,6,25,30,3,72,92,80,95,85,17,69,67,77,89,111,43,53,41,44,120,101,105,118,107,58,33,55,55,52,37,63,57,38,57,62,63,60,33,102,97,46,49,54,55,52,53,74,87,28,1,80,57,9,31,17,10,15,15,90,72,16,13,68,91,88,89,94,95,92,65,6,27,78,34,19,20,1,7,47,119,103,61,38,113,108,109,98,99,96,97,122,51,44,123,116,21,61,45,126,41,57,47,33,58,63,63,106,120,32,61,148,139,136,137,142,143,140,145,214,203,158,244,203,197,214,196,217,212,152,207,219,205,207,212,221,221,144,245,218,219,136,154,254,227,182,169,174,175,172,173,162,191,244,233,184,210,233,231,232,250,251,246,190,233,249,239,225,250,255,255,182,212,242,242,214,196,156,129,208,207,204,205,194,223,207,149,148,217,216,145,136,197,196,141,154,193,192,158,151,157,132,148,132,201,200,218,169,174,166,189,171,189,242,241,237,183,164,255,250,232,176,183,228,231,247,173,191,189,176,184,236,239,255,179,185,179,173,235,22,4,64,93,67,67,18,94,79,87,80,113,73,85,80,86,87,79,72,113,81,76,72,78,95,71,64,100,69,82,70,70,103,127,120,89,111,124,127,122,109,113,100,105,114,115,116,118,32,52,55,127,103,118,114,51,113,124,125,46,100,42,97,120,8,42,29,13,7,27,74,27,95,1,20,15,53,19,11,21,57,26,22,26,27,19,30,9,28,32,21,16,4,20,28,38,47,42,58,42,38,35,37,62,54,21,41,36,49,118,39,45,56,20,54,53,39,22,50,46,55,48,37,35,51,4,60,58,221,139,193,199,221,202,207,216,208,198,128,215,195,213,215,204,213,213,203,153,209,209,208,196,193,199,209,197,195,196,231,193,248,226,248,184,250,224,227,225,209,247,242,232,246,212,240,228,238,238,235,213,255,253,249,241,166,192,228,240,226,226,231,175,202,159,135,134,130,188,152,159,139,147,179,149,135,147,145,150,182,154,154,156,146,206,136,146,157,159,163,133,132,158,132,166,190,170,188,188,189,131,173,175,167,175,242,181,169,168,168,150,174,169,177,169,141,171,189,169,167,160,156,176,180,178,184,230,103,66,75,91,65,92,67,75,86,3,115,64,72,84,4,118,95,73,81,95,74,90,68,73,112,92,72,0,84,66,64,65,101,101,58,39,32,33,96,108,96,102,108,48,85,98,104,96,121,111,56,117,113,124,125,105,123,124,126,43,117,120,122,97,15,19,28,36,11,1,25,62,22,17,9,17,87,40,20,0,20,29,17,21,27,25,19,17,22,22,2,37,25,24,24,38,62,57,33,57,3,42,34,56,11,55,37,44,9,55,33,43,122,47,48,60,126,57,53,49,55,115,54,62,58,51,49,39,138,194,198,137,217,198,194,201,205,212,211,129,195,223,212,201,213,201,221,203,255,207,204,209,203,227,209,197,213,223,224,218,229,231,219,253,252,230,252,192,231,237,245,200,242,226,233,196,234,235,244,224,190,235,244,248,178,224,245,242,227,229,253,225,147,203,152,136,154,140,132,205,150,140,192,149,142,130,196,150,159,151,157,154,138,154,152,221,129,154,132,148,214,150,154,145,234,168,186,172,175,187,169,237,160,162,163,170,179,183,228,170,188,251,172,177,187,255,186,180,190,182,163,178,190,178,183,190,104,68,80,24,125,76,77,67,2,70,78,85,79,85,65,5,89,84,85,73,75,75,89,79,66,90,83,69,67,69,81,119,101,115,57,45,122,103,101,126,44,74,99,110,104,65,107,119,119,42,56,108,115,125,93,104,118,122,100,49,116,110,52,83,19,2,6,71,13,0,1,11,27,10,14,76,10,8,3,10,87,19,23,11,23,5,19,19,6,18,28,23,15,30,26,88,38,36,47,38,99,39,35,63,43,57,47,47,50,38,40,116,51,61,7,48,48,57,51,2,100,97,98,99,102,62,50,10,195,197,206,198,241,153,158,159,144,147,141,147,201,213,197,203,221,222,149,223,199,214,210,210,192,210,222,214,211,154,210,204,227,229,165,250,227,238,224,225,237,241,225,239,225,226,169,227,227,242,246,180,237,242,253,241,254,161,255,227,247,249,243,240,199,141,145,128,128,222,131,159,131,141,135,132,203,129,157,140,148,201,151,139,159,145,155,152,223,149,137,152,152,196,159,144,179,136,167,167,168,166,171,184,176,162,180,168,169,169,151,177,187,175,173,170};
            // Each byte is XORed with its own index and with 170. Because XOR undoes itself, the
            // loop must run exactly once; a second pass would restore the masked bytes. Only the
            // low eight bits of position survive the byte cast, so at position 300 the effective
            // mask is (300 & 255) ^ 170 = 44 ^ 170 = 134.
            for(int position=0;position<encodedData.Length;position++)encodedData[position]=(byte)(encodedData[position]^position^170);
        }
        /// <summary>
        /// The first call decodes bytes 0 through 8 (count 9) into slot 0, and later calls return
        /// the cached string. Every accessor below follows the same pattern with its own slot,
        /// offset and count.
        /// </summary>
        public static string GetString0() => cache[0]??Decode(0,0,9);
        /// <summary>
        /// Offset 9 is 0 + 9, the end of slice 0; every later offset is likewise the previous
        /// offset plus the previous count.
        /// </summary>
        public static string GetString1() => cache[1]??Decode(1,9,11);
        /// <summary>
        /// Count 0 yields a zero-length string, which is non-null and so is cached like any other;
        /// slice 3 then begins at the same offset, 20.
        /// </summary>
        public static string GetString2() => cache[2]??Decode(2,20,0);
        public static string GetString3() => cache[3]??Decode(3,20,16);
        public static string GetString4() => cache[4]??Decode(4,36,16);
        public static string GetString5() => cache[5]??Decode(5,52,32);
        public static string GetString6() => cache[6]??Decode(6,84,12);
        public static string GetString7() => cache[7]??Decode(7,96,11);
        public static string GetString8() => cache[8]??Decode(8,107,14);
        /// <summary>
        /// 47 bytes, from 121 through 167; the next slice starts at 168.
        /// </summary>
        public static string GetString9() => cache[9]??Decode(9,121,47);
        public static string GetString10() => cache[10]??Decode(10,168,18);
        public static string GetString11() => cache[11]??Decode(11,186,16);
        public static string GetString12() => cache[12]??Decode(12,202,8);
        /// <summary>
        /// A 3-byte slice can hold one to three characters, depending on how many bytes each UTF-8
        /// character takes.
        /// </summary>
        public static string GetString13() => cache[13]??Decode(13,210,3);
        public static string GetString14() => cache[14]??Decode(14,213,10);
        public static string GetString15() => cache[15]??Decode(15,223,20);
        public static string GetString16() => cache[16]??Decode(16,243,14);
        public static string GetString17() => cache[17]??Decode(17,257,9);
        public static string GetString18() => cache[18]??Decode(18,266,1);
        /// <summary>
        /// Slice 18 is the single byte at 266, so this one begins at 267.
        /// </summary>
        public static string GetString19() => cache[19]??Decode(19,267,5);
        public static string GetString20() => cache[20]??Decode(20,272,12);
        public static string GetString21() => cache[21]??Decode(21,284,4);
        public static string GetString22() => cache[22]??Decode(22,288,1);
        public static string GetString23() => cache[23]??Decode(23,289,11);
        public static string GetString24() => cache[24]??Decode(24,300,10);
        public static string GetString25() => cache[25]??Decode(25,310,11);
        public static string GetString26() => cache[26]??Decode(26,321,11);
        public static string GetString27() => cache[27]??Decode(27,332,15);
        public static string GetString28() => cache[28]??Decode(28,347,11);
        public static string GetString29() => cache[29]??Decode(29,358,3);
        public static string GetString30() => cache[30]??Decode(30,361,5);
        public static string GetString31() => cache[31]??Decode(31,366,7);
        /// <summary>
        /// 25 bytes, from 373 through 397.
        /// </summary>
        public static string GetString32() => cache[32]??Decode(32,373,25);
        public static string GetString33() => cache[33]??Decode(33,398,4);
        public static string GetString34() => cache[34]??Decode(34,402,7);
        public static string GetString35() => cache[35]??Decode(35,409,6);
        public static string GetString36() => cache[36]??Decode(36,415,14);
        public static string GetString37() => cache[37]??Decode(37,429,11);
        public static string GetString38() => cache[38]??Decode(38,440,11);
        public static string GetString39() => cache[39]??Decode(39,451,13);
        public static string GetString40() => cache[40]??Decode(40,464,16);
        public static string GetString41() => cache[41]??Decode(41,480,11);
        public static string GetString42() => cache[42]??Decode(42,491,12);
        public static string GetString43() => cache[43]??Decode(43,503,27);
        /// <summary>
        /// Slices 44 and 45 are two bytes and one byte, at offsets 530 and 532, so slot 46 begins
        /// at 533.
        /// </summary>
        public static string GetString44() => cache[44]??Decode(44,530,2);
        public static string GetString45() => cache[45]??Decode(45,532,1);
        public static string GetString46() => cache[46]??Decode(46,533,12);
        /// <summary>
        /// 36 bytes, from 545 through 580.
        /// </summary>
        public static string GetString47() => cache[47]??Decode(47,545,36);
        public static string GetString48() => cache[48]??Decode(48,581,6);
        /// <summary>
        /// The slot index and the first argument to Decode must agree; if they differed, this
        /// string would be stored in another accessor's slot and returned by that accessor.
        /// </summary>
        public static string GetString49() => cache[49]??Decode(49,587,17);
        public static string GetString50() => cache[50]??Decode(50,604,6);
        public static string GetString51() => cache[51]??Decode(51,610,20);
        public static string GetString52() => cache[52]??Decode(52,630,16);
        public static string GetString53() => cache[53]??Decode(53,646,12);
        public static string GetString54() => cache[54]??Decode(54,658,7);
        public static string GetString55() => cache[55]??Decode(55,665,10);
        public static string GetString56() => cache[56]??Decode(56,675,8);
        public static string GetString57() => cache[57]??Decode(57,683,12);
        public static string GetString58() => cache[58]??Decode(58,695,25);
        public static string GetString59() => cache[59]??Decode(59,720,2);
        public static string GetString60() => cache[60]??Decode(60,722,3);
        public static string GetString61() => cache[61]??Decode(61,725,9);
        public static string GetString62() => cache[62]??Decode(62,734,7);
        public static string GetString63() => cache[63]??Decode(63,741,12);
        public static string GetString64() => cache[64]??Decode(64,753,19);
        public static string GetString65() => cache[65]??Decode(65,772,18);
        public static string GetString66() => cache[66]??Decode(66,790,6);
        /// <summary>
        /// 74 bytes, covering 796 through 869; slot 68 starts at 870 = 796 + 74.
        /// </summary>
        public static string GetString67() => cache[67]??Decode(67,796,74);
        public static string GetString68() => cache[68]??Decode(68,870,6);
        public static string GetString69() => cache[69]??Decode(69,876,13);
        public static string GetString70() => cache[70]??Decode(70,889,22);
        public static string GetString71() => cache[71]??Decode(71,911,4);
        /// <summary>
        /// 32 bytes starting at 915, so slot 73 starts at 947.
        /// </summary>
        public static string GetString72() => cache[72]??Decode(72,915,32);
        public static string GetString73() => cache[73]??Decode(73,947,8);
        public static string GetString74() => cache[74]??Decode(74,955,22);
        public static string GetString75() => cache[75]??Decode(75,977,21);
        public static string GetString76() => cache[76]??Decode(76,998,27);
        public static string GetString77() => cache[77]??Decode(77,1025,34);
        /// <summary>
        /// Slots 77 and 78 each take 34 bytes: 1025 + 34 = 1059, and 1059 + 34 = 1093.
        /// </summary>
        public static string GetString78() => cache[78]??Decode(78,1059,34);
        public static string GetString79() => cache[79]??Decode(79,1093,9);
        public static string GetString80() => cache[80]??Decode(80,1102,4);
        public static string GetString81() => cache[81]??Decode(81,1106,12);
        public static string GetString82() => cache[82]??Decode(82,1118,14);
        public static string GetString83() => cache[83]??Decode(83,1132,5);
        public static string GetString84() => cache[84]??Decode(84,1137,8);
        public static string GetString85() => cache[85]??Decode(85,1145,7);
        public static string GetString86() => cache[86]??Decode(86,1152,7);
        public static string GetString87() => cache[87]??Decode(87,1159,8);
        public static string GetString88() => cache[88]??Decode(88,1167,8);
        public static string GetString89() => cache[89]??Decode(89,1175,8);
        public static string GetString90() => cache[90]??Decode(90,1183,12);
        /// <summary>
        /// 30 bytes, from 1195 through 1224.
        /// </summary>
        public static string GetString91() => cache[91]??Decode(91,1195,30);
        public static string GetString92() => cache[92]??Decode(92,1225,7);
        public static string GetString93() => cache[93]??Decode(93,1232,6);
        public static string GetString94() => cache[94]??Decode(94,1238,9);
        public static string GetString95() => cache[95]??Decode(95,1247,6);
        public static string GetString96() => cache[96]??Decode(96,1253,9);
        public static string GetString97() => cache[97]??Decode(97,1262,15);
        public static string GetString98() => cache[98]??Decode(98,1277,27);
        public static string GetString99() => cache[99]??Decode(99,1304,12);
        public static string GetString100() => cache[100]??Decode(100,1316,21);
        public static string GetString101() => cache[101]??Decode(101,1337,8);
        public static string GetString102() => cache[102]??Decode(102,1345,21);
        /// <summary>
        /// Slots 102, 103 and 104 share a count of 21, so their offsets step by 21: 1345, 1366,
        /// 1387, then 1408 for slot 105.
        /// </summary>
        public static string GetString103() => cache[103]??Decode(103,1366,21);
        public static string GetString104() => cache[104]??Decode(104,1387,21);
        public static string GetString105() => cache[105]??Decode(105,1408,20);
        public static string GetString106() => cache[106]??Decode(106,1428,8);
        public static string GetString107() => cache[107]??Decode(107,1436,7);
        public static string GetString108() => cache[108]??Decode(108,1443,3);
        public static string GetString109() => cache[109]??Decode(109,1446,6);
        public static string GetString110() => cache[110]??Decode(110,1452,16);
        public static string GetString111() => cache[111]??Decode(111,1468,17);
        public static string GetString112() => cache[112]??Decode(112,1485,31);
        /// <summary>
        /// 40 bytes, from 1516 through 1555; slot 114 begins at 1556.
        /// </summary>
        public static string GetString113() => cache[113]??Decode(113,1516,40);
        public static string GetString114() => cache[114]??Decode(114,1556,27);
        /// <summary>
        /// 76 bytes, the largest count in the table, covering 1583 through 1658.
        /// </summary>
        public static string GetString115() => cache[115]??Decode(115,1583,76);
        public static string GetString116() => cache[116]??Decode(116,1659,9);
        public static string GetString117() => cache[117]??Decode(117,1668,20);
        public static string GetString118() => cache[118]??Decode(118,1688,11);
        public static string GetString119() => cache[119]??Decode(119,1699,10);
        public static string GetString120() => cache[120]??Decode(120,1709,5);
        public static string GetString121() => cache[121]??Decode(121,1714,21);
        public static string GetString122() => cache[122]??Decode(122,1735,20);
        public static string GetString123() => cache[123]??Decode(123,1755,21);
        public static string GetString124() => cache[124]??Decode(124,1776,13);
        public static string GetString125() => cache[125]??Decode(125,1789,15);
        public static string GetString126() => cache[126]??Decode(126,1804,11);
        public static string GetString127() => cache[127]??Decode(127,1815,17);
        public static string GetString128() => cache[128]??Decode(128,1832,18);
        public static string GetString129() => cache[129]??Decode(129,1850,12);
        /// <summary>
        /// Slots 129, 130 and 131 are 12 bytes each, at 1850, 1862 and 1874.
        /// </summary>
        public static string GetString130() => cache[130]??Decode(130,1862,12);
        public static string GetString131() => cache[131]??Decode(131,1874,12);
        public static string GetString132() => cache[132]??Decode(132,1886,3);
        /// <summary>
        /// The last slice covers bytes 1889 through 1907, so the slices end at byte 1908 and
        /// encodedData must be at least that long for this accessor to succeed. Appending a string
        /// needs a new slot (cache length 135), offset 1908 and bytes masked with the same
        /// position-and-170 rule. Inserting one in the middle shifts the offset of every later
        /// accessor.
        /// </summary>
        public static string GetString133() => cache[133]??Decode(133,1889,19);
    }
}
