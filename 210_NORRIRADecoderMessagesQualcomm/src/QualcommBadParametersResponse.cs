using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage((byte)20, typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)(26644))]
    [DisplayName("Bad Parameter Response")]
    [MessagePath("Debug;Qualcomm")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommBadParametersResponse : QualcommDiagnosticsResponseMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommBadParametersResponse));
        }
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommBadParametersResponse(identity, data);
        }
		
		protected QualcommBadParametersResponse(MessageIdentity identity, Frame data) : base(identity, data) {}
		
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		private byte malformedCommandCode;
		public byte MalformedCommandCode
		{
			get
			{
				return malformedCommandCode;
			}
			internal set
			{
				malformedCommandCode = value;
			}
		}
		
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MalformedCommandCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
    }
}
