/*
 * Holds 137 strings packed as one UTF-8 byte array whose bytes are stored XORed with their
 * position and a constant, and returns each string through its own numbered getter. The static
 * constructor allocates the cache and reverses the XOR in place before any getter can run, so
 * Decode only slices and converts bytes. Each getter passes its cache slot, a fixed byte offset
 * and a byte length into the shared array, and Decode stores what it builds so later calls return
 * the cached instance. The file also declares two enums for the genetics code: a 26-member code
 * numbered from 1, and a set of source-format values whose attributes carry display text.
 */
using System.Text;

namespace App.Strings
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
	internal class StringTable
	{
		// Fields
		internal static byte[] EncodedBytes;
		/// <summary>
		/// One slot per getter, indexed 0 to 136, allocated by the static constructor. A null slot
		/// means that string has not been decoded yet. A non-null slot is returned as is, so the
		/// getters depend on nothing else writing to this array.
		/// </summary>
		internal static string[] StringCache;

		/// <summary>
		/// Builds the string for one getter from the already unXORed bytes and stores it in the
		/// cache slot. The index must be the same one the calling getter reads from StringCache; if
		/// it differed, that getter would decode again on every call and would overwrite another
		/// getter's slot.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			// The offset and length count bytes, not characters. A slice holding multi-byte UTF-8
			// sequences decodes to fewer characters than its length. A slice that starts or ends
			// inside a sequence decodes with replacement characters at that edge. If the slice
			// runs past the end of EncodedBytes, GetString throws ArgumentOutOfRangeException and
			// nothing is cached.
			string value = Encoding.UTF8.GetString(EncodedBytes, offset, length);
			// Caching happens here and not in the getters, so every getter stays a single
			// expression. If two threads make the first call at the same time, both may decode and
			// write. The two results have equal content, and whichever write lands last is what
			// later calls return.
			StringCache[index] = value;
			// Returning the freshly built value lets the first call skip a second read of the
			// cache.
			return value;
		}

		/// <summary>
		/// Every getter follows the same pattern: it returns the cached slot if that slot is
		/// non-null, and otherwise it decodes once. Here slot 0 takes 1 byte starting at offset 0.
		/// </summary>
		public static string GetString0() { return StringCache[0] ?? Decode(0, 0, 1); }
		public static string GetString1() { return StringCache[1] ?? Decode(1, 1, 1); }
		/// <summary>
		/// The slices are laid end to end. Slot 1 ends at offset 2, slot 2 covers bytes 2 to 6 (5
		/// bytes), and slot 3 starts at 7. Changing one length without shifting the following
		/// offsets would make neighbouring strings overlap or leave gaps.
		/// </summary>
		public static string GetString2() { return StringCache[2] ?? Decode(2, 2, 5); }
		public static string GetString3() { return StringCache[3] ?? Decode(3, 7, 1); }
		public static string GetString4() { return StringCache[4] ?? Decode(4, 8, 1); }
		/// <summary>
		/// A 10-byte slice starting at 9 covers bytes 9 to 18. GetString6 then starts at 19.
		/// </summary>
		public static string GetString5() { return StringCache[5] ?? Decode(5, 9, 10); }
		public static string GetString6() { return StringCache[6] ?? Decode(6, 19, 3); }
		public static string GetString7() { return StringCache[7] ?? Decode(7, 22, 5); }
		public static string GetString8() { return StringCache[8] ?? Decode(8, 27, 3); }
		public static string GetString9() { return StringCache[9] ?? Decode(9, 30, 3); }
		public static string GetString10() { return StringCache[10] ?? Decode(10, 33, 2); }
		public static string GetString11() { return StringCache[11] ?? Decode(11, 35, 7); }
		public static string GetString12() { return StringCache[12] ?? Decode(12, 42, 1); }
		public static string GetString13() { return StringCache[13] ?? Decode(13, 43, 2); }
		public static string GetString14() { return StringCache[14] ?? Decode(14, 45, 1); }
		public static string GetString15() { return StringCache[15] ?? Decode(15, 46, 17); }
		public static string GetString16() { return StringCache[16] ?? Decode(16, 63, 7); }
		public static string GetString17() { return StringCache[17] ?? Decode(17, 70, 7); }
		public static string GetString18() { return StringCache[18] ?? Decode(18, 77, 24); }
		/// <summary>
		/// The slice runs from offset 101 for 82 bytes and ends just before 183, where GetString20
		/// begins. The returned string is at most 82 characters long, and shorter if any of the
		/// bytes belong to multi-byte characters.
		/// </summary>
		public static string GetString19() { return StringCache[19] ?? Decode(19, 101, 82); }
		public static string GetString20() { return StringCache[20] ?? Decode(20, 183, 16); }
		public static string GetString21() { return StringCache[21] ?? Decode(21, 199, 10); }
		public static string GetString22() { return StringCache[22] ?? Decode(22, 209, 14); }
		public static string GetString23() { return StringCache[23] ?? Decode(23, 223, 12); }
		public static string GetString24() { return StringCache[24] ?? Decode(24, 235, 4); }
		public static string GetString25() { return StringCache[25] ?? Decode(25, 239, 12); }
		public static string GetString26() { return StringCache[26] ?? Decode(26, 251, 19); }
		public static string GetString27() { return StringCache[27] ?? Decode(27, 270, 5); }
		public static string GetString28() { return StringCache[28] ?? Decode(28, 275, 8); }
		public static string GetString29() { return StringCache[29] ?? Decode(29, 283, 6); }
		public static string GetString30() { return StringCache[30] ?? Decode(30, 289, 39); }
		public static string GetString31() { return StringCache[31] ?? Decode(31, 328, 18); }
		public static string GetString32() { return StringCache[32] ?? Decode(32, 346, 6); }
		public static string GetString33() { return StringCache[33] ?? Decode(33, 352, 35); }
		public static string GetString34() { return StringCache[34] ?? Decode(34, 387, 21); }
		public static string GetString35() { return StringCache[35] ?? Decode(35, 408, 14); }
		public static string GetString36() { return StringCache[36] ?? Decode(36, 422, 10); }
		public static string GetString37() { return StringCache[37] ?? Decode(37, 432, 4); }
		public static string GetString38() { return StringCache[38] ?? Decode(38, 436, 15); }
		public static string GetString39() { return StringCache[39] ?? Decode(39, 451, 9); }
		public static string GetString40() { return StringCache[40] ?? Decode(40, 460, 11); }
		public static string GetString41() { return StringCache[41] ?? Decode(41, 471, 8); }
		public static string GetString42() { return StringCache[42] ?? Decode(42, 479, 16); }
		public static string GetString43() { return StringCache[43] ?? Decode(43, 495, 6); }
		public static string GetString44() { return StringCache[44] ?? Decode(44, 501, 20); }
		public static string GetString45() { return StringCache[45] ?? Decode(45, 521, 6); }
		public static string GetString46() { return StringCache[46] ?? Decode(46, 527, 16); }
		public static string GetString47() { return StringCache[47] ?? Decode(47, 543, 23); }
		public static string GetString48() { return StringCache[48] ?? Decode(48, 566, 6); }
		public static string GetString49() { return StringCache[49] ?? Decode(49, 572, 22); }
		public static string GetString50() { return StringCache[50] ?? Decode(50, 594, 11); }
		public static string GetString51() { return StringCache[51] ?? Decode(51, 605, 26); }
		public static string GetString52() { return StringCache[52] ?? Decode(52, 631, 24); }
		public static string GetString53() { return StringCache[53] ?? Decode(53, 655, 6); }
		public static string GetString54() { return StringCache[54] ?? Decode(54, 661, 6); }
		public static string GetString55() { return StringCache[55] ?? Decode(55, 667, 11); }
		public static string GetString56() { return StringCache[56] ?? Decode(56, 678, 68); }
		public static string GetString57() { return StringCache[57] ?? Decode(57, 746, 17); }
		public static string GetString58() { return StringCache[58] ?? Decode(58, 763, 11); }
		public static string GetString59() { return StringCache[59] ?? Decode(59, 774, 16); }
		public static string GetString60() { return StringCache[60] ?? Decode(60, 790, 26); }
		public static string GetString61() { return StringCache[61] ?? Decode(61, 816, 10); }
		public static string GetString62() { return StringCache[62] ?? Decode(62, 826, 63); }
		public static string GetString63() { return StringCache[63] ?? Decode(63, 889, 17); }
		public static string GetString64() { return StringCache[64] ?? Decode(64, 906, 7); }
		public static string GetString65() { return StringCache[65] ?? Decode(65, 913, 23); }
		public static string GetString66() { return StringCache[66] ?? Decode(66, 936, 11); }
		public static string GetString67() { return StringCache[67] ?? Decode(67, 947, 40); }
		public static string GetString68() { return StringCache[68] ?? Decode(68, 987, 17); }
		public static string GetString69() { return StringCache[69] ?? Decode(69, 1004, 11); }
		public static string GetString70() { return StringCache[70] ?? Decode(70, 1015, 7); }
		public static string GetString71() { return StringCache[71] ?? Decode(71, 1022, 14); }
		public static string GetString72() { return StringCache[72] ?? Decode(72, 1036, 10); }
		public static string GetString73() { return StringCache[73] ?? Decode(73, 1046, 8); }
		public static string GetString74() { return StringCache[74] ?? Decode(74, 1054, 66); }
		/// <summary>
		/// The four getters from here down to GetString78 each read 2 bytes, at offsets 1120, 1122,
		/// 1124 and 1126.
		/// </summary>
		public static string GetString75() { return StringCache[75] ?? Decode(75, 1120, 2); }
		public static string GetString76() { return StringCache[76] ?? Decode(76, 1122, 2); }
		public static string GetString77() { return StringCache[77] ?? Decode(77, 1124, 2); }
		public static string GetString78() { return StringCache[78] ?? Decode(78, 1126, 2); }
		public static string GetString79() { return StringCache[79] ?? Decode(79, 1128, 1); }
		public static string GetString80() { return StringCache[80] ?? Decode(80, 1129, 2); }
		public static string GetString81() { return StringCache[81] ?? Decode(81, 1131, 1); }
		public static string GetString82() { return StringCache[82] ?? Decode(82, 1132, 7); }
		/// <summary>
		/// A length of 0 makes UTF8.GetString return an empty string. That value is non-null, so it
		/// is cached and later calls return it without decoding again. The next getter reuses the
		/// same offset, 1139, because this slice consumes no bytes.
		/// </summary>
		public static string GetString83() { return StringCache[83] ?? Decode(83, 1139, 0); }
		/// <summary>
		/// This slice starts at 1139, where the zero-length slice before it also points, and covers
		/// 8 bytes up to 1146.
		/// </summary>
		public static string GetString84() { return StringCache[84] ?? Decode(84, 1139, 8); }
		public static string GetString85() { return StringCache[85] ?? Decode(85, 1147, 8); }
		public static string GetString86() { return StringCache[86] ?? Decode(86, 1155, 10); }
		public static string GetString87() { return StringCache[87] ?? Decode(87, 1165, 9); }
		public static string GetString88() { return StringCache[88] ?? Decode(88, 1174, 9); }
		public static string GetString89() { return StringCache[89] ?? Decode(89, 1183, 8); }
		public static string GetString90() { return StringCache[90] ?? Decode(90, 1191, 7); }
		public static string GetString91() { return StringCache[91] ?? Decode(91, 1198, 7); }
		public static string GetString92() { return StringCache[92] ?? Decode(92, 1205, 2); }
		public static string GetString93() { return StringCache[93] ?? Decode(93, 1207, 1); }
		public static string GetString94() { return StringCache[94] ?? Decode(94, 1208, 1); }
		public static string GetString95() { return StringCache[95] ?? Decode(95, 1209, 20); }
		/// <summary>
		/// This slice covers 88 bytes from offset 1229 and ends at 1317, where GetString97 starts.
		/// </summary>
		public static string GetString96() { return StringCache[96] ?? Decode(96, 1229, 88); }
		public static string GetString97() { return StringCache[97] ?? Decode(97, 1317, 18); }
		public static string GetString98() { return StringCache[98] ?? Decode(98, 1335, 3); }
		public static string GetString99() { return StringCache[99] ?? Decode(99, 1338, 2); }
		public static string GetString100() { return StringCache[100] ?? Decode(100, 1340, 16); }
		public static string GetString101() { return StringCache[101] ?? Decode(101, 1356, 10); }
		public static string GetString102() { return StringCache[102] ?? Decode(102, 1366, 30); }
		public static string GetString103() { return StringCache[103] ?? Decode(103, 1396, 24); }
		public static string GetString104() { return StringCache[104] ?? Decode(104, 1420, 4); }
		public static string GetString105() { return StringCache[105] ?? Decode(105, 1424, 25); }
		public static string GetString106() { return StringCache[106] ?? Decode(106, 1449, 19); }
		public static string GetString107() { return StringCache[107] ?? Decode(107, 1468, 9); }
		public static string GetString108() { return StringCache[108] ?? Decode(108, 1477, 30); }
		public static string GetString109() { return StringCache[109] ?? Decode(109, 1507, 24); }
		public static string GetString110() { return StringCache[110] ?? Decode(110, 1531, 10); }
		public static string GetString111() { return StringCache[111] ?? Decode(111, 1541, 12); }
		public static string GetString112() { return StringCache[112] ?? Decode(112, 1553, 13); }
		public static string GetString113() { return StringCache[113] ?? Decode(113, 1566, 6); }
		public static string GetString114() { return StringCache[114] ?? Decode(114, 1572, 6); }
		public static string GetString115() { return StringCache[115] ?? Decode(115, 1578, 13); }
		public static string GetString116() { return StringCache[116] ?? Decode(116, 1591, 6); }
		public static string GetString117() { return StringCache[117] ?? Decode(117, 1597, 6); }
		public static string GetString118() { return StringCache[118] ?? Decode(118, 1603, 9); }
		public static string GetString119() { return StringCache[119] ?? Decode(119, 1612, 9); }
		public static string GetString120() { return StringCache[120] ?? Decode(120, 1621, 9); }
		/// <summary>
		/// A 2-byte slice at 1630. GetString122 continues at 1632.
		/// </summary>
		public static string GetString121() { return StringCache[121] ?? Decode(121, 1630, 2); }
		public static string GetString122() { return StringCache[122] ?? Decode(122, 1632, 5); }
		public static string GetString123() { return StringCache[123] ?? Decode(123, 1637, 19); }
		public static string GetString124() { return StringCache[124] ?? Decode(124, 1656, 1); }
		public static string GetString125() { return StringCache[125] ?? Decode(125, 1657, 16); }
		public static string GetString126() { return StringCache[126] ?? Decode(126, 1673, 15); }
		public static string GetString127() { return StringCache[127] ?? Decode(127, 1688, 18); }
		public static string GetString128() { return StringCache[128] ?? Decode(128, 1706, 9); }
		public static string GetString129() { return StringCache[129] ?? Decode(129, 1715, 19); }
		public static string GetString130() { return StringCache[130] ?? Decode(130, 1734, 13); }
		public static string GetString131() { return StringCache[131] ?? Decode(131, 1747, 10); }
		public static string GetString132() { return StringCache[132] ?? Decode(132, 1757, 19); }
		public static string GetString133() { return StringCache[133] ?? Decode(133, 1776, 3); }
		public static string GetString134() { return StringCache[134] ?? Decode(134, 1779, 6); }
		public static string GetString135() { return StringCache[135] ?? Decode(135, 1785, 9); }
		/// <summary>
		/// This is the last getter and the last slot of the 137-entry cache. Its slice starts at
		/// 1794 and covers 19 bytes, so EncodedBytes must hold at least 1813 bytes or this call
		/// throws.
		/// </summary>
		public static string GetString136() { return StringCache[136] ?? Decode(136, 1794, 19); }

		/// <summary>
		/// The runtime runs the static constructor once, before the first access to any static
		/// member. The cache therefore exists, and the bytes are already restored, by the time any
		/// getter or Decode touches them. Running the XOR loop a second time would reapply the mask
		/// and corrupt every string that has not yet been decoded.
		/// </summary>
		static StringTable()
		{
			// The size 137 matches the getter indices 0 to 136. Adding a getter with index 137 or
			// higher would throw IndexOutOfRangeException on its cache read unless this size grows
			// with it.
			StringCache = new string[137];
			// The literal holds each byte already XORed with its own index and with 170. Its
			// contents only become the UTF-8 text that the getters slice after the loop below.
			// EncodedBytes is an internal, writable field, so any code in the assembly that
			// changes it before a getter's first call changes what that getter returns.
			EncodedBytes = new byte[]{
				163, 229, 205, 199, 131, 250, 255, 167, 142, 224, 232, 243, 233, 234, 235, 246, 245, 246, 253, 250, 246, 237, 239, 233, 243, 225, 228, 244, 248, 243, 231, 251, 218, 200, 197, 202, 203, 193, 216, 196, 207, 204, 216, 179, 181, 169, 205, 235, 252, 254, 234, 235, 251, 251, 188, 206, 247, 244, 253, 244, 248, 227, 231, 216, 139, 159, 139, 129, 206, 222, 161, 140, 150, 128, 136, 193, 212, 143, 144, 145, 138, 193, 215, 214, 137, 136, 139, 211, 150, 157, 145, 150, 147, 153, 157, 150, 185, 229, 171, 166, 163, 167, 184, 185, 178, 176, 250, 238, 233, 176, 179, 178, 244, 171, 185, 160, 174, 190, 176, 243, 177, 188, 189, 254, 181, 176, 189, 248, 72, 66, 70, 6, 89, 74, 78, 94, 65, 81, 31, 66, 75, 67, 25, 122, 73, 22, 64, 90, 82, 86, 95, 86, 20, 91, 95, 66, 66, 82, 80, 106, 104, 126, 124, 125, 97, 97, 83, 100, 102, 62, 51, 87, 95, 64, 48, 70, 78, 45, 95, 94, 72, 74, 36, 113, 123, 96, 100, 71, 127, 114, 99, 84, 4, 8, 13, 26, 26, 0, 30, 46, 10, 17, 15, 12, 9, 20, 11, 8, 31, 40, 12, 24, 12, 11, 92, 49, 29, 16, 17, 5, 31, 24, 26, 48, 36, 47, 104, 5, 33, 44, 45, 57, 43, 44, 46, 18, 8, 23, 55, 6, 63, 53, 44, 48, 51, 48, 46, 58, 51, 61, 35, 51, 35, 35, 32, 58, 196, 251, 201, 218, 218, 202, 237, 195, 193, 198, 211, 213, 201, 213, 244, 196, 201, 207, 221, 234, 219, 216, 211, 216, 146, 230, 249, 221, 215, 213, 209, 217, 187, 198, 233, 253, 237, 231, 172, 188, 162, 171, 233, 175, 227, 169, 164, 227, 251, 239, 240, 252, 236, 191, 232, 242, 178, 231, 241, 227, 241, 242, 224, 181, 154, 142, 154, 154, 129, 129, 197, 205, 142, 138, 147, 149, 176, 142, 129, 146, 190, 158, 139, 154, 155, 145, 152, 156, 156, 135, 156, 144, 148, 146, 152, 199, 135, 170, 188, 170, 166, 239, 254, 237, 234, 170, 238, 164, 232, 231, 189, 170, 175, 251, 172, 182, 254, 171, 189, 175, 181, 182, 164, 241, 166, 178, 166, 166, 69, 69, 1, 75, 91, 91, 88, 66, 76, 115, 65, 82, 82, 66, 96, 64, 73, 88, 93, 87, 90, 94, 82, 73, 94, 90, 67, 69, 96, 94, 81, 66, 88, 110, 123, 124, 98, 123, 110, 120, 118, 119, 111, 111, 69, 104, 116, 124, 89, 116, 104, 96, 124, 106, 104, 105, 125, 125, 83, 112, 122, 116, 97, 121, 11, 31, 13, 42, 15, 3, 15, 24, 14, 2, 20, 4, 18, 6, 6, 38, 21, 21, 12, 11, 17, 19, 77, 9, 19, 17, 32, 16, 17, 18, 69, 38, 47, 44, 37, 44, 32, 59, 108, 4, 44, 37, 37, 51, 52, 34, 54, 53, 59, 53, 61, 53, 109, 42, 63, 30, 58, 33, 63, 60, 57, 36, 59, 56, 207, 233, 218, 198, 217, 220, 201, 223, 144, 211, 193, 207, 195, 203, 144, 201, 219, 217, 221, 213, 253, 215, 206, 210, 223, 220, 228, 216, 194, 219, 209, 149, 170, 171, 168, 169, 174, 175, 172, 173, 162, 163, 160, 161, 166, 167, 164, 165, 186, 187, 184, 185, 190, 191, 236, 252, 252, 246, 252, 160, 244, 226, 224, 225, 133, 133, 186, 140, 157, 154, 128, 153, 180, 138, 133, 150, 165, 143, 150, 138, 151, 148, 174, 144, 155, 136, 220, 190, 154, 129, 159, 156, 153, 149, 129, 129, 190, 164, 166, 141, 171, 188, 175, 168, 172, 167, 161, 175, 178, 145, 173, 160, 173, 152, 176, 171, 177, 178, 179, 191, 167, 167, 164, 190, 184, 150, 186, 182, 79, 88, 92, 70, 92, 121, 69, 72, 85, 96, 72, 83, 73, 74, 75, 73, 91, 89, 93, 85, 13, 79, 93, 83, 87, 95, 2, 70, 83, 85, 118, 71, 101, 124, 123, 108, 124, 60, 100, 121, 118, 115, 115, 59, 41, 40, 101, 99, 124, 114, 116, 112, 127, 107, 121, 51, 116, 114, 125, 120, 122, 110, 96, 103, 15, 14, 12, 7, 15, 65, 15, 2, 15, 76, 9, 5, 3, 17, 5, 3, 28, 18, 20, 16, 31, 11, 25, 83, 2, 27, 0, 78, 31, 19, 73, 71, 122, 126, 121, 22, 127, 16, 125, 18, 118, 115, 48, 40, 37, 51, 49, 55, 63, 25, 55, 33, 108, 113, 21, 48, 51, 52, 53, 33, 63, 52, 32, 32, 216, 206, 234, 198, 214, 157, 192, 196, 204, 200, 236, 192, 196, 194, 200, 242, 223, 217, 200, 216, 217, 218, 212, 201, 198, 195, 195, 139, 153, 152, 195, 194, 253, 165, 236, 231, 239, 232, 233, 227, 235, 224, 243, 175, 229, 232, 233, 170, 246, 242, 246, 242, 210, 254, 254, 248, 254, 162, 192, 253, 243, 246, 231, 240, 198, 203, 133, 136, 133, 138, 204, 140, 194, 135, 143, 143, 135, 147, 141, 138, 148, 219, 140, 150, 222, 140, 137, 141, 130, 156, 130, 133, 214, 131, 156, 144, 234, 175, 173, 191, 171, 163, 163, 189, 175, 166, 174, 181, 230, 168, 162, 229, 174, 179, 177, 170, 254, 171, 179, 178, 190, 128, 181, 182, 185, 178, 244, 128, 99, 11, 123, 76, 67, 70, 78, 66, 78, 71, 76, 64, 68, 66, 72, 23, 2, 127, 118, 120, 30, 108, 89, 90, 95, 86, 94, 69, 22, 100, 64, 64, 110, 98, 103, 41, 120, 63, 34, 60, 117, 102, 98, 67, 116, 104, 115, 118, 127, 105, 42, 113, 106, 107, 108, 39, 61, 60, 116, 127, 119, 112, 113, 123, 3, 8, 27, 71, 13, 0, 1, 66, 3, 7, 4, 15, 7, 12, 13, 17, 9, 15, 13, 29, 23, 16, 82, 21, 6, 30, 28, 1, 31, 20, 0, 0, 56, 46, 10, 38, 54, 126, 98, 4, 47, 34, 39, 36, 54, 46, 39, 49, 47, 41, 61, 27, 49, 39, 109, 49, 51, 49, 53, 61, 100, 110, 21, 117, 221, 196, 218, 197, 202, 143, 195, 203, 130, 231, 238, 224, 130, 211, 204, 204, 201, 149, 241, 218, 209, 209, 250, 210, 192, 222, 253, 208, 223, 217, 240, 251, 203, 171, 207, 236, 224, 230, 239, 254, 162, 174, 160, 197, 200, 198, 164, 214, 255, 252, 245, 252, 240, 235, 188, 206, 230, 230, 244, 248, 249, 183, 185, 181, 130, 159, 156, 153, 157, 213, 195, 194, 149, 148, 151, 207, 130, 137, 133, 130, 159, 149, 145, 154, 141, 209, 159, 146, 159, 211, 221, 209, 128, 199, 218, 196, 158, 136, 143, 136, 137, 140, 152, 138, 155, 142, 148, 140, 150, 180, 161, 176, 190, 180, 129, 152, 176, 188, 185, 174, 166, 161, 169, 149, 179, 180, 187, 177, 79, 70, 77, 109, 103, 118, 104, 66, 70, 70, 67, 64, 66, 97, 112, 97, 116, 122, 24, 8, 16, 15, 122, 105, 118, 125, 113, 17, 7, 25, 5, 114, 79, 69, 71, 41, 60, 33, 60, 63, 49, 98, 110, 101, 107, 98, 81, 107, 113, 117, 119, 110, 112, 50, 49, 48, 34, 71, 127, 101, 119, 123, 52, 118, 39, 24, 82, 73, 21, 95, 86, 35, 31, 67, 3, 44, 21, 36, 12, 23, 21, 22, 23, 10, 17, 18, 25, 93, 9, 67, 13, 124, 124, 122, 126, 50, 47, 37, 39, 36, 39, 44, 108, 61, 45, 48, 41, 53, 47, 40, 42, 127, 122, 32, 105, 36, 126, 114, 124, 38, 96, 46, 93, 91, 5, 50, 51, 56, 207, 197, 220, 137, 221, 198, 214, 200, 152, 131, 219, 146, 219, 135, 199, 232, 183, 177, 246, 204, 211, 221, 217, 207, 146, 220, 214, 145, 229, 249, 228, 198, 176, 171, 243, 189, 243, 227, 229, 254, 246, 213, 233, 228, 241, 196, 235, 232, 234, 250, 234, 240, 237, 240, 242, 222, 250, 225, 243, 220, 226, 248, 251, 249, 185, 159, 154, 128, 158, 173, 153, 153, 150, 140, 142, 146, 146, 136, 139, 137, 169, 143, 138, 144, 142, 206, 136, 146, 157, 159, 163, 133, 132, 158, 132, 183, 191, 191, 188, 166, 160, 156, 173, 187, 167, 151, 175, 130, 181, 177, 234, 140, 183, 186, 191, 188, 170, 176, 179, 177, 129, 167, 162, 184, 166, 149, 161, 161, 94, 68, 70, 122, 79, 89, 73, 121, 77, 96, 83, 87, 117, 70, 82, 64, 78, 84, 87, 85, 109, 75, 78, 84, 66, 113, 69, 69, 66, 88, 90, 118, 101, 123, 113, 39, 71, 98, 109, 106, 103, 119, 111, 110, 106, 84, 112, 119, 115, 107, 90, 108, 106, 107, 115, 115, 81, 124, 96, 104, 85, 120, 100, 108, 74, 39, 1, 26, 26, 27, 3, 2, 14, 48, 20, 19, 15, 23, 38, 16, 14, 15, 23, 23, 61, 16, 12, 4, 59, 30, 17, 22, 19, 89, 61, 24, 43, 44, 45, 61, 33, 32, 32, 30, 54, 49, 41, 49, 4, 50, 48, 49, 53, 53, 27, 54, 46, 38, 21, 48, 51, 52, 53, 18, 57, 39, 45, 117, 227, 198, 201, 206, 203, 223, 205, 195, 199, 207, 235, 200, 210, 238, 202, 195, 213, 215, 217, 219, 219, 211, 242, 220, 223, 214, 251, 216, 194, 134, 216, 212, 232, 238, 228, 188, 197, 230, 248, 173, 179, 185, 236, 224, 228, 226, 232, 203, 251, 246, 253, 210, 247, 235, 174, 241, 243, 241, 245, 253, 174, 220, 253, 225, 202, 217, 210, 133, 143, 141, 137, 129, 169, 138, 148, 208, 138, 134, 134, 128, 150, 176, 145, 141, 204, 147, 157, 159, 151, 159, 189, 131, 149, 150, 212, 213, 135, 153, 139, 136, 244, 163, 173, 175, 167, 175, 147, 175, 182, 136, 178, 160, 168, 183, 185, 169, 174, 182, 178, 186, 242, 128, 158, 129, 246, 152, 162, 176, 88, 71, 73, 89, 94, 70, 66, 74, 24, 83, 65, 79, 67, 75, 103, 77, 72, 84, 85, 86, 104, 86, 89, 74, 66, 82, 94, 84, 90, 116, 92, 71, 101, 102, 103, 75, 124, 96, 123, 126, 103, 113, 115, 113, 106, 110, 112, 113, 127, 105, 41, 105, 127, 113, 121, 113, 81, 123, 98, 126, 123, 120, 103, 122, 7, 14, 36, 0, 29, 27, 0, 12, 0, 6, 12, 53, 9, 19, 5, 9, 57, 22, 11, 45, 17, 11, 29, 17, 82, 16, 61, 2, 76, 27, 21, 23, 47, 39, 27, 44, 41, 34, 41, 35, 54, 48, 19, 41, 39, 53, 33, 33, 122, 123, 120, 53, 63, 61, 57, 49, 102, 0, 53, 54, 59, 50, 58, 33, 217, 145, 253, 202, 237, 199, 222, 194, 207, 204, 211, 206, 203, 194, 230, 215, 213, 204, 203, 220, 204
			};
			// The loop restores the bytes in place instead of into a copy, so after it finishes,
			// EncodedBytes holds only the restored bytes.
			for (int i=0; i < EncodedBytes.Length; i ++)
			{
				// XOR undoes itself, so applying the index and 170 again restores each stored
				// byte. The index is a full int, but the cast to byte keeps only the low 8 bits of
				// the result. For example, at position 300 (0x12C) the index contributes 0x2C, or
				// 44, to the low byte.
				EncodedBytes[i] = (byte)((EncodedBytes[i] ^ i) ^ 170);
			}
		}
	}
}
namespace App.Genetics
{
	/// <summary>
	/// The values run from 1 to 26 with no member for 0. A default-initialised LetterCode field, or
	/// a cast from 0, therefore holds a value that matches no named member. Enum.IsDefined returns
	/// false for it, and ToString prints "0".
	/// </summary>
	public enum LetterCode : int
	{
		/// <summary>
		/// Each member's name ends in the same number as its value, from Option1 = 1 up to Option26
		/// = 26.
		/// </summary>
		Option1=1,
		Option2=2,
		Option3=3,
		Option4=4,
		Option5=5,
		Option6=6,
		Option7=7,
		Option8=8,
		Option9=9,
		Option10=10,
		Option11=11,
		Option12=12,
		Option13=13,
		Option14=14,
		Option15=15,
		Option16=16,
		Option17=17,
		Option18=18,
		Option19=19,
		Option20=20,
		Option21=21,
		Option22=22,
		Option23=23,
		Option24=24,
		Option25=25,
		/// <summary>
		/// The value is given explicitly, so reordering the members would not change any stored or
		/// serialised number.
		/// </summary>
		Option26=26
	}
	/// <summary>
	/// The integer values run from 0 to 8 without gaps. Because Ftdna10 is 0, a default-initialised
	/// DnaSourceFormat reads as that member rather than as Unknown or Autodetect.
	/// </summary>
	public enum DnaSourceFormat : int
	{
		/// <summary>
		/// The Description text is the readable label for this value. Because this member has no
		/// Display attribute, code that looks up DisplayAttribute on it finds nothing and must fall
		/// back to Description or to the member name.
		/// </summary>
		[System.ComponentModel.Description("FTDNA 1.0")]
		Ftdna10=0,
		[System.ComponentModel.Description("FTDNA 1.1")]
		Ftdna11=1,
		/// <summary>
		/// This member carries both Description and Display with the same text. Its text starts
		/// with a digit, which a C# identifier cannot, so the member name differs from its label.
		/// </summary>
		[System.ComponentModel.Description("23andme")]
		[System.ComponentModel.DataAnnotations.Display(Name="23andme")]
		TwentyThreeAndMe=2,
		/// <summary>
		/// The Description and Display attributes hold the same string here, so the label comes out
		/// the same whichever attribute the code reads.
		/// </summary>
		[System.ComponentModel.Description("DecodeME")]
		[System.ComponentModel.DataAnnotations.Display(Name="DecodeME")]
		DecodeMe=3,
		[System.ComponentModel.Description("Ancestry")]
		[System.ComponentModel.DataAnnotations.Display(Name="Ancestry")]
		Ancestry=4,
		/// <summary>
		/// The label contains a space and a dot, so it cannot be reproduced from the member name
		/// Geno20. Code that needs this text has to read one of the attributes.
		/// </summary>
		[System.ComponentModel.Description("GENO 2.0")]
		[System.ComponentModel.DataAnnotations.Display(Name="GENO 2.0")]
		Geno20=5,
		/// <summary>
		/// This value sits among the source formats but has only a Description attribute. Any
		/// switch over DnaSourceFormat has to handle it alongside the concrete formats.
		/// </summary>
		[System.ComponentModel.Description("Autodetect")]
		Autodetect=6,
		/// <summary>
		/// Like Autodetect, this value has a Description attribute but no Display. It is 7, not 0,
		/// so a default value never lands here.
		/// </summary>
		[System.ComponentModel.Description("Unknown")]
		Unknown=7,
		/// <summary>
		/// This is the highest value, 8. A new member appended after it with no explicit number
		/// would take 9. This member carries the same text in both Description and Display.
		/// </summary>
		[System.ComponentModel.Description("DIYDodecad")]
		[System.ComponentModel.DataAnnotations.Display(Name="DIYDodecad")]
		DiyDodecad=8
	}
}
