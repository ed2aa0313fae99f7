using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// RLC UL AM Control PDU
    /// </summary>
    /// <remarks>
    ///  <para>Message identifier:0xB093</para>
    ///  <para>Source message:From UE to network</para>
    ///  <para>Target layer:RLC</para>
    ///  <para>Description:This is a Qualcomm LTE defined message.
    /// This provides the RLC UL AM Control PDU messages.</para>
    /// </remarks>
    [MessageAttribute(MessageIdentity.QualcommLteRlcUplinkAmControlPdu)]
    [ParentMessageAttribute(0xB093, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("RLC UL AM Control PDU")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteRlcUplinkAmControlPdu : QualcommLteLogrecordMessage
    {
        #region Public Methods
        /// <summary>
        /// Identifies the version of the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor to use while reading.</param>
        /// <param name="data">The data frame containing the message information.</param>
        /// <param name="context">The current context.</param>
        /// <returns>
        /// The message.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommLteRlcUplinkAmControlPdu));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRlcUplinkAmControlPdu(identity, data);
        }


        protected QualcommLteRlcUplinkAmControlPdu(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

        #region Respective properties

        public IeLteRlcLogPacketStructure Contents
        {
            get
            {
                return this.m_Contents;
            }
            internal set
            {
                this.m_Contents = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeLteRlcLogPacketStructure contents = new IeLteRlcLogPacketStructure();
            contents.Decode(frame, cursor, context);
            Contents = contents;
        }

        #region Private fields

        private IeLteRlcLogPacketStructure m_Contents;

        #endregion Private fields
    }
}
