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
public class IeTupProtocolReport_NokiaLogmask
{
    #region Properties

    private byte _type;

    public byte type
    {
        get { return _type; }
        internal set { _type = value; }
    }

    private TagFTD_ONLY _optionalFTD_ONLY;

    public TagFTD_ONLY OptionalFTD_ONLY
    {
        get { return _optionalFTD_ONLY; }
        internal set { _optionalFTD_ONLY = value; }
    }

    private TagFTD_TRACE _optionalFTD_TRACE;

    public TagFTD_TRACE OptionalFTD_TRACE
    {
        get { return _optionalFTD_TRACE; }
        internal set { _optionalFTD_TRACE = value; }
    }

    #endregion

    #region Decoding

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (!(this.type >= 1 && this.type <= 2))
        {
            context.AddRangeFaultWarning("Unhandled type value", this.type, "Discarding parameter", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        switch (this.type)
        {
            case 1:
                {
                    TagFTD_ONLY optionalFTD_ONLY = new TagFTD_ONLY();
                    optionalFTD_ONLY.Decode(frame, cursor, context);
                    this.OptionalFTD_ONLY = optionalFTD_ONLY;
                    return;
                }
            case 2:
                {
                    TagFTD_TRACE optionalFTD_TRACE = new TagFTD_TRACE();
                    optionalFTD_TRACE.Decode(frame, cursor, context);
                    this.OptionalFTD_TRACE = optionalFTD_TRACE;
                    return;
                }
            default: break;
        }
    }

    #endregion

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagFTD_ONLY
    {
        #region Properties

        private uint _ftdlogmask;

        public uint ftdlogmask
        {
            get { return _ftdlogmask; }
            internal set { _ftdlogmask = value; }
        }

        #endregion

        #region Decoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ftdlogmask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagFTD_TRACE
    {
        #region Properties

        private uint _ftdlogmask;

        public uint ftdlogmask
        {
            get { return _ftdlogmask; }
            internal set { _ftdlogmask = value; }
        }

        private uint _tracelogmask;

        public uint tracelogmask
        {
            get { return _tracelogmask; }
            internal set { _tracelogmask = value; }
        }

        #endregion

        #region Decoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ftdlogmask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.tracelogmask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion
    }
}
}
