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
    /// TD-SCDMA L1 HSDPA Outer Loop CQI
    /// </summary>
    [Message(MessageIdentity.QualcommTdscdmaL1HsdpaOuterLoopCQI)]
    [ParentMessage(53301, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA L1 HSDPA Outer Loop CQI")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommTdscdmaL1HsdpaOuterLoopCQI : QualcommTdscdmaLogrecordMessage
    {
        private byte m_Version;
        private IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 m_OptionalVersion1;
        
        #region PUBLIC

        #region static
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1HsdpaOuterLoopCQI));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1HsdpaOuterLoopCQI(identity, data);
        }
        #endregion

        protected QualcommTdscdmaL1HsdpaOuterLoopCQI(MessageIdentity identity, Frame data) : base(identity, data) { }
        public byte Version
        { get { return m_Version; } internal set { this.m_Version = value; } }
        public IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 OptionalVersion1
        { get { return m_OptionalVersion1; } internal set { this.m_OptionalVersion1 = value; } }
        #endregion
        
        #region PROTECTED
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Call base class
            base.DecodeMessage(frame, cursor, context);
            #endregion

            #region version
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (!(this.Version >= 1 && this.Version <= 1)) context.AddRangeFaultWarning("Version", this.Version, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            #endregion

            #region OptionalVersion1
            if (this.Version == 1)
            {
                IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 OptionalVersion1_1 = new IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1();
                OptionalVersion1_1.Decode(frame, cursor, context);
                OptionalVersion1 = OptionalVersion1_1;
            }
            #endregion

        }
        #endregion
    }
}
