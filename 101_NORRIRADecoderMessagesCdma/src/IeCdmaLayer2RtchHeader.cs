using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
#pragma warning disable 0162   // unreachable code
namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCdmaLayer2RtchHeader
{
    #region Fields
    System.Byte m_aCK_SEQ;
    System.Byte m_mSG_SEQ;
    System.Byte m_aCK_REQ;
    System.Byte m_eNCRYPTION;
    NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader.TagINCL_SDU_ENCRYPT_MODE m_optionalINCL_SDU_ENCRYPT_MODE;
    #endregion
    #region Properties
    public System.Byte ACK_SEQ
    {
        get { return m_aCK_SEQ; }
        internal set { m_aCK_SEQ = value; }
    }
    public System.Byte MSG_SEQ
    {
        get { return m_mSG_SEQ; }
        internal set { m_mSG_SEQ = value; }
    }
    public System.Byte ACK_REQ
    {
        get { return m_aCK_REQ; }
        internal set { m_aCK_REQ = value; }
    }
    public System.Byte ENCRYPTION
    {
        get { return m_eNCRYPTION; }
        internal set { m_eNCRYPTION = value; }
    }
    public NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader.TagINCL_SDU_ENCRYPT_MODE OptionalINCL_SDU_ENCRYPT_MODE
    {
        get { return m_optionalINCL_SDU_ENCRYPT_MODE; }
        internal set { m_optionalINCL_SDU_ENCRYPT_MODE = value; }
    }
    #endregion
    #region Methods
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        ACK_SEQ = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        MSG_SEQ = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        ACK_REQ = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        ENCRYPTION = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        if (( context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7) && ( ENCRYPTION == 3))
        {
            TagINCL_SDU_ENCRYPT_MODE tmpOptionalINCL_SDU_ENCRYPT_MODE = new TagINCL_SDU_ENCRYPT_MODE();
            tmpOptionalINCL_SDU_ENCRYPT_MODE.Decode(frame, cursor, context);
            OptionalINCL_SDU_ENCRYPT_MODE = tmpOptionalINCL_SDU_ENCRYPT_MODE;
        }
        return;
    }
    #endregion
    #region Nested Classes
    /// <summary>
    /// Type: Sequence
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagINCL_SDU_ENCRYPT_MODE
    {
        #region Fields
        System.Byte m_sDU_ENCRYPT_MODE;
        NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader.TagINCL_SDU_ENCRYPT_MODE.TagINCL_ENC_SEQ m_optionalINCL_ENC_SEQ;
        #endregion
        #region Properties
        public System.Byte SDU_ENCRYPT_MODE
        {
            get { return m_sDU_ENCRYPT_MODE; }
            internal set { m_sDU_ENCRYPT_MODE = value; }
        }
        public NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader.TagINCL_SDU_ENCRYPT_MODE.TagINCL_ENC_SEQ OptionalINCL_ENC_SEQ
        {
            get { return m_optionalINCL_ENC_SEQ; }
            internal set { m_optionalINCL_ENC_SEQ = value; }
        }
        #endregion
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            SDU_ENCRYPT_MODE = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (SDU_ENCRYPT_MODE == 1)
            {
                TagINCL_ENC_SEQ tagOptionalINCL_ENC_SEQ = new TagINCL_ENC_SEQ();
                tagOptionalINCL_ENC_SEQ.Decode(frame, cursor, context);
                OptionalINCL_ENC_SEQ = tagOptionalINCL_ENC_SEQ;
            }
            return;
        }
        #endregion
        #region Nested Classes
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_ENC_SEQ
        {
            #region Fields
            System.Byte m_eNC_SEQ;
            #endregion
            #region Properties
            public System.Byte ENC_SEQ
            {
                get { return m_eNC_SEQ; }
                internal set { m_eNC_SEQ = value; }
            }
            #endregion
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ENC_SEQ = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                return;
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
}
#pragma warning restore 0162
