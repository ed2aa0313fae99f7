using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDCP_InfoReconfig_r4
	{
		#region Public Properties
		public IePDCP_Info_r4 pdcp_Info{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IePDCP_Info_r4 pdcp_Info = new IePDCP_Info_r4();
			pdcp_Info.Decode(frame, cursor, context);
			this.pdcp_Info = pdcp_Info;
		}
		#endregion
	}
}
#endregion
