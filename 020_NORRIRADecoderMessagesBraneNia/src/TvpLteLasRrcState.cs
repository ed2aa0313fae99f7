using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;  // import global messages classes
using NORRIRA.Decoder.Messages.Internal;
using NorriraIdentityRepository = NORRIRA.IdentityRepository;
using NORRIRA.Business;  // import custom classes
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This message contains state information about E-RRC and the L1 measurement.
    /// </summary>
    /// <remarks>
    /// Message class name: TvpLteLasRrcState
    /// BraneNia message id: 0xA62E
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("E-RRC State")]
    [Message(NorriraIdentityRepository.MessageIdentity.LteLasRrcState)]
    [ParentMessage(1036, typeof(TvpMessage))]
    public class TvpLteLasRrcState : TvpMessage
    {
        private IeRrcState m_rrcState;

        /// <summary>
        /// Identifies a message data buffer.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcState));
        }

        /// <summary>
        /// Creates a new <see cref="TvpLteLasRrcState"/>.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected static new Message CreateMessage(NorriraIdentityRepository.MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcState(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteLasRrcState"/> class.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected TvpLteLasRrcState(NorriraIdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }


        // FIELDS

        /// <summary>
        /// Optional information element. RRC states to be adressed in log.
        /// </summary>
        public IeRrcState OptionalrrcState
        {
            get { return m_rrcState; }
            internal set { m_rrcState = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool isDone = false;
            while (!isDone)
            {
                // OPTIONAL
                if (OptionalrrcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeRrcState optionalrrcStateIe = new IeRrcState();
                    optionalrrcStateIe.Decode(frame, cursor, context);
                    OptionalrrcState = optionalrrcStateIe;
                }
                else
                {
                    isDone = true;
                    continue;
                }
            }
        }

    }
}
