using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[ParentMessageAttribute(0x51fa, typeof(QualcommGsmLogrecordMessage))]
	[MessageAttribute((MessageIdentity)0x86fa)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePathAttribute("Debug;Qualcomm")]
	// This is the class used to implement the QualcommGprsGrrState message
	// It is maintained by the Empower code generator, so modifying it is not recomended.
	[System.ComponentModel.DisplayName("GPRS GRR State")]
	public partial class QualcommGprsGrrState : QualcommGsmLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommGprsGrrState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		public override bool Internal { get { return true; } }
		// This is the protected default constructor that is used by the messag identification procedures. (internal)
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsGrrState));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGprsGrrState(identity, data);
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
