using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL3RrHeader
    {

          #region Helpers
        public byte si { get; internal set; }
        public byte pd { get; internal set; }
        public byte mt { get; internal set; }
        public TagDOWNLINK OptionalDOWNLINK { get; internal set; }
        public TagUPLINK OptionalUPLINK { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                context.PayloadStart = cursor.BitPosition;
            si = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    pd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    mt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (context.Direction == MessageDirection.Downlink) { TagDOWNLINK tagOptionalDOWNLINK = new TagDOWNLINK(); tagOptionalDOWNLINK.Decode(frame, cursor, context); OptionalDOWNLINK = tagOptionalDOWNLINK; } else { TagUPLINK tagOptionalUPLINK = new TagUPLINK(); tagOptionalUPLINK.Decode(frame, cursor, context); OptionalUPLINK = tagOptionalUPLINK; } 
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDOWNLINK
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUPLINK
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

          #endregion Helpers
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2Header_SACCH
    {

          #region Helpers
        public IeLayer1SacchHeader layer1Header { get; internal set; }
        public IeLayer2AddressField addressField { get; internal set; }
        public IeLayer2ControlField controlField { get; internal set; }
        public IeLayer2LengthField lengthField { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeLayer1SacchHeader tagLayer1Header = new IeLayer1SacchHeader(); tagLayer1Header.Decode(frame, cursor, context);layer1Header = tagLayer1Header;

            IeLayer2AddressField tagAddressField = new IeLayer2AddressField(); tagAddressField.Decode(frame, cursor, context);addressField = tagAddressField;

            IeLayer2ControlField tagControlField = new IeLayer2ControlField(); tagControlField.Decode(frame, cursor, context, addressField.C_R);controlField = tagControlField;

            IeLayer2LengthField tagLengthField = new IeLayer2LengthField(); tagLengthField.Decode(frame, cursor, context);lengthField = tagLengthField;
}
        #endregion Helpers

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAbstractLlcMessage
    {
        public byte pd { get; internal set; }
        public byte cr { get; internal set; }
        public byte spare { get; internal set; }
        public byte sapi { get; internal set; }
        public IeLLC_Header_IFrame Optionaliframe { get; internal set; }
        public IeLLC_Header_SFrame Optionalsframe { get; internal set; }
        public IeLLC_Header_UIFrame Optionaluiframe { get; internal set; }
        public IeLLC_Header_UFrame Optionaluframe { get; internal set; }

        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        pd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    cr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    sapi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) { IeLLC_Header_IFrame tagOptionaliframe = new IeLLC_Header_IFrame() ; tagOptionaliframe.Decode(frame, cursor, context); Optionaliframe = tagOptionaliframe ; } else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) { IeLLC_Header_SFrame tagOptionalsframe = new IeLLC_Header_SFrame() ; tagOptionalsframe.Decode(frame, cursor, context); Optionalsframe = tagOptionalsframe ; } else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) { IeLLC_Header_UIFrame tagOptionaluiframe = new IeLLC_Header_UIFrame() ; tagOptionaluiframe.Decode(frame, cursor, context); Optionaluiframe = tagOptionaluiframe ; } else { IeLLC_Header_UFrame tagOptionaluframe = new IeLLC_Header_UFrame() ; tagOptionaluframe.Decode(frame, cursor, context, cr); Optionaluframe = tagOptionaluframe ; }

        }
        #endregion Helpers
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2_Payload_MsgStart
    {

          #region Helpers
        public byte spare { get; internal set; }
        public byte PD { get; internal set; }
        public byte MT { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte spare, byte PD, byte MT)
        {
            this.spare = spare;
            this.PD = PD;
            this.MT = MT;
}
        #endregion Helpers

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2_Payload
    {
        public IeDummyIE OptionalContinuedMessage { get; internal set; }
        public IeLayer2_Payload_MsgStart Optionalmsgstart { get; internal set; }

          #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.IsContinuedMessage, false)) { IeDummyIE tagOptionalContinuedMessage = new IeDummyIE(); tagOptionalContinuedMessage.Decode(frame, cursor, context); OptionalContinuedMessage = tagOptionalContinuedMessage;
int ie_PD = context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.SavedLayer3ProtocolDiscriminator, -1);
int ie_MT = context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.SavedLayer3MessageType, -1);
if((ie_PD!=-1) && (ie_MT!=-1))
{ IeLayer2_Payload_MsgStart tagOptionalmsgstart = new IeLayer2_Payload_MsgStart(); tagOptionalmsgstart.Decode(frame, cursor, context, (byte)0, (byte)ie_PD, (byte)ie_MT); Optionalmsgstart = tagOptionalmsgstart; }} else { IeLayer2_Payload_MsgStart tagOptionalmsgstart = new IeLayer2_Payload_MsgStart(); byte frame_data1= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);byte frame_data2= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);byte frame_data3= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); tagOptionalmsgstart.Decode(frame, cursor, context, frame_data1, frame_data2, frame_data3); Optionalmsgstart = tagOptionalmsgstart; }
}
        #endregion Helpers

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.Unknown)]
    [MessagePath("Layer 2 Messages;GSM"), ParentMessage(0, typeof(DecodedMessage))]
    public class L2SdcchMessage : Layer3Message
    {
        public IeLayer2Header_SDCCH_FACCH L2Header { get; private set; }
        public IeSaveBitPosition L3MessageStartPosition { get; private set; }

        protected L2SdcchMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message res = null;
            DataFrame df = frame as DataFrame;
            DecoderContext decoderContext = new DecoderContext();
            decoderContext.Direction = context.Direction;
            context.PayloadStart = cursor.BitPosition;

            IeLayer2Header_SDCCH_FACCH header = new IeLayer2Header_SDCCH_FACCH();
            header.Decode(df, cursor, decoderContext);
            if(IsRrRsp(header))
                {
                       res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RrRsp));
                }
                   else if(IsRnrCmd(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RnrCmd));
}
                   else if(IsUaRsp(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2UaRsp));
}
                   else if(IsIFrame(header))
                {
               res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2Iframe));
}
                   else if(IsRejCmd(header))
                {
                      res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RejCmd));
}
                   else if(IsRrCmd(header))
                {
                       res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RrCmd));
}
                   else if(IsUiCmd(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2UiCmd));
}
                   else if(IsSabmCmd(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2SabmCmd));
}
                   else if(IsRnrRsp(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RnrRsp));
}
                   else if(IsDiscCmd(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2DiscCmd));
}
                   else if(IsDmRsp(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2DmRsp));
}
                   else if(IsRejRsp(header))
                {
              res = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(L2RejRsp));
}

            return res;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return null;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeLayer2Header_SDCCH_FACCH tagL2Header = new IeLayer2Header_SDCCH_FACCH(); tagL2Header.Decode(frame, cursor, context); L2Header = tagL2Header;

            context.SetInformationElementBoolean(DecoderContextInformationBoolean.IsResponse, (L2Header.OptionalRSP != null));
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.L2Length, (uint)(L2Header.lengthField.Length));
            context.SetInformationElementBoolean(DecoderContextInformationBoolean.L2More, (L2Header.lengthField.M != 0));

            IeSaveBitPosition tagL3MessageStartPosition = new IeSaveBitPosition(); tagL3MessageStartPosition.Decode(frame, cursor, context); L3MessageStartPosition = tagL3MessageStartPosition;
        }

        static bool IsRejRsp(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_REJ != null)))) && (header.OptionalRSP != null)); }

        static bool IsDmRsp(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfu != null) && (true && (header.controlField.Optionalnfi.Optionalfu.OptionalFORMAT_U_DM != null)))) && (header.OptionalRSP != null)); }

        static bool IsDiscCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfu != null) && (true && (header.controlField.Optionalnfi.Optionalfu.OptionalFORMAT_U_DISC != null)))) && (header.OptionalCMD != null)); }

        static bool IsRnrRsp(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_RNR != null)))) && (header.OptionalRSP != null)); }

        static bool IsSabmCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfu != null) && (true && (header.controlField.Optionalnfi.Optionalfu.OptionalFORMAT_U_SABM != null)))) && (header.OptionalCMD != null)); }

        static bool IsUiCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfu != null) && (true && (header.controlField.Optionalnfi.Optionalfu.OptionalFORMAT_U_UI != null)))) && (header.OptionalCMD != null)); }

        static bool IsRrCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_RR != null)))) && (header.OptionalCMD != null)); }

        static bool IsRejCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_REJ != null)))) && (header.OptionalCMD != null)); }

        static bool IsIFrame(IeLayer2Header_SDCCH_FACCH header) { return (header.controlField.Optionalfi != null); }

        static bool IsUaRsp(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfu != null) && (true && (header.controlField.Optionalnfi.Optionalfu.OptionalFORMAT_U_UA != null)))) && (header.OptionalRSP != null)); }

        static bool IsRnrCmd(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_RNR != null)))) && (header.OptionalCMD != null)); }

        static bool IsRrRsp(IeLayer2Header_SDCCH_FACCH header) { return (((header.controlField.Optionalnfi != null) && (true && (header.controlField.Optionalnfi.Optionalfs != null) && (true && (header.controlField.Optionalnfi.Optionalfs.OptionalFORMAT_S_RR != null)))) && (header.OptionalRSP != null)); }

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2SdcchSabm)]
    [ParentMessage(8, typeof(L2SdcchMessage))]
    [DisplayName("SABM-CMD")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2SabmCmd : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2SabmCmd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2SabmCmd(identity, data);
        }

        protected L2SabmCmd(MessageIdentity identity, Frame data) : base(identity, data) { }
        public IeLayer2_Payload Optionalpayload { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
                if (context.GetInformationElementUInt32(DecoderContextInformationUInt32.L2Length, 0) > 1) { IeLayer2_Payload tagOptionalpayload = new IeLayer2_Payload(); tagOptionalpayload.Decode(frame, cursor, context); Optionalpayload = tagOptionalpayload; }
        }

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2SdcchRr)]
    [ParentMessage(2, typeof(L2SdcchMessage))]
    [DisplayName("RR-CMD")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2RrCmd : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RrCmd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RrCmd(identity, data);
        }

        protected L2RrCmd(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Helpers

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion Helpers

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2SdcchRnr)]
    [ParentMessage(5, typeof(L2SdcchMessage))]
    [DisplayName("RNR-RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2RnrRsp : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RnrRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RnrRsp(identity, data);
        }

        protected L2RnrRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Helpers

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion Helpers

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2Dm)]
    [ParentMessage(9, typeof(L2SdcchMessage))]
    [DisplayName("DM-RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2DmRsp : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2DmRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2DmRsp(identity, data);
        }

        protected L2DmRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Helpers

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion Helpers

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2)]
    [MessagePath("Layer 2 Messages;GSM")]
    [ParentMessage(0, typeof(Layer3Message))]
    [DisplayName("FCH Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FchReport : Layer3Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FchReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FchReport(identity, data);
        }

        protected FchReport(MessageIdentity identity, Frame data) : base(identity, data) { }
        public byte Type { get; internal set; }
        public byte Result { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Type = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));Result = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }
    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2SdcchUi)]
    [ParentMessage(13, typeof(L2SdcchMessage))]
    [DisplayName("UI-RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2UiRsp : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2UiRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2UiRsp(identity, data);
        }

        protected L2UiRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Helpers

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion Helpers

    }

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L2SdcchRej)]
    [ParentMessage(7, typeof(L2SdcchMessage))]
    [DisplayName("REJ-RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class L2RejRsp : L2SdcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(L2RejRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new L2RejRsp(identity, data);
        }

        protected L2RejRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Helpers

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion Helpers

    }
}
