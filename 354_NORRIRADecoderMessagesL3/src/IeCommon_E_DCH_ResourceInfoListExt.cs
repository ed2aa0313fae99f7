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
	public class IeCommon_E_DCH_ResourceInfoListExt
	{
		#region Public Properties
		public IeTwoMsHarqConfiguration twoMsHarqConfiguration{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTwoMsHarqConfiguration twoMsHarqConfiguration = new IeTwoMsHarqConfiguration();
			twoMsHarqConfiguration.Decode(frame, cursor, context);
			this.twoMsHarqConfiguration = twoMsHarqConfiguration;
		}
		#endregion
	}
}
#endregion
