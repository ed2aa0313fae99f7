using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUTCmodelSet2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet2 ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder _BitStringArray_nAContents = new StringBuilder();
			if (ie._BitStringArray_nA != null)
			{
				foreach (byte bit in ie._BitStringArray_nA)
				{
					_BitStringArray_nAContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_nAString = _BitStringArray_nAContents.ToString();
            		string _BitStringArray_nAValue = String.Empty;

                	if(ie._BitStringArray_nA != null)
                	{
                	formatData.BeginArray("nA", _BitStringArray_nAString);
                            	foreach(byte _BitStringArray_nAItem in ie._BitStringArray_nA)
                            	{
                                	_BitStringArray_nAValue = String.Format("{0}", _BitStringArray_nAItem);
                                	formatData.BeginArrayItem(_BitStringArray_nAValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_tauCContents = new StringBuilder();
			if (ie._BitStringArray_tauC != null)
			{
				foreach (byte bit in ie._BitStringArray_tauC)
				{
					_BitStringArray_tauCContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_tauCString = _BitStringArray_tauCContents.ToString();
            		string _BitStringArray_tauCValue = String.Empty;

                	if(ie._BitStringArray_tauC != null)
                	{
                	formatData.BeginArray("tauC", _BitStringArray_tauCString);
                            	foreach(byte _BitStringArray_tauCItem in ie._BitStringArray_tauC)
                            	{
                                	_BitStringArray_tauCValue = String.Format("{0}", _BitStringArray_tauCItem);
                                	formatData.BeginArrayItem(_BitStringArray_tauCValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			if(ie.OptionaldeltaUT1 != null)
			{
				formatData.BeginIE("deltaUT1", IeDeltaUT1.GetValueText(ie.OptionaldeltaUT1));
            	IeDeltaUT1.FormatIE(ie.OptionaldeltaUT1, formatData, context);
            	formatData.EndIE();
			}
			if(ie.Optionalkp != null)
			{
				StringBuilder _BitStringArray_kpContents = new StringBuilder();
				if (ie.Optionalkp._BitStringArray_kp != null)
				{
					foreach (byte bit in ie.Optionalkp._BitStringArray_kp)
					{
						_BitStringArray_kpContents.Append(String.Format("{0}", bit));
					}
				}
				string _BitStringArray_kpString = _BitStringArray_kpContents.ToString();
            			string _BitStringArray_kpValue = String.Empty;

                		if(ie.Optionalkp._BitStringArray_kp != null)
                		{
                		formatData.BeginArray("kp", _BitStringArray_kpString);
                            		foreach(byte _BitStringArray_kpItem in ie.Optionalkp._BitStringArray_kp)
                            		{
                                		_BitStringArray_kpValue = String.Format("{0}", _BitStringArray_kpItem);
                                		formatData.BeginArrayItem(_BitStringArray_kpValue);
                                		formatData.EndArrayItem();
                            		}
                           		formatData.EndArray();
                		}
			}            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet2 ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet2 ie)
		{
			return "UTCmodelSet2";
		}
	}
}
