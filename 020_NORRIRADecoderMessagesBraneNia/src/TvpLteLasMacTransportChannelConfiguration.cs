using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    /// This message contains MAC Transport Channel configuration information received and applied.
    /// </summary>
    /// <remarks>
    /// Message class name: TvpLteLasMacTransportChannelConfiguration
    /// BraneNia message id: 0xA624
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("E-MAC Transport Channel Configuration")]
    [Message(NorriraIdentityRepository.MessageIdentity.LteLasMacTransportChannelConfiguration)]
    [ParentMessage(1026, typeof(TvpMessage))]
    public class TvpLteLasMacTransportChannelConfiguration : TvpMessage
    {
        internal List<IeLteRlcConfiguration> m_optionalRlcConfigurations;
        private IeShowRemainingBits m_showRemainingBits;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacTransportChannelConfiguration));
        }

        /// <summary>
        /// Creates a new <see cref="TvpLteLasMacTransportChannelConfiguration"/>.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected static new Message CreateMessage(NorriraIdentityRepository.MessageIdentity identity, Frame data)
        {
            return new TvpLteLasMacTransportChannelConfiguration(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteLasMacTransportChannelConfiguration"/> class.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected TvpLteLasMacTransportChannelConfiguration(NorriraIdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }


        // FIELDS

        /// <summary>
        /// Optional information element. The RLC configuration.
        /// </summary>
        public ReadOnlyCollection<IeLteRlcConfiguration> OptionalRlcConfigurations
        {
            get { return m_optionalRlcConfigurations == null ? null : new ReadOnlyCollection<IeLteRlcConfiguration>(m_optionalRlcConfigurations); }
        }

        /// <summary>
        /// Information element. Show Remaining Bits. 
        /// </summary>
        public IeShowRemainingBits ShowRemainingBits
        {
            get { return m_showRemainingBits; }
            internal set { m_showRemainingBits = value; }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool isDone = false;
            while (!isDone)
            {
                // OPTIONAL
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    if (m_optionalRlcConfigurations == null)
                        m_optionalRlcConfigurations = new List<IeLteRlcConfiguration>();

                    IeLteRlcConfiguration optionalRlcConfigurationsIe = new IeLteRlcConfiguration();
                    optionalRlcConfigurationsIe.Decode(frame, cursor, context);
                    m_optionalRlcConfigurations.Add(optionalRlcConfigurationsIe);
                }
                else
                {
                    isDone = true;
                    continue;
                }
            }
            { // ie scope
                // IE
                IeShowRemainingBits showRemainingBitsIe = new IeShowRemainingBits();
                showRemainingBitsIe.Decode(frame, cursor, context);
                ShowRemainingBits = showRemainingBitsIe;
            }
        }

    }
}
