using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    #region Using Directives

    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    #endregion

    /// <summary>
    /// Message class WCDMA DL Power Control (NokiaWcdmaDlPowerControl)
    /// </summary>
    [Serializable]
    [DisplayName("WCDMA DL Power Control")]
    [ParentMessage(new byte[] { 3, 2, 1 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.WcdmaDownlinkPowerControl)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaWcdmaDlPowerControl : NokiaV3Message
    {
        #region Attributes

        private UInt16 connectionFrameNumber;
        private UInt16 powerUpCommands;
        private UInt16 powerDownCommands;
        private Ieq8EncodingS16bit signalToInterferenceRatio;
        #endregion

        #region IdentifyMessage

        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaDlPowerControl));
        }
        #endregion

        #region CreateMessage

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaDlPowerControl(identity, data);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the NokiaWcdmaDlPowerControl class, 
        /// using the specified identity and data frame
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing message data</param>
        protected NokiaWcdmaDlPowerControl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region cfn


        /// <summary>
        /// ConnectionFrameNumber field.
        /// Type: UInt16
        /// Group: Ordinary
        /// </summary>
        [Description("ConnectionFrameNumber")]
        public UInt16 cfn
        {
            get
            {
                return connectionFrameNumber;
            }

            internal set
            {
                connectionFrameNumber = value;
            }
        }
        #endregion
        #region powerUpCommandCounter


        /// <summary>
        /// PowerUpCommandCounter field.
        /// Type: UInt16
        /// Group: Ordinary
        /// </summary>
        [Description("PowerUpCommandCounter")]
        public UInt16 powerUpCommandCounter
        {
            get
            {
                return powerUpCommands;
            }

            internal set
            {
                powerUpCommands = value;
            }
        }
        #endregion
        #region powerDownCommandCounter


        /// <summary>
        /// PowerDownCommandCounter field.
        /// Type: UInt16
        /// Group: Ordinary
        /// </summary>
        [Description("PowerDownCommandCounter")]
        public UInt16 powerDownCommandCounter
        {
            get
            {
                return powerDownCommands;
            }

            internal set
            {
                powerDownCommands = value;
            }
        }
        #endregion
        #region sir


        /// <summary>
        /// SIR field.
        /// Type: Ieq8EncodingS16bit
        /// Group: Ordinary
        /// </summary>
        [Description("SIR")]
        public Ieq8EncodingS16bit sir
        {
            get
            {
                return signalToInterferenceRatio;
            }

            internal set
            {
                signalToInterferenceRatio = value;
            }
        }
        #endregion


        #region Decode

        /// <summary>
        /// Decodes the data frame given and populates the message.
        /// </summary>
        /// <param name="frame">Data to decode</param>
        /// <param name="cursor">Data cursor</param>
        /// <param name="context">Message decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            powerUpCommandCounter = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            powerDownCommandCounter = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            Ieq8EncodingS16bit item9 = new Ieq8EncodingS16bit();
            item9.Decode(frame, cursor, context);
            sir = item9;
        }
        #endregion
    }
}
