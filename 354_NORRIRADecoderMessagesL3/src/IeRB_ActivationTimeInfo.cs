using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRB_ActivationTimeInfo
	{
		public IeRB_Identity rb_Identity { get; internal set; }
		public IeRLC_SequenceNumber rlc_SequenceNumber { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IerbIdentity
			IeRB_Identity rb_IdentityLocal = new IeRB_Identity();
			rb_IdentityLocal.Decode(frame, cursor, context);
			rb_Identity = rb_IdentityLocal;
			// Initialize IerlcSequenceNumber
			IeRLC_SequenceNumber rlc_SequenceNumberLocal = new IeRLC_SequenceNumber();
			rlc_SequenceNumberLocal.Decode(frame, cursor, context);
			rlc_SequenceNumber = rlc_SequenceNumberLocal;
		}
	} // End of IeRB_ActivationTimeInfo class
} // end of NORRIRA.Decoder.Messages.L3 namespace
