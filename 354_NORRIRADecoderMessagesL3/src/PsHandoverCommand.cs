#region Using Directives

using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

using IMD = NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Core;
using NORRIRA;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.Text;


using TDM = NORRIRA.DataModel;
using IDR = NORRIRA.IdentityRepository;

using Obfuscation = System.Reflection.ObfuscationAttribute;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;


#endregion
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This the message class for PS Handover Command.
    /// This class is using to Decode the PsHandoverCommand for GSM.
    /// </summary>
    [Serializable]
    [DisplayName("PS Handover Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((IDR.MessageIdentity)GSM_L3Messages.G_RRC_PS_HANDOVER_COMMAND)]
    [@Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessageAttribute((uint)GSM_L3Messages.G_RR_PACKET_DOWNLINK_MESSAGE, typeof(GprsRlcMacDownlinkMessage))]

    public class PsHandoverCommand : GprsRlcMacDownlinkMessage
    {
        #region Identification hook up methods


        /// <summary>
        /// Identifies the Message
        /// </summary>
        /// <returns>NORRIRA.DataModel.Message</returns>
        protected static TDM.Message IdentifyMessage(IMD.HierarchyManager manager, TDM.Cursor cursor, TDM.Frame data, IMD.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsHandoverCommand));
        }

        /// <summary>
        /// Creates the Message
        /// </summary>
        /// <returns>NORRIRA.DataModel.Message</returns>
        protected static TDM.Message CreateMessage(IDR.MessageIdentity identity, TDM.Frame data)
        {
            return new PsHandoverCommand(identity, data);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <returns>nothing</returns>
        protected PsHandoverCommand(IDR.MessageIdentity identity, TDM.Frame data)
            : base(identity, data)
        {
        }

        #endregion
        #region Fields
        public IePageMode pageMode
        {
            get;
            internal set;
        }
        public IeGlobalTFI tfi
        {
            get;
            internal set;
        }
        public byte CONTAINER_ID
        {
            get;
            internal set;
        }
        public IePsHandoverToAGbModePayload OptionalpayloadAGb
        {
            get;
            internal set;
        }
        public IePsHandoverToUTRANGERANIuModePayload OptionalpayloadUtranGeran
        {
            get;
            internal set;
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method is used to decode the PsHandoverCommand information.
        /// This method will get the Main message data, cursor, decodercontext.
        /// Here the page mode, global TFI, container id and the handover payload are decoded.
        /// Return as nothing.       
        /// </summary>
        /// <returns>nothing</returns>
        protected internal override void DecodeMessage(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);

            IePageMode IEpageMode = new IePageMode();
            IEpageMode.Decode(frame, cursor, context);
            pageMode = IEpageMode;
            IeGlobalTFI IEtfi = new IeGlobalTFI();
            IEtfi.Decode(frame, cursor, context);
            tfi = IEtfi;
            CONTAINER_ID = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
            if (frame.Data.ToUInt32BigEndian(cursor, 1) == 0)
            {
                IePsHandoverToAGbModePayload UTRAN = new IePsHandoverToAGbModePayload();
                UTRAN.Decode(frame, cursor, context);
                OptionalpayloadAGb = UTRAN;
            }
            else
            {
                IePsHandoverToUTRANGERANIuModePayload GERAN = new IePsHandoverToUTRANGERANIuModePayload();
                GERAN.Decode(frame, cursor, context);
                OptionalpayloadUtranGeran = GERAN;
            }
            
        }
        #endregion
    }


    #region IE Wrappers
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatS_CMD
    {
        public byte P
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            P = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);
   

        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatS_RSP
    {
        public byte F
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            F = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);
   

        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatU_CMD
    {
        public byte P
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            P = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);
   

        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatU_RSP
    {
        public byte F
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            F = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);
   

        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatS
    {
        public byte SupervisoryFunction
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatS_CMD Optionalfscmd
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatS_RSP Optionalfsrsp
        {
            get;
            internal set;
        }
        public byte N_R
        {
            get;
            internal set;
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_S_RR
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_S_RNR
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_S_REJ
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        public TagFORMAT_S_RR OptionalFORMAT_S_RR
        {
            get;
            internal set;
        }
        public TagFORMAT_S_RNR OptionalFORMAT_S_RNR
        {
            get;
            internal set;
        }
        public TagFORMAT_S_REJ OptionalFORMAT_S_REJ
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte C_R)
        {




            SupervisoryFunction = (byte)frame.Data.ToUInt32RightAligned(cursor, 2);

            if ((context.Direction == MessageDirection.up && C_R == 0) || (context.Direction == MessageDirection.down && C_R == 1))
            {
                  IeLayer2ControlField_FormatS_CMD IEfscmd = new IeLayer2ControlField_FormatS_CMD();
                  IEfscmd.Decode(frame, cursor, context);
                  Optionalfscmd = IEfscmd;

            }
            else
            {
                  IeLayer2ControlField_FormatS_RSP IEfsrsp = new IeLayer2ControlField_FormatS_RSP();
                  IEfsrsp.Decode(frame, cursor, context);
                  Optionalfsrsp = IEfsrsp;

            }



            N_R = (byte)frame.Data.ToUInt32RightAligned(cursor, 3);


            if (SupervisoryFunction == 0)
            {

                TagFORMAT_S_RR IEFORMAT_S_RR = new TagFORMAT_S_RR();
                IEFORMAT_S_RR.Decode(frame, cursor, context);
                OptionalFORMAT_S_RR = IEFORMAT_S_RR;

            }

            if (SupervisoryFunction == 1)
            {

                TagFORMAT_S_RNR IEFORMAT_S_RNR = new TagFORMAT_S_RNR();
                IEFORMAT_S_RNR.Decode(frame, cursor, context);
                OptionalFORMAT_S_RNR = IEFORMAT_S_RNR;

            }

            if (SupervisoryFunction == 2)
            {

                TagFORMAT_S_REJ IEFORMAT_S_REJ = new TagFORMAT_S_REJ();
                IEFORMAT_S_REJ.Decode(frame, cursor, context);
                OptionalFORMAT_S_REJ = IEFORMAT_S_REJ;

            }


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatU
    {
        public byte UnnumberedFunction_part1
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatU_CMD Optionalfucmd
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatU_RSP Optionalfursp
        {
            get;
            internal set;
        }
        public byte UnnumberedFunction_part2
        {
            get;
            internal set;
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_U_SABM
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_U_DM
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_U_UI
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_U_DISC
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFORMAT_U_UA
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        public TagFORMAT_U_SABM OptionalFORMAT_U_SABM
        {
            get;
            internal set;
        }
        public TagFORMAT_U_DM OptionalFORMAT_U_DM
        {
            get;
            internal set;
        }
        public TagFORMAT_U_UI OptionalFORMAT_U_UI
        {
            get;
            internal set;
        }
        public TagFORMAT_U_DISC OptionalFORMAT_U_DISC
        {
            get;
            internal set;
        }
        public TagFORMAT_U_UA OptionalFORMAT_U_UA
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte C_R)
        {




            UnnumberedFunction_part1 = (byte)frame.Data.ToUInt32RightAligned(cursor, 2);

            if ((context.Direction == MessageDirection.up && C_R == 0) || (context.Direction == MessageDirection.down && C_R == 1))
            {
                  IeLayer2ControlField_FormatU_CMD IEfucmd = new IeLayer2ControlField_FormatU_CMD();
                  IEfucmd.Decode(frame, cursor, context);
                  Optionalfucmd = IEfucmd;

            }
            else
            {
                  IeLayer2ControlField_FormatU_RSP IEfursp = new IeLayer2ControlField_FormatU_RSP();
                  IEfursp.Decode(frame, cursor, context);
                  Optionalfursp = IEfursp;

            }



            UnnumberedFunction_part2 = (byte)frame.Data.ToUInt32RightAligned(cursor, 3);


            if (UnnumberedFunction_part1 == 3 && UnnumberedFunction_part2 == 1)
            {

                TagFORMAT_U_SABM IEFORMAT_U_SABM = new TagFORMAT_U_SABM();
                IEFORMAT_U_SABM.Decode(frame, cursor, context);
                OptionalFORMAT_U_SABM = IEFORMAT_U_SABM;

            }

            if (UnnumberedFunction_part1 == 3 && UnnumberedFunction_part2 == 0)
            {

                TagFORMAT_U_DM IEFORMAT_U_DM = new TagFORMAT_U_DM();
                IEFORMAT_U_DM.Decode(frame, cursor, context);
                OptionalFORMAT_U_DM = IEFORMAT_U_DM;

            }

            if (UnnumberedFunction_part1 == 0 && UnnumberedFunction_part2 == 0)
            {

                TagFORMAT_U_UI IEFORMAT_U_UI = new TagFORMAT_U_UI();
                IEFORMAT_U_UI.Decode(frame, cursor, context);
                OptionalFORMAT_U_UI = IEFORMAT_U_UI;

            }

            if (UnnumberedFunction_part1 == 0 && UnnumberedFunction_part2 == 2)
            {

                TagFORMAT_U_DISC IEFORMAT_U_DISC = new TagFORMAT_U_DISC();
                IEFORMAT_U_DISC.Decode(frame, cursor, context);
                OptionalFORMAT_U_DISC = IEFORMAT_U_DISC;

            }

            if (UnnumberedFunction_part1 == 0 && UnnumberedFunction_part2 == 3)
            {

                TagFORMAT_U_UA IEFORMAT_U_UA = new TagFORMAT_U_UA();
                IEFORMAT_U_UA.Decode(frame, cursor, context);
                OptionalFORMAT_U_UA = IEFORMAT_U_UA;

            }


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer1SacchUplinkHeader
    {
        public byte SRR
        {
            get;
            internal set;
        }
        public byte FPC
        {
            get;
            internal set;
        }
        public byte ActualMsPowerLevel
        {
            get;
            internal set;
        }
        public byte ActualTimingAdvance
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            cursor.Move(1);


            SRR = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            FPC = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            ActualMsPowerLevel = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);


            ActualTimingAdvance = frame.Data.ToByteBigEndian(cursor);


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_NotFormatI
    {
        public byte bit1
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatS Optionalfs
        {
            get;
            internal set;
        }
        public IeLayer2ControlField_FormatU Optionalfu
        {
            get;
            internal set;
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCMD
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRSP
        {

            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
   

            }
        }
        public TagCMD OptionalCMD
        {
            get;
            internal set;
        }
        public TagRSP OptionalRSP
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte C_R)
        {




            bit1 = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);

            if (bit1 == 0)
            {
                IeLayer2ControlField_FormatS IEfs = new IeLayer2ControlField_FormatS();
                IEfs.Decode(frame, cursor, context, C_R);
                Optionalfs = IEfs;

            }
            else
            {
                IeLayer2ControlField_FormatU IEfu = new IeLayer2ControlField_FormatU();
                IEfu.Decode(frame, cursor, context, C_R);
                Optionalfu = IEfu;

            }



            if ((context.Direction == MessageDirection.up && C_R == 0) || (context.Direction == MessageDirection.down && C_R == 1))
            {

                TagCMD IECMD = new TagCMD();
                IECMD.Decode(frame, cursor, context);
                OptionalCMD = IECMD;

            }
            else
            {

                TagRSP IERSP = new TagRSP();
                IERSP.Decode(frame, cursor, context);
                OptionalRSP = IERSP;

            }


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer1SacchDownlinkHeader
    {
        public byte SRO
        {
            get;
            internal set;
        }
        public byte FPC_EPC
        {
            get;
            internal set;
        }
        public byte OrderedMsPowerLevel
        {
            get;
            internal set;
        }
        public byte OrderedTimingAdvance
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            cursor.Move(1);


            SRO = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            FPC_EPC = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            OrderedMsPowerLevel = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);


            OrderedTimingAdvance = frame.Data.ToByteBigEndian(cursor);


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField_FormatI
    {
        public byte N_S
        {
            get;
            internal set;
        }
        public byte P
        {
            get;
            internal set;
        }
        public byte N_R
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            N_S = (byte)frame.Data.ToUInt32RightAligned(cursor, 3);


            P = (byte)frame.Data.ToUInt32RightAligned(cursor, 1);


            N_R = (byte)frame.Data.ToUInt32RightAligned(cursor, 3);


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2AddressField
    {
        public byte spare
        {
            get;
            internal set;
        }
        public byte LPD
        {
            get;
            internal set;
        }
        public byte SAPI
        {
            get;
            internal set;
        }
        public byte C_R
        {
            get;
            internal set;
        }
        public byte EA
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            spare = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            LPD = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);


            SAPI = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);


            C_R = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            EA = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer1SacchHeader
    {
        public IeLayer1SacchHeader()
        {
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUL
        {
            public IeLayer1SacchUplinkHeader layer1Header
            {
                get;
                internal set;
            }
            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {




                IeLayer1SacchUplinkHeader Layer1Uplink = new IeLayer1SacchUplinkHeader();
                Layer1Uplink.Decode(frame, cursor, context);
                layer1Header = Layer1Uplink;

   

            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDL
        {
            public IeLayer1SacchDownlinkHeader layer1Header
            {
                get;
                internal set;
            }
            public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {




                IeLayer1SacchDownlinkHeader Layer1Downlink = new IeLayer1SacchDownlinkHeader();
                Layer1Downlink.Decode(frame, cursor, context);
                layer1Header = Layer1Downlink;

   

            }
        }
        public TagUL OptionalUL
        {
            get;
            internal set;
        }
        public TagDL OptionalDL
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            if (context.Direction == MessageDirection.up)
            {

                TagUL IEUL = new TagUL();
                IEUL.Decode(frame, cursor, context);
                OptionalUL = IEUL;

            }
            else
            {

                TagDL IEDL = new TagDL();
                IEDL.Decode(frame, cursor, context);
                OptionalDL = IEDL;

            }


        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLLC_Header_SFrame
    {
        public byte AckRequest
        {
            get;
            internal set;
        }
        public byte spare1
        {
            get;
            internal set;
        }
        public ushort ReceiveSeqNumber
        {
            get;
            internal set;
        }
        public byte SupervisoryFunction
        {
            get;
            internal set;
        }
        public void Decode(TDM.DataFrame frame, TDM.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {


            AckRequest = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);


            spare1 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);


            ReceiveSeqNumber = (ushort)frame.Data.ToUInt32BigEndian(cursor, 9);


            SupervisoryFunction = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);


        }
    }
    #endregion
}
