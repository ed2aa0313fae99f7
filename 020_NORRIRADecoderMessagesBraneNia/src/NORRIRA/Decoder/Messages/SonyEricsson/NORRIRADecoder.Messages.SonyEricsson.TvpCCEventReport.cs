using System;
using System.Text;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    [System.ComponentModel.DisplayName ("CC Event Report")]
    [MessageAttribute(MessageIdentity.TvpCCEventReport)]
    [ParentMessageAttribute((int)MessageIdentity.TvpProtocol, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    public class TvpCCEventReport : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {

        private NORRIRA.Decoder.Messages.BraneNia.IeTvpCCTimer _ccTimer = default(NORRIRA.Decoder.Messages.BraneNia.IeTvpCCTimer);
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause _ccCause = default(NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause);
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCCEventReport));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpCCEventReport(identity, data);
        }
	protected TvpCCEventReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
	   		}
        public IeTvpCCTimer OptionalccTimer
        {
            get
            {
                return this._ccTimer;
            }
            internal set
            {
                this._ccTimer = value;

            }
        }
        public IeTvpCCCause OptionalccCause
        {
            get
            {
                return this._ccCause;
            }
            internal set
            {
                this._ccCause = value;

            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                bool __observed = false;
                while ((!__observed))
                {
                    if ((OptionalccTimer == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)))
                    {
                        NORRIRA.Decoder.Messages.BraneNia.IeTvpCCTimer ccTimer = new IeTvpCCTimer();
                        ccTimer.Decode(frame, cursor, context);
                        this.OptionalccTimer = ccTimer;
                        continue;
                    }
                    if (((OptionalccCause != null) || (!NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))))
                    {
                        __observed = true;
                        continue;
                    }
                    NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause ccCause = new IeTvpCCCause();
                    ccCause.Decode(frame, cursor, context);
                    this.OptionalccCause = ccCause;
                }
            }
        }
    }
}
