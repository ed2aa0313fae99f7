using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFingerInfoTaPathVer2
    {
        #region private fields

        private int mip;

        private uint miq;

        private ushort mir;

        private TagNORMAL mis;

        private TagNEIGHBOR_PATH mit;

        private byte miu;

        private byte miv;

        private byte miw;

        private ushort mix;

        private byte miy;

        private byte miz;

        #endregion

        public int PathEnr_x100dB
        {
            get
            {
                return mip;
            }

            internal set
            {
                mip = value;
            }
        }

        public uint PnPosPath
        {
            get
            {
                return miq;
            }

            internal set
            {
                miq = value;
            }
        }

        public ushort P_CpichPsc
        {
            get
            {
                return mir;
            }

            internal set
            {
                mir = value;
            }
        }

        public TagNORMAL OptionalNORMAL
        {
            get
            {
                return mis;
            }

            internal set
            {
                mis = value;
            }
        }

        public TagNEIGHBOR_PATH OptionalNEIGHBOR_PATH
        {
            get
            {
                return mit;
            }

            internal set
            {
                mit = value;
            }
        }

        public byte S_CpichSsc
        {
            get
            {
                return miu;
            }

            internal set
            {
                miu = value;
            }
        }

        public byte FingChanCodeIdx
        {
            get
            {
                return miv;
            }

            internal set
            {
                miv = value;
            }
        }

        public byte FingIdx
        {
            get
            {
                return miw;
            }

            internal set
            {
                miw = value;
            }
        }

        public ushort CohIntLenght
        {
            get
            {
                return mix;
            }

            internal set
            {
                mix = value;
            }
        }

        public byte NonCohIntLenght
        {
            get
            {
                return miy;
            }

            internal set
            {
                miy = value;
            }
        }

        public byte VirtualPath
        {
            get
            {
                return miz;
            }

            internal set
            {
                miz = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint logCode, uint pathType)
        {
            this.PathEnr_x100dB = (int)DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

            this.PnPosPath = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.P_CpichPsc = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.P_CpichPsc < 0 || this.P_CpichPsc > 511)
            {
                context.AddRangeFaultWarning("Ssc", this.P_CpichPsc, "bits", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }

            if (pathType == 0)
            {
                TagNORMAL normal = new TagNORMAL();
                normal.Decode(frame, cursor, context);
                this.OptionalNORMAL = normal;
            }
            else
            {
                TagNEIGHBOR_PATH neighbor_PATH = new TagNEIGHBOR_PATH();
                neighbor_PATH.Decode(frame, cursor, context);
                this.OptionalNEIGHBOR_PATH = neighbor_PATH;
            }

            this.S_CpichSsc = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.S_CpichSsc < 0 || this.S_CpichSsc > 15)
            {
                context.AddRangeFaultWarning("Ucell", this.S_CpichSsc, "bits", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.FingChanCodeIdx = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            this.FingIdx = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            this.CohIntLenght = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NonCohIntLenght = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.VirtualPath = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            this.PathEnr_x100dB = DecibelConverter.ConvertSearchEnergyToDecibelx100(this.PathEnr_x100dB, this.CohIntLenght, this.NonCohIntLenght);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNORMAL
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(8);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNEIGHBOR_PATH
        {
            #region private fields
            private byte mja;
            #endregion

            public byte S_CpichPsc
            {
                get
                {
                    return mja;
                }

                internal set
                {
                    mja = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.S_CpichPsc = (byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (this.S_CpichPsc > 15)
                {
                    context.AddRangeFaultWarning("TotalPromis", this.S_CpichPsc, "bits", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
            }
        }
    }
}
