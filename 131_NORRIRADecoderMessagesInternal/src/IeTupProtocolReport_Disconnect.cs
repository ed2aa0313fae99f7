using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{	
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_Disconnect
{
    #region Properties

    private byte _protocolType;

    public byte ProtocolType
    {
        get { return _protocolType; }
        internal set { _protocolType = value; }
    }

    private TagUgly _optionalUgly;

    public TagUgly OptionalUgly
    {
        get { return _optionalUgly; }
        internal set { _optionalUgly = value; }
    }

    #endregion

    #region Decoding

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.ProtocolType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (cursor.BitsLeft >= 8)
        {
            TagUgly optionalUgly = new TagUgly();
            optionalUgly.Decode(frame, cursor, context);
            this.OptionalUgly = optionalUgly;
        }
    }

    #endregion

    #region Inner types

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagUgly
    {
        #region Properties

        private byte _disconnectCause;

        public byte DisconnectCause
        {
            get { return _disconnectCause; }
            internal set { _disconnectCause = value; }
        }

        #endregion

        #region Decoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DisconnectCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
    #endregion
}
}
