using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUTCmodelSet3
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet3 ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder _BitStringArray_utcA1wntContents = new StringBuilder();
			if (ie._BitStringArray_utcA1wnt != null)
			{
				foreach (byte bit in ie._BitStringArray_utcA1wnt)
				{
					_BitStringArray_utcA1wntContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcA1wntString = _BitStringArray_utcA1wntContents.ToString();
            		string _BitStringArray_utcA1wntValue = String.Empty;

                	if(ie._BitStringArray_utcA1wnt != null)
                	{
                	formatData.BeginArray("utcA1wnt", _BitStringArray_utcA1wntString);
                            	foreach(byte _BitStringArray_utcA1wntItem in ie._BitStringArray_utcA1wnt)
                            	{
                                	_BitStringArray_utcA1wntValue = String.Format("{0}", _BitStringArray_utcA1wntItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcA1wntValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
			StringBuilder _BitStringArray_utcA0wntContents = new StringBuilder();
			if (ie._BitStringArray_utcA0wnt != null)
			{
				foreach (byte bit in ie._BitStringArray_utcA0wnt)
				{
					_BitStringArray_utcA0wntContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcA0wntString = _BitStringArray_utcA0wntContents.ToString();
            		string _BitStringArray_utcA0wntValue = String.Empty;

                	if(ie._BitStringArray_utcA0wnt != null)
                	{
                	formatData.BeginArray("utcA0wnt", _BitStringArray_utcA0wntString);
                            	foreach(byte _BitStringArray_utcA0wntItem in ie._BitStringArray_utcA0wnt)
                            	{
                                	_BitStringArray_utcA0wntValue = String.Format("{0}", _BitStringArray_utcA0wntItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcA0wntValue);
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
			StringBuilder _BitStringArray_utcWNtContents = new StringBuilder();
			if (ie._BitStringArray_utcWNt != null)
			{
				foreach (byte bit in ie._BitStringArray_utcWNt)
				{
					_BitStringArray_utcWNtContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcWNtString = _BitStringArray_utcWNtContents.ToString();
            		string _BitStringArray_utcWNtValue = String.Empty;

                	if(ie._BitStringArray_utcWNt != null)
                	{
                	formatData.BeginArray("utcWNt", _BitStringArray_utcWNtString);
                            	foreach(byte _BitStringArray_utcWNtItem in ie._BitStringArray_utcWNt)
                            	{
                                	_BitStringArray_utcWNtValue = String.Format("{0}", _BitStringArray_utcWNtItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcWNtValue);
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
			StringBuilder _BitStringArray_utcStandardIDContents = new StringBuilder();
			if (ie._BitStringArray_utcStandardID != null)
			{
				foreach (byte bit in ie._BitStringArray_utcStandardID)
				{
					_BitStringArray_utcStandardIDContents.Append(String.Format("{0}", bit));
				}
			}
			string _BitStringArray_utcStandardIDString = _BitStringArray_utcStandardIDContents.ToString();
            		string _BitStringArray_utcStandardIDValue = String.Empty;

                	if(ie._BitStringArray_utcStandardID != null)
                	{
                	formatData.BeginArray("utcStandardID", _BitStringArray_utcStandardIDString);
                            	foreach(byte _BitStringArray_utcStandardIDItem in ie._BitStringArray_utcStandardID)
                            	{
                                	_BitStringArray_utcStandardIDValue = String.Format("{0}", _BitStringArray_utcStandardIDItem);
                                	formatData.BeginArrayItem(_BitStringArray_utcStandardIDValue);
                                	formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet3 ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTCmodelSet3 ie)
		{
			return "UTCmodelSet3";
		}
	}
}
