using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommDvbhRequest)]
	[MessagePath("Debug;Qualcomm;Generic")]
	[ParentMessage(new ushort[] { 8, 5 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
	[DisplayName("DVB-H Request")]
    public class QualcommDvbhRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDvbhRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDvbhRequest(identity, data);
        }

        protected QualcommDvbhRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
