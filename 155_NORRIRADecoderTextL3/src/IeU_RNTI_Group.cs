namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;

	/// <summary>
	/// IeU_RNTI_Group Information element text formatter.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeU_RNTI_Group
	{
		/// <summary>
		/// Apply format data to Text.
		/// </summary>
		/// <param name='ie'>IE to operate on.</param>
		/// <param name='formatData'>Format data.</param>
		/// <param name='context'>Context.</param>
		public static void FormatIE(this Messages.L3.IeU_RNTI_Group ie, FormatData formatData, TextDecoderContext context)
		{
			String choiceValue = String.Empty;
			if (ie._choice_2 == 0)
			{
				choiceValue = "all";
			}
			else if (ie._choice_2 == 1)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b1";
			}
			else if (ie._choice_2 == 2)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b2";
			}
			else if (ie._choice_2 == 3)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b3";
			}
			else if (ie._choice_2 == 4)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b4";
			}
			else if (ie._choice_2 == 5)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b5";
			}
			else if (ie._choice_2 == 6)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b6";
			}
			else if (ie._choice_2 == 7)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b7";
			}
			else if (ie._choice_2 == 8)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b8";
			}
			else if (ie._choice_2 == 9)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b9";
			}
			else if (ie._choice_2 == 10)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b10";
			}
			else if (ie._choice_2 == 11)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b11";
			}
			else if (ie._choice_2 == 12)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b12";
			}
			else if (ie._choice_2 == 13)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b13";
			}
			else if (ie._choice_2 == 14)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b14";
			}
			else if (ie._choice_2 == 15)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b15";
			}
			else if (ie._choice_2 == 16)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b16";
			}
			else if (ie._choice_2 == 17)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b17";
			}
			else if (ie._choice_2 == 18)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b18";
			}
			else if (ie._choice_2 == 19)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b19";
			}
			else if (ie._choice_2 == 20)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b20";
			}
			else if (ie._choice_2 == 21)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b21";
			}
			else if (ie._choice_2 == 22)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b22";
			}
			else if (ie._choice_2 == 23)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b23";
			}
			else if (ie._choice_2 == 24)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b24";
			}
			else if (ie._choice_2 == 25)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b25";
			}
			else if (ie._choice_2 == 26)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b26";
			}
			else if (ie._choice_2 == 27)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b27";
			}
			else if (ie._choice_2 == 28)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b28";
			}
			else if (ie._choice_2 == 29)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b29";
			}
			else if (ie._choice_2 == 30)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b30";
			}
			else if (ie._choice_2 == 31)
			{
				choiceValue = "u-RNTI-BitMaskIndex-b31";
			}
			else
			{
				choiceValue = "ERROR Unknown choice";
			}
			formatData.AddField("U-RNTI-Group", choiceValue);

			if (ie.Optionalu_RNTI_BitMaskIndex_b1 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b1 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b1._BitStringArray_u_RNTI_BitMaskIndex_b1 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b1._BitStringArray_u_RNTI_BitMaskIndex_b1) { _temp_u_RNTI_BitMaskIndex_b1.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b1 = _temp_u_RNTI_BitMaskIndex_b1.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b1 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b1._BitStringArray_u_RNTI_BitMaskIndex_b1 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b1", s_u_RNTI_BitMaskIndex_b1); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b1._BitStringArray_u_RNTI_BitMaskIndex_b1) { arrayItemValue_u_RNTI_BitMaskIndex_b1 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b1); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b2 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b2 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b2._BitStringArray_u_RNTI_BitMaskIndex_b2 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b2._BitStringArray_u_RNTI_BitMaskIndex_b2) { _temp_u_RNTI_BitMaskIndex_b2.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b2 = _temp_u_RNTI_BitMaskIndex_b2.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b2 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b2._BitStringArray_u_RNTI_BitMaskIndex_b2 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b2", s_u_RNTI_BitMaskIndex_b2); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b2._BitStringArray_u_RNTI_BitMaskIndex_b2) { arrayItemValue_u_RNTI_BitMaskIndex_b2 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b2); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b3 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b3 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b3._BitStringArray_u_RNTI_BitMaskIndex_b3 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b3._BitStringArray_u_RNTI_BitMaskIndex_b3) { _temp_u_RNTI_BitMaskIndex_b3.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b3 = _temp_u_RNTI_BitMaskIndex_b3.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b3 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b3._BitStringArray_u_RNTI_BitMaskIndex_b3 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b3", s_u_RNTI_BitMaskIndex_b3); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b3._BitStringArray_u_RNTI_BitMaskIndex_b3) { arrayItemValue_u_RNTI_BitMaskIndex_b3 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b3); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b4 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b4 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b4._BitStringArray_u_RNTI_BitMaskIndex_b4 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b4._BitStringArray_u_RNTI_BitMaskIndex_b4) { _temp_u_RNTI_BitMaskIndex_b4.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b4 = _temp_u_RNTI_BitMaskIndex_b4.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b4 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b4._BitStringArray_u_RNTI_BitMaskIndex_b4 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b4", s_u_RNTI_BitMaskIndex_b4); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b4._BitStringArray_u_RNTI_BitMaskIndex_b4) { arrayItemValue_u_RNTI_BitMaskIndex_b4 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b4); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b5 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b5 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b5._BitStringArray_u_RNTI_BitMaskIndex_b5 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b5._BitStringArray_u_RNTI_BitMaskIndex_b5) { _temp_u_RNTI_BitMaskIndex_b5.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b5 = _temp_u_RNTI_BitMaskIndex_b5.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b5 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b5._BitStringArray_u_RNTI_BitMaskIndex_b5 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b5", s_u_RNTI_BitMaskIndex_b5); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b5._BitStringArray_u_RNTI_BitMaskIndex_b5) { arrayItemValue_u_RNTI_BitMaskIndex_b5 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b5); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b6 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b6 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b6._BitStringArray_u_RNTI_BitMaskIndex_b6 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b6._BitStringArray_u_RNTI_BitMaskIndex_b6) { _temp_u_RNTI_BitMaskIndex_b6.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b6 = _temp_u_RNTI_BitMaskIndex_b6.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b6 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b6._BitStringArray_u_RNTI_BitMaskIndex_b6 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b6", s_u_RNTI_BitMaskIndex_b6); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b6._BitStringArray_u_RNTI_BitMaskIndex_b6) { arrayItemValue_u_RNTI_BitMaskIndex_b6 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b6); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b7 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b7 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b7._BitStringArray_u_RNTI_BitMaskIndex_b7 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b7._BitStringArray_u_RNTI_BitMaskIndex_b7) { _temp_u_RNTI_BitMaskIndex_b7.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b7 = _temp_u_RNTI_BitMaskIndex_b7.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b7 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b7._BitStringArray_u_RNTI_BitMaskIndex_b7 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b7", s_u_RNTI_BitMaskIndex_b7); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b7._BitStringArray_u_RNTI_BitMaskIndex_b7) { arrayItemValue_u_RNTI_BitMaskIndex_b7 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b7); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b8 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b8 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b8._BitStringArray_u_RNTI_BitMaskIndex_b8 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b8._BitStringArray_u_RNTI_BitMaskIndex_b8) { _temp_u_RNTI_BitMaskIndex_b8.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b8 = _temp_u_RNTI_BitMaskIndex_b8.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b8 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b8._BitStringArray_u_RNTI_BitMaskIndex_b8 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b8", s_u_RNTI_BitMaskIndex_b8); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b8._BitStringArray_u_RNTI_BitMaskIndex_b8) { arrayItemValue_u_RNTI_BitMaskIndex_b8 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b8); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b9 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b9 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b9._BitStringArray_u_RNTI_BitMaskIndex_b9 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b9._BitStringArray_u_RNTI_BitMaskIndex_b9) { _temp_u_RNTI_BitMaskIndex_b9.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b9 = _temp_u_RNTI_BitMaskIndex_b9.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b9 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b9._BitStringArray_u_RNTI_BitMaskIndex_b9 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b9", s_u_RNTI_BitMaskIndex_b9); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b9._BitStringArray_u_RNTI_BitMaskIndex_b9) { arrayItemValue_u_RNTI_BitMaskIndex_b9 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b9); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b10 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b10 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b10._BitStringArray_u_RNTI_BitMaskIndex_b10 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b10._BitStringArray_u_RNTI_BitMaskIndex_b10) { _temp_u_RNTI_BitMaskIndex_b10.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b10 = _temp_u_RNTI_BitMaskIndex_b10.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b10 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b10._BitStringArray_u_RNTI_BitMaskIndex_b10 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b10", s_u_RNTI_BitMaskIndex_b10); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b10._BitStringArray_u_RNTI_BitMaskIndex_b10) { arrayItemValue_u_RNTI_BitMaskIndex_b10 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b10); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b11 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b11 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b11._BitStringArray_u_RNTI_BitMaskIndex_b11 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b11._BitStringArray_u_RNTI_BitMaskIndex_b11) { _temp_u_RNTI_BitMaskIndex_b11.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b11 = _temp_u_RNTI_BitMaskIndex_b11.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b11 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b11._BitStringArray_u_RNTI_BitMaskIndex_b11 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b11", s_u_RNTI_BitMaskIndex_b11); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b11._BitStringArray_u_RNTI_BitMaskIndex_b11) { arrayItemValue_u_RNTI_BitMaskIndex_b11 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b11); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b12 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b12 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b12._BitStringArray_u_RNTI_BitMaskIndex_b12 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b12._BitStringArray_u_RNTI_BitMaskIndex_b12) { _temp_u_RNTI_BitMaskIndex_b12.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b12 = _temp_u_RNTI_BitMaskIndex_b12.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b12 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b12._BitStringArray_u_RNTI_BitMaskIndex_b12 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b12", s_u_RNTI_BitMaskIndex_b12); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b12._BitStringArray_u_RNTI_BitMaskIndex_b12) { arrayItemValue_u_RNTI_BitMaskIndex_b12 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b12); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b13 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b13 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b13._BitStringArray_u_RNTI_BitMaskIndex_b13 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b13._BitStringArray_u_RNTI_BitMaskIndex_b13) { _temp_u_RNTI_BitMaskIndex_b13.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b13 = _temp_u_RNTI_BitMaskIndex_b13.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b13 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b13._BitStringArray_u_RNTI_BitMaskIndex_b13 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b13", s_u_RNTI_BitMaskIndex_b13); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b13._BitStringArray_u_RNTI_BitMaskIndex_b13) { arrayItemValue_u_RNTI_BitMaskIndex_b13 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b13); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b14 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b14 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b14._BitStringArray_u_RNTI_BitMaskIndex_b14 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b14._BitStringArray_u_RNTI_BitMaskIndex_b14) { _temp_u_RNTI_BitMaskIndex_b14.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b14 = _temp_u_RNTI_BitMaskIndex_b14.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b14 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b14._BitStringArray_u_RNTI_BitMaskIndex_b14 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b14", s_u_RNTI_BitMaskIndex_b14); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b14._BitStringArray_u_RNTI_BitMaskIndex_b14) { arrayItemValue_u_RNTI_BitMaskIndex_b14 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b14); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b15 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b15 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b15._BitStringArray_u_RNTI_BitMaskIndex_b15 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b15._BitStringArray_u_RNTI_BitMaskIndex_b15) { _temp_u_RNTI_BitMaskIndex_b15.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b15 = _temp_u_RNTI_BitMaskIndex_b15.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b15 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b15._BitStringArray_u_RNTI_BitMaskIndex_b15 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b15", s_u_RNTI_BitMaskIndex_b15); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b15._BitStringArray_u_RNTI_BitMaskIndex_b15) { arrayItemValue_u_RNTI_BitMaskIndex_b15 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b15); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b16 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b16 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b16._BitStringArray_u_RNTI_BitMaskIndex_b16 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b16._BitStringArray_u_RNTI_BitMaskIndex_b16) { _temp_u_RNTI_BitMaskIndex_b16.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b16 = _temp_u_RNTI_BitMaskIndex_b16.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b16 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b16._BitStringArray_u_RNTI_BitMaskIndex_b16 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b16", s_u_RNTI_BitMaskIndex_b16); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b16._BitStringArray_u_RNTI_BitMaskIndex_b16) { arrayItemValue_u_RNTI_BitMaskIndex_b16 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b16); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b17 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b17 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b17._BitStringArray_u_RNTI_BitMaskIndex_b17 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b17._BitStringArray_u_RNTI_BitMaskIndex_b17) { _temp_u_RNTI_BitMaskIndex_b17.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b17 = _temp_u_RNTI_BitMaskIndex_b17.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b17 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b17._BitStringArray_u_RNTI_BitMaskIndex_b17 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b17", s_u_RNTI_BitMaskIndex_b17); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b17._BitStringArray_u_RNTI_BitMaskIndex_b17) { arrayItemValue_u_RNTI_BitMaskIndex_b17 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b17); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b18 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b18 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b18._BitStringArray_u_RNTI_BitMaskIndex_b18 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b18._BitStringArray_u_RNTI_BitMaskIndex_b18) { _temp_u_RNTI_BitMaskIndex_b18.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b18 = _temp_u_RNTI_BitMaskIndex_b18.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b18 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b18._BitStringArray_u_RNTI_BitMaskIndex_b18 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b18", s_u_RNTI_BitMaskIndex_b18); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b18._BitStringArray_u_RNTI_BitMaskIndex_b18) { arrayItemValue_u_RNTI_BitMaskIndex_b18 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b18); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b19 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b19 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b19._BitStringArray_u_RNTI_BitMaskIndex_b19 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b19._BitStringArray_u_RNTI_BitMaskIndex_b19) { _temp_u_RNTI_BitMaskIndex_b19.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b19 = _temp_u_RNTI_BitMaskIndex_b19.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b19 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b19._BitStringArray_u_RNTI_BitMaskIndex_b19 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b19", s_u_RNTI_BitMaskIndex_b19); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b19._BitStringArray_u_RNTI_BitMaskIndex_b19) { arrayItemValue_u_RNTI_BitMaskIndex_b19 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b19); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b20 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b20 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b20._BitStringArray_u_RNTI_BitMaskIndex_b20 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b20._BitStringArray_u_RNTI_BitMaskIndex_b20) { _temp_u_RNTI_BitMaskIndex_b20.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b20 = _temp_u_RNTI_BitMaskIndex_b20.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b20 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b20._BitStringArray_u_RNTI_BitMaskIndex_b20 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b20", s_u_RNTI_BitMaskIndex_b20); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b20._BitStringArray_u_RNTI_BitMaskIndex_b20) { arrayItemValue_u_RNTI_BitMaskIndex_b20 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b20); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b21 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b21 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b21._BitStringArray_u_RNTI_BitMaskIndex_b21 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b21._BitStringArray_u_RNTI_BitMaskIndex_b21) { _temp_u_RNTI_BitMaskIndex_b21.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b21 = _temp_u_RNTI_BitMaskIndex_b21.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b21 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b21._BitStringArray_u_RNTI_BitMaskIndex_b21 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b21", s_u_RNTI_BitMaskIndex_b21); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b21._BitStringArray_u_RNTI_BitMaskIndex_b21) { arrayItemValue_u_RNTI_BitMaskIndex_b21 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b21); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b22 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b22 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b22._BitStringArray_u_RNTI_BitMaskIndex_b22 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b22._BitStringArray_u_RNTI_BitMaskIndex_b22) { _temp_u_RNTI_BitMaskIndex_b22.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b22 = _temp_u_RNTI_BitMaskIndex_b22.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b22 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b22._BitStringArray_u_RNTI_BitMaskIndex_b22 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b22", s_u_RNTI_BitMaskIndex_b22); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b22._BitStringArray_u_RNTI_BitMaskIndex_b22) { arrayItemValue_u_RNTI_BitMaskIndex_b22 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b22); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b23 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b23 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b23._BitStringArray_u_RNTI_BitMaskIndex_b23 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b23._BitStringArray_u_RNTI_BitMaskIndex_b23) { _temp_u_RNTI_BitMaskIndex_b23.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b23 = _temp_u_RNTI_BitMaskIndex_b23.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b23 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b23._BitStringArray_u_RNTI_BitMaskIndex_b23 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b23", s_u_RNTI_BitMaskIndex_b23); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b23._BitStringArray_u_RNTI_BitMaskIndex_b23) { arrayItemValue_u_RNTI_BitMaskIndex_b23 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b23); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b24 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b24 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b24._BitStringArray_u_RNTI_BitMaskIndex_b24 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b24._BitStringArray_u_RNTI_BitMaskIndex_b24) { _temp_u_RNTI_BitMaskIndex_b24.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b24 = _temp_u_RNTI_BitMaskIndex_b24.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b24 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b24._BitStringArray_u_RNTI_BitMaskIndex_b24 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b24", s_u_RNTI_BitMaskIndex_b24); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b24._BitStringArray_u_RNTI_BitMaskIndex_b24) { arrayItemValue_u_RNTI_BitMaskIndex_b24 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b24); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b25 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b25 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b25._BitStringArray_u_RNTI_BitMaskIndex_b25 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b25._BitStringArray_u_RNTI_BitMaskIndex_b25) { _temp_u_RNTI_BitMaskIndex_b25.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b25 = _temp_u_RNTI_BitMaskIndex_b25.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b25 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b25._BitStringArray_u_RNTI_BitMaskIndex_b25 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b25", s_u_RNTI_BitMaskIndex_b25); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b25._BitStringArray_u_RNTI_BitMaskIndex_b25) { arrayItemValue_u_RNTI_BitMaskIndex_b25 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b25); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b26 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b26 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b26._BitStringArray_u_RNTI_BitMaskIndex_b26 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b26._BitStringArray_u_RNTI_BitMaskIndex_b26) { _temp_u_RNTI_BitMaskIndex_b26.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b26 = _temp_u_RNTI_BitMaskIndex_b26.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b26 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b26._BitStringArray_u_RNTI_BitMaskIndex_b26 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b26", s_u_RNTI_BitMaskIndex_b26); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b26._BitStringArray_u_RNTI_BitMaskIndex_b26) { arrayItemValue_u_RNTI_BitMaskIndex_b26 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b26); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b27 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b27 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b27._BitStringArray_u_RNTI_BitMaskIndex_b27 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b27._BitStringArray_u_RNTI_BitMaskIndex_b27) { _temp_u_RNTI_BitMaskIndex_b27.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b27 = _temp_u_RNTI_BitMaskIndex_b27.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b27 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b27._BitStringArray_u_RNTI_BitMaskIndex_b27 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b27", s_u_RNTI_BitMaskIndex_b27); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b27._BitStringArray_u_RNTI_BitMaskIndex_b27) { arrayItemValue_u_RNTI_BitMaskIndex_b27 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b27); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b28 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b28 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b28._BitStringArray_u_RNTI_BitMaskIndex_b28 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b28._BitStringArray_u_RNTI_BitMaskIndex_b28) { _temp_u_RNTI_BitMaskIndex_b28.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b28 = _temp_u_RNTI_BitMaskIndex_b28.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b28 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b28._BitStringArray_u_RNTI_BitMaskIndex_b28 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b28", s_u_RNTI_BitMaskIndex_b28); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b28._BitStringArray_u_RNTI_BitMaskIndex_b28) { arrayItemValue_u_RNTI_BitMaskIndex_b28 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b28); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b29 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b29 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b29._BitStringArray_u_RNTI_BitMaskIndex_b29 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b29._BitStringArray_u_RNTI_BitMaskIndex_b29) { _temp_u_RNTI_BitMaskIndex_b29.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b29 = _temp_u_RNTI_BitMaskIndex_b29.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b29 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b29._BitStringArray_u_RNTI_BitMaskIndex_b29 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b29", s_u_RNTI_BitMaskIndex_b29); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b29._BitStringArray_u_RNTI_BitMaskIndex_b29) { arrayItemValue_u_RNTI_BitMaskIndex_b29 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b29); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b30 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b30 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b30._BitStringArray_u_RNTI_BitMaskIndex_b30 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b30._BitStringArray_u_RNTI_BitMaskIndex_b30) { _temp_u_RNTI_BitMaskIndex_b30.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b30 = _temp_u_RNTI_BitMaskIndex_b30.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b30 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b30._BitStringArray_u_RNTI_BitMaskIndex_b30 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b30", s_u_RNTI_BitMaskIndex_b30); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b30._BitStringArray_u_RNTI_BitMaskIndex_b30) { arrayItemValue_u_RNTI_BitMaskIndex_b30 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b30); formatData.EndArrayItem(); } formatData.EndArray(); }
			}

			if (ie.Optionalu_RNTI_BitMaskIndex_b31 != null)
			{
				var _temp_u_RNTI_BitMaskIndex_b31 = new StringBuilder(); if (ie.Optionalu_RNTI_BitMaskIndex_b31._BitStringArray_u_RNTI_BitMaskIndex_b31 != null) { foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b31._BitStringArray_u_RNTI_BitMaskIndex_b31) { _temp_u_RNTI_BitMaskIndex_b31.Append(string.Format("{0}", value)); } }; string s_u_RNTI_BitMaskIndex_b31 = _temp_u_RNTI_BitMaskIndex_b31.ToString();
				String arrayItemValue_u_RNTI_BitMaskIndex_b31 = String.Empty;
				if (ie.Optionalu_RNTI_BitMaskIndex_b31._BitStringArray_u_RNTI_BitMaskIndex_b31 != null) { formatData.BeginArray("u-RNTI-BitMaskIndex-b31", s_u_RNTI_BitMaskIndex_b31); foreach (var value in ie.Optionalu_RNTI_BitMaskIndex_b31._BitStringArray_u_RNTI_BitMaskIndex_b31) { arrayItemValue_u_RNTI_BitMaskIndex_b31 = string.Format("{0}", value); /* BIT STRING */ formatData.BeginArrayItem(arrayItemValue_u_RNTI_BitMaskIndex_b31); formatData.EndArrayItem(); } formatData.EndArray(); }
			}
		}

		/// <summary>
		/// Get value text.
		/// </summary>
		/// <param name='ie'>IE to operate on.</param>
		public static String GetValueText(this Messages.L3.IeU_RNTI_Group ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get name.
		/// </summary>
		/// <param name='ie'>IE to operate on.</param>
		public static string GetName(this Messages.L3.IeU_RNTI_Group ie)
		{
			return "U_RNTI_Group";
		}

	}
}
