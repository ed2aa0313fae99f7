using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeSBASclockModel
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSBASclockModel
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSBASclockModel ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			StringBuilder strsbasTo = new StringBuilder();
			if( ie._BitStringArray_sbasTo != null )
			{
				foreach( byte val in ie._BitStringArray_sbasTo )
				{
					strsbasTo.Append(string.Format("{0}", val));
				}
			}
			string sbasTo = strsbasTo.ToString();
			{
				string strsbasTo_i = string.Empty;
				if( ie._BitStringArray_sbasTo != null )
				{
					formatData.BeginArray("sbasTo", sbasTo);
					foreach( byte val_i in ie._BitStringArray_sbasTo )
					{
						strsbasTo_i = string.Format("{0}", val_i);
						formatData.BeginArrayItem(strsbasTo_i);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			StringBuilder strsbasAgfo = new StringBuilder();
			if( ie._BitStringArray_sbasAgfo != null )
			{
				foreach( byte val in ie._BitStringArray_sbasAgfo )
				{
					strsbasAgfo.Append(string.Format("{0}", val));
				}
			}
			string sbasAgfo = strsbasAgfo.ToString();
			{
				string strsbasAgfo_i = string.Empty;
				if( ie._BitStringArray_sbasAgfo != null )
				{
					formatData.BeginArray("sbasAgfo", sbasAgfo);
					foreach( byte val_i in ie._BitStringArray_sbasAgfo )
					{
						strsbasAgfo_i = string.Format("{0}", val_i);
						formatData.BeginArrayItem(strsbasAgfo_i);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			StringBuilder strsbasAgf1 = new StringBuilder();
			if( ie._BitStringArray_sbasAgf1 != null )
			{
				foreach( byte val in ie._BitStringArray_sbasAgf1 )
				{
					strsbasAgf1.Append(string.Format("{0}", val));
				}
			}
			string sbasAgf1 = strsbasAgf1.ToString();
			{
				string strsbasAgf1_i = string.Empty;
				if( ie._BitStringArray_sbasAgf1 != null )
				{
					formatData.BeginArray("sbasAgf1", sbasAgf1);
					foreach( byte val_i in ie._BitStringArray_sbasAgf1 )
					{
						strsbasAgf1_i = string.Format("{0}", val_i);
						formatData.BeginArrayItem(strsbasAgf1_i);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSBASclockModel ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSBASclockModel ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "SBASclockModel";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
