using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region QualityTarget

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualityTarget
	{

		public IeBLER_QualityValue bler_QualityValue
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.bler_QualityValue = new IeBLER_QualityValue();
			this.bler_QualityValue.Decode(frame, cursor, context);
		}
	}
	#endregion
}
