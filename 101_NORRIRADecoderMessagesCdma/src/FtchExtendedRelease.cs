namespace NORRIRA.Decoder.Messages.Cdma
{
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
    
[Serializable]
[Message(MessageIdentity.FtchExtendedRelease)]
[DisplayName("Extended Release")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(33, typeof(Layer3FtchMessage))]
public class FtchExtendedRelease : Layer3FtchMessage
{
    // fields
    private IeConditionalCdmaLayer2Header_FTCH layer2BlockField;
    private IeExtendedRelease extendedReleaseField;
    private IeConditionalCrc16Bits crcField;
    
    // construction
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchExtendedRelease));
    }
    
    protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new FtchExtendedRelease(identity, data);
    }
    
    protected FtchExtendedRelease(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
            base(identity, data)
    {
    }
    
    // properties
    public IeConditionalCdmaLayer2Header_FTCH layer2Block
    {
        get
        {
            return this.layer2BlockField;
        }

        internal set
        {
            this.layer2BlockField = value;
        }
    }

    public IeExtendedRelease ExtendedRelease
    {
        get
        {
            return this.extendedReleaseField;
        }

        internal set
        {
            this.extendedReleaseField = value;
        }
    }

    public IeConditionalCrc16Bits CRC
    {
        get
        {
            return this.crcField;
        }

        internal set
        {
            this.crcField = value;
        }
    }
    
    // decoding
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
    
        cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
        try
        {
            var layer2HeaderParser = new IeConditionalCdmaLayer2Header_FTCH();
            layer2HeaderParser.Decode(frame, cursor, context);
            this.layer2Block = layer2HeaderParser;
            var extendedReleaseParser = new IeExtendedRelease();
            extendedReleaseParser.Decode(frame, cursor, context);
            this.ExtendedRelease = extendedReleaseParser;
        }
        finally
        {
            cursor.PopBitLimit();
        }
        var crcParser = new IeConditionalCrc16Bits();
        crcParser.Decode(frame, cursor, context);
        this.CRC = crcParser;
    }
}
}
