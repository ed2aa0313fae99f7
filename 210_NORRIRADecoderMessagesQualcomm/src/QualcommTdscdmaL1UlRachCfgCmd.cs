namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// TD-SCDMA L1 UL RACH Cfg Cmd
    /// </summary>
    [Message(MessageIdentity.QualcommTdscdmaL1UlRachCfgCmd)]
    [ParentMessage(53284, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA L1 UL RACH Cfg Cmd")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommTdscdmaL1UlRachCfgCmd : QualcommTdscdmaLogrecordMessage
    {
        private byte m_Version;
        
        #region PUBLIC

        #region static
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1UlRachCfgCmd));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1UlRachCfgCmd(identity, data);
        }
        #endregion

        protected QualcommTdscdmaL1UlRachCfgCmd(MessageIdentity identity, Frame data) : base(identity, data) { }
        public byte Version
        { get { return m_Version; } internal set { this.m_Version = value; } }
        #endregion
        
        #region PROTECTED
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Call base class
            base.DecodeMessage(frame, cursor, context);
            #endregion

            #region version
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion

        }
        #endregion
    }
}
