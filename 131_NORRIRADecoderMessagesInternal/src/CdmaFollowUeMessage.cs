using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal
{
    #region CdmaFollowUeMessage
    [Serializable]
    [MessageAttribute(MessageIdentity.NullMessage)]
    [ParentMessage(7, typeof(InternalMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;CDMA")]
    public class CdmaFollowUeMessage : InternalMessage
    {

        
        private byte mbyMessageCode;
        public byte MessageCode
        {
            get { return mbyMessageCode; }
            private set { mbyMessageCode = value; }
        }

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {

            byte lbyMessageCode = 0;

            DataFrame loFrame = frame as DataFrame;


            if (cursor == null)
                cursor = new Cursor<byte>(loFrame.Length);




            lbyMessageCode = DataBitConverter.ToByteBigEndian(loFrame.Data, cursor);

            // decoded message if identified via InternalIdentifyMessage
            NORRIRA.DataModel.Message lDecodedMessage =
                InternalIdentifyMessage(manager, frame, cursor, typeof(CdmaFollowUeMessage), context, (int)lbyMessageCode);

            if (lDecodedMessage == null)
                lDecodedMessage = InternalCreateMessage(manager, loFrame, typeof(CdmaFollowUeMessage));

            return lDecodedMessage;
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new CdmaFollowUeMessage(identity, frame);
        }
        #endregion

        #region DecodeMessage
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            MessageCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion

        protected CdmaFollowUeMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

    }
    #endregion

    #region FollowUeScanParameters
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CDMA Follow UE Scan Parameters")]
    [ParentMessage(1, typeof(CdmaFollowUeMessage))]
    [MessageAttribute(MessageIdentity.CdmaFollowUeScanParameters)]
    public class FollowUeScanParameters : CdmaFollowUeMessage
    {

        #region members
        private byte mbyUENameLength;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> mOptionalUEName;
        private byte mbyBand;
        private byte mbyRFMode;
        private ushort musRFChannel;
        #endregion
        #region CreateMessage
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(FollowUeScanParameters));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new FollowUeScanParameters(identity, data);
        }
        #endregion

        protected FollowUeScanParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }


        #region Properties
        public byte UENameLength
        {
            get { return mbyUENameLength; }
            internal set
            {
                mbyUENameLength = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalUEName
        {
            get { return mOptionalUEName; }
            internal set
            {
                mOptionalUEName = value;
            }
        }

        public byte Band
        {
            get { return mbyBand; }
            internal set
            {
                mbyBand = value;
            }
        }
        public byte RFMode
        {
            get { return mbyRFMode; }
            internal set
            {
                mbyRFMode = value;
            }
        }
        public ushort RFChannel
        {
            get { return musRFChannel; }
            internal set
            {
                musRFChannel = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            UENameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            if (UENameLength > 3)
            {
                // proper msg format will not go above 3 bytes based on spec
                // log a warning if this ever happens
                context.AddRangeFaultWarning("UE Name Length  value exceeded specification max bits (24 / 3 byte)",
                    UENameLength,
                    string.Empty,
                cursor.BitPosition - 8,
                 cursor.BitPosition - 1
                );
            }

            if (UENameLength > 0)
            {
                // decode at most the first 3 bytes
                System.Collections.Generic.List<byte> llstUeName = new System.Collections.Generic.List<byte>(Math.Min((int)UENameLength, 3));

                for (int i = 0; i < 3 && i < UENameLength; i++)
                {
                    llstUeName.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                OptionalUEName = new ReadOnlyCollection<byte>(llstUeName);
            }


            Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RFMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RFChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
    #endregion

    #region NarrowbandInterferenceParameters
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CDMA Narrow Band Interference Parameters")]
    [ParentMessage(3, typeof(CdmaFollowUeMessage))]
    [MessageAttribute(MessageIdentity.CdmaNarrowBandInterferenceParameters)]
    public class NarrowbandInterferenceParameters : CdmaFollowUeMessage
    {
        private byte mbyLowerGuardBand;
        private byte mbyUpperGuardBand;
        private byte mbyInterferenceOffset;
        #region CreateMessage
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NarrowbandInterferenceParameters));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NarrowbandInterferenceParameters(identity, data);
        }
        #endregion

        protected NarrowbandInterferenceParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) { }

        #region Properties
        public byte LowerGuardBand
        {
            get { return mbyLowerGuardBand; }
            internal set
            {
                mbyLowerGuardBand = value;
            }
        }
        public byte UpperGuardBand
        {
            get { return mbyUpperGuardBand; }
            internal set
            {
                mbyUpperGuardBand = value;
            }
        }
        public byte InterferenceOffset
        {
            get { return mbyInterferenceOffset; }
            internal set
            {
                mbyInterferenceOffset = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {



            base.DecodeMessage(frame, cursor, context);

            LowerGuardBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (LowerGuardBand > 50)
            {
                context.AddRangeFaultWarning("LowerGuardBand Value is  greater than specification max guard band of 50 kHz",
                    LowerGuardBand,
                    string.Empty,
                cursor.BitPosition - 8,
                 cursor.BitPosition - 1
                );
            }

            UpperGuardBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (UpperGuardBand > 50)
            {
                context.AddRangeFaultWarning("UpperGuardBand Value is  greater than specification max guard band of 50 kHz",
                    UpperGuardBand,
                    string.Empty,
                cursor.BitPosition - 8,
                 cursor.BitPosition - 1
                );


            }

            InterferenceOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (InterferenceOffset > 30)
            {
                context.AddRangeFaultWarning("InterferenceOffset Value is  greater than specification max interferance freq offset of 30 kHz",
                    InterferenceOffset,
                    string.Empty,
                     cursor.BitPosition - 8,
                     cursor.BitPosition - 1
                );

            }

        }
    }
    #endregion

    #region FollowUeAnalyzeParameters
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CDMA Follow UE Analyze Parameters")]
    [ParentMessage(2, typeof(CdmaFollowUeMessage))]
    [MessageAttribute(MessageIdentity.CdmaFollowUeAnalyzeParameters)]
    public class FollowUeAnalyzeParameters : CdmaFollowUeMessage
    {
        private IeCdmaFollowUeAnalyzeParametersCommonIe mMsgContent;

        #region CreateMessage
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(FollowUeAnalyzeParameters));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new FollowUeAnalyzeParameters(identity, data);
        }
        #endregion

        protected FollowUeAnalyzeParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) { }

        #region Properties
        public IeCdmaFollowUeAnalyzeParametersCommonIe MsgContent
        {
            get { return mMsgContent; }
            internal set
            {
                mMsgContent = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeCdmaFollowUeAnalyzeParametersCommonIe loCommonIe =
                new IeCdmaFollowUeAnalyzeParametersCommonIe();

            loCommonIe.Decode(frame, cursor, context);
            MsgContent = loCommonIe;
        }

    }
    #endregion

    #region IeCdmaDecoderStatus_Bit8
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCdmaDecoderStatus_Bit8
    {
        public byte length { get; internal set; }
        public byte value { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit(length * 8);
            try
            {
                value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    #endregion
}
