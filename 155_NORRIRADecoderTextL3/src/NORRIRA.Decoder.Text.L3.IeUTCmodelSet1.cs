using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUTCmodelSet1
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet1 ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder _BitStringArray_utcA0Contents = new StringBuilder();
			if (ie._BitStringArray_utcA0 != null)
			{
				foreach (byte bit in ie._BitStringArray_utcA0)
				{
					_BitStringArray_utcA0Contents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcA0String = _BitStringArray_utcA0Contents.ToString();
            		string _BitStringArray_utcA0Value = String.Empty;

                	if(ie._BitStringArray_utcA0 != null)
                	{
                	formatData.BeginArray("utcA0", _BitStringArray_utcA0String);
                            	foreach(byte _BitStringArray_utcA0Item in ie._BitStringArray_utcA0)
                            	{
                                	_BitStringArray_utcA0Value = String.Format("{0}", _BitStringArray_utcA0Item);
                                	formatData.BeginArrayItem(_BitStringArray_utcA0Value);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcA1Contents = new StringBuilder();
			if (ie._BitStringArray_utcA1 != null)
			{
				foreach (byte bit in ie._BitStringArray_utcA1)
				{
					_BitStringArray_utcA1Contents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcA1String = _BitStringArray_utcA1Contents.ToString();
            		string _BitStringArray_utcA1Value = String.Empty;

                	if(ie._BitStringArray_utcA1 != null)
                	{
                	formatData.BeginArray("utcA1", _BitStringArray_utcA1String);
                            	foreach(byte _BitStringArray_utcA1Item in ie._BitStringArray_utcA1)
                            	{
                                	_BitStringArray_utcA1Value = String.Format("{0}", _BitStringArray_utcA1Item);
                                	formatData.BeginArrayItem(_BitStringArray_utcA1Value);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcA2Contents = new StringBuilder();
			if (ie._BitStringArray_utcA2 != null)
			{
				foreach (byte bit in ie._BitStringArray_utcA2)
				{
					_BitStringArray_utcA2Contents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcA2String = _BitStringArray_utcA2Contents.ToString();
            		string _BitStringArray_utcA2Value = String.Empty;

                	if(ie._BitStringArray_utcA2 != null)
                	{
                	formatData.BeginArray("utcA2", _BitStringArray_utcA2String);
                            	foreach(byte _BitStringArray_utcA2Item in ie._BitStringArray_utcA2)
                            	{
                                	_BitStringArray_utcA2Value = String.Format("{0}", _BitStringArray_utcA2Item);
                                	formatData.BeginArrayItem(_BitStringArray_utcA2Value);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcDeltaTlsContents = new StringBuilder();
			if (ie._BitStringArray_utcDeltaTls != null)
			{
				foreach (byte bit in ie._BitStringArray_utcDeltaTls)
				{
					_BitStringArray_utcDeltaTlsContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcDeltaTlsString = _BitStringArray_utcDeltaTlsContents.ToString();
            		string _BitStringArray_utcDeltaTlsValue = String.Empty;

                	if(ie._BitStringArray_utcDeltaTls != null)
                	{
                	formatData.BeginArray("utcDeltaTls", _BitStringArray_utcDeltaTlsString);
                            	foreach(byte _BitStringArray_utcDeltaTlsItem in ie._BitStringArray_utcDeltaTls)
                            	{
                                	_BitStringArray_utcDeltaTlsValue = String.Format("{0}", _BitStringArray_utcDeltaTlsItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcDeltaTlsValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcTotContents = new StringBuilder();
			if (ie._BitStringArray_utcTot != null)
			{
				foreach (byte bit in ie._BitStringArray_utcTot)
				{
					_BitStringArray_utcTotContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcTotString = _BitStringArray_utcTotContents.ToString();
            		string _BitStringArray_utcTotValue = String.Empty;

                	if(ie._BitStringArray_utcTot != null)
                	{
                	formatData.BeginArray("utcTot", _BitStringArray_utcTotString);
                            	foreach(byte _BitStringArray_utcTotItem in ie._BitStringArray_utcTot)
                            	{
                                	_BitStringArray_utcTotValue = String.Format("{0}", _BitStringArray_utcTotItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcTotValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcWNotContents = new StringBuilder();
			if (ie._BitStringArray_utcWNot != null)
			{
				foreach (byte bit in ie._BitStringArray_utcWNot)
				{
					_BitStringArray_utcWNotContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcWNotString = _BitStringArray_utcWNotContents.ToString();
            		string _BitStringArray_utcWNotValue = String.Empty;

                	if(ie._BitStringArray_utcWNot != null)
                	{
                	formatData.BeginArray("utcWNot", _BitStringArray_utcWNotString);
                            	foreach(byte _BitStringArray_utcWNotItem in ie._BitStringArray_utcWNot)
                            	{
                                	_BitStringArray_utcWNotValue = String.Format("{0}", _BitStringArray_utcWNotItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcWNotValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcWNlsfContents = new StringBuilder();
			if (ie._BitStringArray_utcWNlsf != null)
			{
				foreach (byte bit in ie._BitStringArray_utcWNlsf)
				{
					_BitStringArray_utcWNlsfContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcWNlsfString = _BitStringArray_utcWNlsfContents.ToString();
            		string _BitStringArray_utcWNlsfValue = String.Empty;

                	if(ie._BitStringArray_utcWNlsf != null)
                	{
                	formatData.BeginArray("utcWNlsf", _BitStringArray_utcWNlsfString);
                            	foreach(byte _BitStringArray_utcWNlsfItem in ie._BitStringArray_utcWNlsf)
                            	{
                                	_BitStringArray_utcWNlsfValue = String.Format("{0}", _BitStringArray_utcWNlsfItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcWNlsfValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcDNContents = new StringBuilder();
			if (ie._BitStringArray_utcDN != null)
			{
				foreach (byte bit in ie._BitStringArray_utcDN)
				{
					_BitStringArray_utcDNContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcDNString = _BitStringArray_utcDNContents.ToString();
            		string _BitStringArray_utcDNValue = String.Empty;

                	if(ie._BitStringArray_utcDN != null)
                	{
                	formatData.BeginArray("utcDN", _BitStringArray_utcDNString);
                            	foreach(byte _BitStringArray_utcDNItem in ie._BitStringArray_utcDN)
                            	{
                                	_BitStringArray_utcDNValue = String.Format("{0}", _BitStringArray_utcDNItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcDNValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcDeltaTlsfContents = new StringBuilder();
			if (ie._BitStringArray_utcDeltaTlsf != null)
			{
				foreach (byte bit in ie._BitStringArray_utcDeltaTlsf)
				{
					_BitStringArray_utcDeltaTlsfContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcDeltaTlsfString = _BitStringArray_utcDeltaTlsfContents.ToString();
            		string _BitStringArray_utcDeltaTlsfValue = String.Empty;

                	if(ie._BitStringArray_utcDeltaTlsf != null)
                	{
                	formatData.BeginArray("utcDeltaTlsf", _BitStringArray_utcDeltaTlsfString);
                            	foreach(byte _BitStringArray_utcDeltaTlsfItem in ie._BitStringArray_utcDeltaTlsf)
                            	{
                                	_BitStringArray_utcDeltaTlsfValue = String.Format("{0}", _BitStringArray_utcDeltaTlsfItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcDeltaTlsfValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet1 ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet1 ie)
		{
			return "UTCmodelSet1";
		}
	}
}
