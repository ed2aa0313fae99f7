using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)65356)]
    [System.ComponentModel.DisplayName("Cell Quality Info")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(769, typeof(HiSiliconReportedDataMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class HiSiliconCellQualityInfo : HiSiliconReportedDataMessage
    {
        private NORRIRA.Business.EpsRsrp rsrpRx0;
        private NORRIRA.Business.EpsRsrp rsrpRx1;
        private uint bit;
        private short biu;
        private short biv;
        private short biw;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfo));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfo(identity, data);
        }

        protected HiSiliconCellQualityInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public uint MessageId
        {
            get
            {
                return bit;
            }

            internal set
            {
                bit = value;
            }
        }

        public short RawCrsRx0Rsrp
        {
            get
            {
                return biu;
            }

            internal set
            {
                biu = value;
            }
        }

        public short RawCrsRx1Rsrp
        {
            get
            {
                return biv;
            }

            internal set
            {
                biv = value;
            }
        }

        public short RawCrsAvgSinr
        {
            get
            {
                return biw;
            }

            internal set
            {
                biw = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RawCrsRx0Rsrp = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (RawCrsRx0Rsrp < -140 || RawCrsRx0Rsrp > 25)
            {
                context.AddRangeFaultWarning(EMPSSort16.DecString("7ec3023c0f5cb56e4555323d2e71938a05601fa7465ac5d9a876253ac93ac7d0f636c576systm6b3bea"), (object)RawCrsRx0Rsrp, EMPSSort16.DecString("e8deebe8c4c2dede"), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            RawCrsRx1Rsrp = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (RawCrsRx1Rsrp < -140 || RawCrsRx1Rsrp > 25)
            {
                context.AddRangeFaultWarning(EMPSSort16.DecString("d0c3c2dcf0f0cf68e0f1d8dcebf2d1e1ddf1df49c9f6f367e9ededa1f2c0e1eb4eead8f634f1d5edf9dcdcffefd9e0e2c9d0f7effc68f5dedf9bc8cceec6de97cbcc78d3baed01"), (object)RawCrsRx1Rsrp, EMPSSort16.DecString("e8deebe8c4c2dede"), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            RawCrsAvgSinr = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (RawCrsAvgSinr < -320 || RawCrsAvgSinr > 800)
            {
                context.AddRangeFaultWarning(EMPSSort16.DecString("be8c4e530e5aaceaa97780f6408c09bab7f2862937d053456c945f86c70694f23c700dconfiguationb677b0"), (object)RawCrsAvgSinr, EMPSSort16.DecString("88b7e5cdcba3c8c6"), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            cursor.Move(16);
            cursor.Move(16);
            cursor.Move(16);
            cursor.Move(16);
            cursor.Move(16);
            cursor.Move(16);
            cursor.Move(16);
        }

        public NORRIRA.Business.EpsRsrp Rx0Rsrp
        {
            get
            {
                NORRIRA.Business.EpsRsrp rsrp = rsrpRx0;
                if (rsrp == null)
                {
                    rsrp = rsrpRx0 = new NORRIRA.Business.EpsRsrp(RawCrsRx0Rsrp);
                }

                return rsrp;
            }
        }

        public NORRIRA.Business.EpsRsrp Rx1Rsrp
        {
            get
            {
                NORRIRA.Business.EpsRsrp rsrp = rsrpRx1;
                if (rsrp == null)
                {
                    rsrp = rsrpRx1 = new NORRIRA.Business.EpsRsrp(RawCrsRx1Rsrp);
                }

                return rsrp;
            }
        }

        public double AverageSinr
        {
            get
            {
                return RawCrsAvgSinr / 4.0;
            }
        }
    }
}
