namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;

/*
Subpacket name: F3_LL2_UL_SPECIFIC_PARAMETERS_INFO (Format F3, revision 0)
This message contains information about LTE L2 uplink specific parameters state.

{
    TS,
    UINT8           ucNumNormalLc;  // Number of active Logical Channels
    SLcConfig       aLcConfig[LPP_LL2_MAX_LC_COUNT];    // Logical channel configuration
}
*/
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.LTE_L2_UL_Specific_Parameters_Info_Message)]
    [ParentMessageAttribute(new byte[] { 2, 0x30 }, typeof(QuavilorMessage))]
    [DisplayName("LTE L2 UL Specific Parameter Info Message")]
    public class QuavilorLl2UlSpecificParameterInfoMessage : QuavilorMessage
    {
        private ReadOnlyCollection<IeLcConfig> m_lcConfigs;
        private IeTimestamp m_Timestamp;
        
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2UlSpecificParameterInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2UlSpecificParameterInfoMessage(identity, data);
        }
        protected  QuavilorLl2UlSpecificParameterInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
/*
Name: Timestamp
*/
        public  IeTimestamp Timestamp { get { return m_Timestamp; } internal set { m_Timestamp = value; } }
/*
Name: LcConfigs
LcConfigs contains an array of 11 SLcConfig structure. This is represented as ReadOnlyCollection of IeLcConfig.
*/
        public  ReadOnlyCollection<IeLcConfig> LcConfigs { get { if (null == m_lcConfigs) { m_lcConfigs = new ReadOnlyCollection<IeLcConfig>(new List<IeLcConfig>()); } return m_lcConfigs; } internal set { m_lcConfigs = value; } }


        const int LPP_LL2_MAX_LC_COUNT = 11;
/*
Name: Decode Message
*/
        protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            List<IeLcConfig> LcConfigs = new List<IeLcConfig>(LPP_LL2_MAX_LC_COUNT);
            for(int i = 0; i < LPP_LL2_MAX_LC_COUNT;  i++)
            {
                IeLcConfig LcConfig = new IeLcConfig();
                LcConfig.Decode(frame, cursor, context);
                LcConfigs.Add(LcConfig);
            }

            this.LcConfigs = new ReadOnlyCollection<IeLcConfig>(LcConfigs);
            this.Timestamp = Timestamp;
        }

    }
}
