/*
 * Turns a numeric cause code into a text string by appending fragments that gnga8s.qfuvok returns
 * for fixed numbers. The result is built from independent range tests rather than an if/else
 * chain, so one code can match several nested ranges in a row. Each match adds one more fragment,
 * going from a broad range to a narrow group to the single code. Codes covered by no range give an
 * empty string.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
	internal static partial class CellCandidateListCauseFormatter
	{
		/// <summary>
		/// Builds the text by running every range test below in order, top to bottom, on the same
		/// causeCode and appending each matching fragment to text. Because the tests are separate
		/// if statements, the order of the blocks fixes the order of the fragments in the output.
		/// For example, 13 matches 12–63, 12–31 and 12–19, then the 12–15 half and finally case 13.
		/// That yields the fragments for 21379, 58744, 44409, 51867 and 33271, in that order. Codes
		/// 128, 183 and anything above 192 match nothing, so the method returns an empty string for
		/// them.
		/// </summary>
		private static string GetCauseCodeDescription140AndLater(ushort causeCode)
		{
			// Starts empty so that a code falling in no range returns an empty string rather than
			// null.
			string text = string.Empty;
			// Codes 0–11 form a block of their own with no broader range fragment in front of it,
			// unlike 64–75, which is preceded by the 64–127 fragment.
			if (causeCode <= 11)
			{
				text += gnga8s.qfuvok("", 5957);
				// Codes 0–2 and 3–5 end in the same three fragments, picked by position within the
				// triple. They differ only in the middle fragment, 51867 or 7788.
				if (causeCode <= 2)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 0:
						text += gnga8s.qfuvok("", 44773);
						break;
					case 1:
						text += gnga8s.qfuvok("", 9692);
						break;
					case 2:
						text += gnga8s.qfuvok("", 54991);
						break;
					}
				}
				else if (causeCode <= 5)
				{
					text += gnga8s.qfuvok("", 7788);
					switch (causeCode)
					{
					case 3:
						text += gnga8s.qfuvok("", 44773);
						break;
					case 4:
						text += gnga8s.qfuvok("", 9692);
						break;
					case 5:
						text += gnga8s.qfuvok("", 54991);
						break;
					}
				}
				else
				{
					// Codes 6–11 add the 30056 fragment and then one final fragment chosen per
					// code.
					text += gnga8s.qfuvok("", 30056);
					switch (causeCode)
					{
					case 6:
						text += gnga8s.qfuvok("", 45178);
						break;
					case 7:
						text += gnga8s.qfuvok("", 52771);
						break;
					case 8:
						text += gnga8s.qfuvok("", 32417);
						break;
					case 9:
						text += gnga8s.qfuvok("", 63791);
						break;
					case 10:
						text += gnga8s.qfuvok("", 45178);
						break;
					case 11:
						text += gnga8s.qfuvok("", 45178);
						break;
					}
				}
			}
			// The 12–63 fragment is the outermost layer for this range, so it comes before every
			// narrower fragment added for codes in 12–63.
			if (causeCode >= 12 && causeCode <= 63)
			{
				text += gnga8s.qfuvok("", 21379);
			}
			// Only the lower part, 12–31, adds this second layer. Codes 32–47 go straight to their
			// pair blocks, and 48–63 get the 8583 layer instead.
			if (causeCode >= 12 && causeCode <= 31)
			{
				text += gnga8s.qfuvok("", 58744);
			}
			// In each eight-code group, the first four codes add 51867 and the last four add
			// 56632. The final fragment depends only on the code's place in its quartet (code mod
			// 4: 0→25670, 1→33271, 2→22807, 3→11263). For example, 18 mod 4 = 2 gives 22807. The
			// same layout repeats for 20–27, 48–55, 56–63, 76–83, 84–91, 112–119 and 120–127.
			if (causeCode >= 12 && causeCode <= 19)
			{
				text += gnga8s.qfuvok("", 44409);
				if (causeCode <= 15)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 12:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 13:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 14:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 15:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 16:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 17:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 18:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 19:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Same quartet layout as 12–19, except that the lower half of this group adds 28089
			// where the other groups add 51867.
			if (causeCode >= 20 && causeCode <= 27)
			{
				text += gnga8s.qfuvok("", 4085);
				if (causeCode <= 23)
				{
					text += gnga8s.qfuvok("", 28089);
					switch (causeCode)
					{
					case 20:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 21:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 22:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 23:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 24:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 25:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 26:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 27:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Each two-code block from here to 47 adds its own fragment and then picks the last
			// one by parity: the even code gets 46774 and the odd code gets 29605. For example, 29
			// produces 21379, 58744, 32185 and then 29605.
			if (causeCode >= 28 && causeCode <= 29)
			{
				text += gnga8s.qfuvok("", 32185);
				text += causeCode == 28 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 30 && causeCode <= 31)
			{
				text += gnga8s.qfuvok("", 14486);
				text += causeCode == 30 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			// The codes from 32 to 47 are not under the 12–31 layer, so they carry only the 12–63
			// fragment before their pair fragment.
			if (causeCode >= 32 && causeCode <= 33)
			{
				text += gnga8s.qfuvok("", 40121);
				text += causeCode == 32 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 34 && causeCode <= 35)
			{
				text += gnga8s.qfuvok("", 42279);
				text += causeCode == 34 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 36 && causeCode <= 37)
			{
				text += gnga8s.qfuvok("", 16553);
				text += causeCode == 36 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 38 && causeCode <= 39)
			{
				text += gnga8s.qfuvok("", 5964);
				text += causeCode == 38 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 40 && causeCode <= 41)
			{
				text += gnga8s.qfuvok("", 33175);
				text += causeCode == 40 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 42 && causeCode <= 43)
			{
				text += gnga8s.qfuvok("", 24353);
				text += causeCode == 42 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 44 && causeCode <= 45)
			{
				text += gnga8s.qfuvok("", 12922);
				text += causeCode == 44 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 46 && causeCode <= 47)
			{
				text += gnga8s.qfuvok("", 56763);
				text += causeCode == 46 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			// Second layer for the upper part of 12–63, in place of the 58744 layer used for
			// 12–31.
			if (causeCode >= 48 && causeCode <= 63)
			{
				text += gnga8s.qfuvok("", 8583);
			}
			// Reuses the 44409 group fragment and the quartet rule of 12–19 for the codes in
			// 48–55.
			if (causeCode >= 48 && causeCode <= 55)
			{
				text += gnga8s.qfuvok("", 44409);
				if (causeCode <= 51)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 48:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 49:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 50:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 51:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 52:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 53:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 54:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 55:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Reuses the 4085 group fragment of 20–27, but here the lower half adds 51867 rather
			// than 28089.
			if (causeCode >= 56 && causeCode <= 63)
			{
				text += gnga8s.qfuvok("", 4085);
				if (causeCode <= 59)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 56:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 57:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 58:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 59:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 60:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 61:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 62:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 63:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Outermost layer for 64–127; it comes before every narrower fragment added for these
			// codes.
			if (causeCode >= 64 && causeCode <= 127)
			{
				text += gnga8s.qfuvok("", 44814);
			}
			// Three quartets, each with its own middle fragment (51867, 56632, 36429). The first
			// two quartets end in the same four fragments by position, while 72–75 have finals of
			// their own.
			if (causeCode >= 64 && causeCode <= 75)
			{
				text += gnga8s.qfuvok("", 5957);
				if (causeCode <= 67)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 64:
						text += gnga8s.qfuvok("", 44773);
						break;
					case 65:
						text += gnga8s.qfuvok("", 9692);
						break;
					case 66:
						text += gnga8s.qfuvok("", 54991);
						break;
					case 67:
						text += gnga8s.qfuvok("", 32744);
						break;
					}
				}
				else if (causeCode <= 71)
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 68:
						text += gnga8s.qfuvok("", 44773);
						break;
					case 69:
						text += gnga8s.qfuvok("", 9692);
						break;
					case 70:
						text += gnga8s.qfuvok("", 54991);
						break;
					case 71:
						text += gnga8s.qfuvok("", 32744);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 36429);
					switch (causeCode)
					{
					case 72:
						text += gnga8s.qfuvok("", 6924);
						break;
					case 73:
						text += gnga8s.qfuvok("", 52771);
						break;
					case 74:
						text += gnga8s.qfuvok("", 23230);
						break;
					case 75:
						text += gnga8s.qfuvok("", 25622);
						break;
					}
				}
			}
			// Second layer for 76–95 only. The pairs from 96 to 111 get just the 44814 layer
			// before their pair fragment.
			if (causeCode >= 76 && causeCode <= 95)
			{
				text += gnga8s.qfuvok("", 28555);
			}
			// Same quartet layout and fragment numbers as 12–19, so 76 and 12 end in the same two
			// fragments.
			if (causeCode >= 76 && causeCode <= 83)
			{
				text += gnga8s.qfuvok("", 44409);
				if (causeCode <= 79)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 76:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 77:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 78:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 79:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 80:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 81:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 82:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 83:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Same quartet layout as 56–63, with 4085 as the group fragment and 51867 for the
			// lower half.
			if (causeCode >= 84 && causeCode <= 91)
			{
				text += gnga8s.qfuvok("", 4085);
				if (causeCode <= 87)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 84:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 85:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 86:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 87:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 88:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 89:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 90:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 91:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Pairs with the same parity rule as 14–47: even gives 46774 and odd gives 29605. For
			// example, 100 gives 44814, 16553 and 46774.
			if (causeCode >= 92 && causeCode <= 93)
			{
				text += gnga8s.qfuvok("", 32185);
				text += causeCode == 92 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 94 && causeCode <= 95)
			{
				text += gnga8s.qfuvok("", 14486);
				text += causeCode == 94 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			// Pairs from 96 onward mostly reuse the pair fragments of 32–47, but this one uses
			// 46636 where 32–33 used 40121.
			if (causeCode >= 96 && causeCode <= 97)
			{
				text += gnga8s.qfuvok("", 46636);
				text += causeCode == 96 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 98 && causeCode <= 99)
			{
				text += gnga8s.qfuvok("", 42279);
				text += causeCode == 98 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 100 && causeCode <= 101)
			{
				text += gnga8s.qfuvok("", 16553);
				text += causeCode == 100 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 102 && causeCode <= 103)
			{
				text += gnga8s.qfuvok("", 5964);
				text += causeCode == 102 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 104 && causeCode <= 105)
			{
				text += gnga8s.qfuvok("", 33175);
				text += causeCode == 104 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 106 && causeCode <= 107)
			{
				text += gnga8s.qfuvok("", 24353);
				text += causeCode == 106 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 108 && causeCode <= 109)
			{
				text += gnga8s.qfuvok("", 12922);
				text += causeCode == 108 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			if (causeCode >= 110 && causeCode <= 111)
			{
				text += gnga8s.qfuvok("", 56763);
				text += causeCode == 110 ? gnga8s.qfuvok("", 46774) : gnga8s.qfuvok("", 29605);
			}
			// Second layer for 112–127, in the same role as 8583 plays for 48–63.
			if (causeCode >= 112 && causeCode <= 127)
			{
				text += gnga8s.qfuvok("", 55812);
			}
			// Quartet layout as in 12–19 for the codes in 112–119.
			if (causeCode >= 112 && causeCode <= 119)
			{
				text += gnga8s.qfuvok("", 44409);
				if (causeCode <= 115)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 112:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 113:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 114:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 115:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 116:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 117:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 118:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 119:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Quartet layout as in 56–63 for the codes in 120–127.
			if (causeCode >= 120 && causeCode <= 127)
			{
				text += gnga8s.qfuvok("", 4085);
				if (causeCode <= 123)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 120:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 121:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 122:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 123:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 124:
						text += gnga8s.qfuvok("", 25670);
						break;
					case 125:
						text += gnga8s.qfuvok("", 33271);
						break;
					case 126:
						text += gnga8s.qfuvok("", 22807);
						break;
					case 127:
						text += gnga8s.qfuvok("", 11263);
						break;
					}
				}
			}
			// Two runs of nine codes. The final fragment follows the offset within the run, so 129
			// and 138 both end with 25285, and 137 and 146 both end with 25352. Only the middle
			// fragment differs, 51867 or 7788.
			if (causeCode >= 129 && causeCode <= 146)
			{
				text += gnga8s.qfuvok("", 5957);
				if (causeCode <= 137)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 129:
						text += gnga8s.qfuvok("", 25285);
						break;
					case 130:
						text += gnga8s.qfuvok("", 55669);
						break;
					case 131:
						text += gnga8s.qfuvok("", 34377);
						break;
					case 132:
						text += gnga8s.qfuvok("", 8311);
						break;
					case 133:
						text += gnga8s.qfuvok("", 22099);
						break;
					case 134:
						text += gnga8s.qfuvok("", 37773);
						break;
					case 135:
						text += gnga8s.qfuvok("", 11700);
						break;
					case 136:
						text += gnga8s.qfuvok("", 32396);
						break;
					case 137:
						text += gnga8s.qfuvok("", 25352);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 7788);
					switch (causeCode)
					{
					case 138:
						text += gnga8s.qfuvok("", 25285);
						break;
					case 139:
						text += gnga8s.qfuvok("", 55669);
						break;
					case 140:
						text += gnga8s.qfuvok("", 34377);
						break;
					case 141:
						text += gnga8s.qfuvok("", 8311);
						break;
					case 142:
						text += gnga8s.qfuvok("", 22099);
						break;
					case 143:
						text += gnga8s.qfuvok("", 37773);
						break;
					case 144:
						text += gnga8s.qfuvok("", 11700);
						break;
					case 145:
						text += gnga8s.qfuvok("", 32396);
						break;
					case 146:
						text += gnga8s.qfuvok("", 25352);
						break;
					}
				}
			}
			// Two runs of three codes, split the same way: 147 and 150 end with 20802, and 149 and
			// 152 end with 22044.
			if (causeCode >= 147 && causeCode <= 152)
			{
				text += gnga8s.qfuvok("", 5957);
				if (causeCode <= 149)
				{
					text += gnga8s.qfuvok("", 51867);
					switch (causeCode)
					{
					case 147:
						text += gnga8s.qfuvok("", 20802);
						break;
					case 148:
						text += gnga8s.qfuvok("", 13990);
						break;
					case 149:
						text += gnga8s.qfuvok("", 22044);
						break;
					}
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					switch (causeCode)
					{
					case 150:
						text += gnga8s.qfuvok("", 20802);
						break;
					case 151:
						text += gnga8s.qfuvok("", 13990);
						break;
					case 152:
						text += gnga8s.qfuvok("", 22044);
						break;
					}
				}
			}
			// The whole range 153–176 maps to one single fragment, with no per-code detail.
			if (causeCode >= 153 && causeCode <= 176)
			{
				text += gnga8s.qfuvok("", 50985);
			}
			// Each of these three codes adds 5957 and 36429, then a final fragment chosen per
			// code.
			if (causeCode >= 177 && causeCode <= 179)
			{
				text += gnga8s.qfuvok("", 5957);
				text += gnga8s.qfuvok("", 36429);
				switch (causeCode)
				{
				case 177:
					text += gnga8s.qfuvok("", 65043);
					break;
				case 178:
					text += gnga8s.qfuvok("", 43771);
					break;
				case 179:
					text += gnga8s.qfuvok("", 25742);
					break;
				}
			}
			// Same finals as 177–179, shifted by three, with the 44814 fragment added first. For
			// example, 181 gives 44814, 5957, 36429 and 43771.
			if (causeCode >= 180 && causeCode <= 182)
			{
				text += gnga8s.qfuvok("", 44814);
				text += gnga8s.qfuvok("", 5957);
				text += gnga8s.qfuvok("", 36429);
				switch (causeCode)
				{
				case 180:
					text += gnga8s.qfuvok("", 65043);
					break;
				case 181:
					text += gnga8s.qfuvok("", 43771);
					break;
				case 182:
					text += gnga8s.qfuvok("", 25742);
					break;
				}
			}
			// 184–185 add 51867 and 186–187 add 56632, and each of the four codes has its own
			// final fragment.
			if (causeCode >= 184 && causeCode <= 187)
			{
				text += gnga8s.qfuvok("", 5957);
				if (causeCode <= 185)
				{
					text += gnga8s.qfuvok("", 51867);
					text += causeCode == 184 ? gnga8s.qfuvok("", 39050) : gnga8s.qfuvok("", 25182);
				}
				else
				{
					text += gnga8s.qfuvok("", 56632);
					text += causeCode == 186 ? gnga8s.qfuvok("", 43481) : gnga8s.qfuvok("", 56141);
				}
			}
			// The last range handled. It has its own leading fragment, 24961, and a final fragment
			// per code.
			if (causeCode >= 188 && causeCode <= 192)
			{
				text += gnga8s.qfuvok("", 24961);
				switch (causeCode)
				{
				case 188:
					text += gnga8s.qfuvok("", 47888);
					break;
				case 189:
					text += gnga8s.qfuvok("", 29201);
					break;
				case 190:
					text += gnga8s.qfuvok("", 14016);
					break;
				case 191:
					text += gnga8s.qfuvok("", 28152);
					break;
				case 192:
					text += gnga8s.qfuvok("", 3206);
					break;
				}
			}
			// The returned text can be empty but is never null, since it starts as string.Empty
			// and only gets fragments appended.
			return text;
		}
	}
}
