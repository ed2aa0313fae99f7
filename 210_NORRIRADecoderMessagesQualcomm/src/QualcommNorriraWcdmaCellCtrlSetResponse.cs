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
    [Message((MessageIdentity)(21777))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
	[ParentMessage(new ushort[] { (ushort)252, (ushort)772 },
	typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [DisplayName("NORRIRA WCDMA Cell Control Set Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QualcommNorriraWcdmaCellCtrlSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraWcdmaCellCtrlSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellCtrlSetResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellCtrlSetResponse(identity, data);
        }

		private IeNORRIRA_RESULT_CODE result_backing;
		public IeNORRIRA_RESULT_CODE result
		{
			get
			{
return result_backing;
			}
			internal set
			{
result_backing = value;
			}
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
        }
    }
}
