using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;

#pragma warning disable 162, 219, 414
namespace NORRIRA.Decoder.Messages.Cdma
{
    #region IeEV_DO_TrafficChannelAssignment
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEV_DO_TrafficChannelAssignment
    {
        #region Property M_numPilots_ARRAY

        /// <summary>
        /// NumPilots_ARRAY readonly list accessor for private member <see cref="m_numPilots_ARRAY "/>
        /// </summary>
        private ReadOnlyCollection<NumPilots_ARRAYElement> m_numPilots_ARRAY = null;

        #endregion Property M_numPilots_ARRAY

        #region Property MessageSequence

        /// <summary>
        /// MessageSequence private member data variable
        /// </summary>
        private byte dzd;
        /// <summary>
        /// Gets the value of the MessageSequence
        /// </summary>
        public byte MessageSequence
        {
            get
            {
                return dzd;
            }
            internal set
            {
                dzd = value;
            }
        }

        #endregion Property MessageSequence
        #region Property ChannelIncluded

        /// <summary>
        /// ChannelIncluded private member data variable
        /// </summary>
        private byte dze;
        /// <summary>
        /// Gets the value of the ChannelIncluded
        /// </summary>
        public byte ChannelIncluded
        {
            get
            {
                return dze;
            }
            internal set
            {
                dze = value;
            }
        }

        #endregion Property ChannelIncluded
        #region Property OptionalINCL_ChannelIncluded2

        /// <summary>
        /// OptionalINCL_ChannelIncluded2 private member data variable
        /// </summary>
        private TagINCL_ChannelIncluded2 dzf;
        /// <summary>
        /// Gets the value of the OptionalINCL_ChannelIncluded2
        /// </summary>
        public TagINCL_ChannelIncluded2 OptionalINCL_ChannelIncluded2
        {
            get
            {
                return dzf;
            }
            internal set
            {
                dzf = value;
            }
        }

        #endregion Property OptionalINCL_ChannelIncluded2
        #region Property FrameOffset

        /// <summary>
        /// FrameOffset private member data variable
        /// </summary>
        private byte dzg;
        /// <summary>
        /// Gets the value of the FrameOffset
        /// </summary>
        public byte FrameOffset
        {
            get
            {
                return dzg;
            }
            internal set
            {
                dzg = value;
            }
        }

        #endregion Property FrameOffset
        #region Property DRCLength

        /// <summary>
        /// DRCLength private member data variable
        /// </summary>
        private byte dzh;
        /// <summary>
        /// Gets the value of the DRCLength
        /// </summary>
        public byte DRCLength
        {
            get
            {
                return dzh;
            }
            internal set
            {
                dzh = value;
            }
        }

        #endregion Property DRCLength
        #region Property DRCChannelGainBase

        /// <summary>
        /// DRCChannelGainBase private member data variable
        /// </summary>
        private sbyte dzi;
        /// <summary>
        /// Gets the value of the DRCChannelGainBase
        /// </summary>
        public sbyte DRCChannelGainBase
        {
            get
            {
                return dzi;
            }
            internal set
            {
                dzi = value;
            }
        }

        #endregion Property DRCChannelGainBase
        #region Property ACKChannelGain

        /// <summary>
        /// ACKChannelGain private member data variable
        /// </summary>
        private sbyte dzj;
        /// <summary>
        /// Gets the value of the ACKChannelGain
        /// </summary>
        public sbyte ACKChannelGain
        {
            get
            {
                return dzj;
            }
            internal set
            {
                dzj = value;
            }
        }

        #endregion Property ACKChannelGain
        #region Property NumPilots

        /// <summary>
        /// NumPilots private member data variable
        /// </summary>
        private byte dzk;
        /// <summary>
        /// Gets the value of the NumPilots
        /// </summary>
        public byte NumPilots
        {
            get
            {
                return dzk;
            }
            internal set
            {
                dzk = value;
            }
        }

        #endregion Property NumPilots
        #region Property NumPilots_ARRAY

        /// <summary>
        /// Gets the value of the NumPilots_ARRAY
        /// </summary>
        public ReadOnlyCollection<NumPilots_ARRAYElement> NumPilots_ARRAY
        {
            get
            {
                if (m_numPilots_ARRAY == null)
                {
                    m_numPilots_ARRAY = new ReadOnlyCollection<NumPilots_ARRAYElement>(new List<NumPilots_ARRAYElement>());
                }
                return m_numPilots_ARRAY;
            }
            internal set
            {
                m_numPilots_ARRAY = value;
            }
        }

        #endregion Property NumPilots_ARRAY
        #region Property OptionalieEV_DO_TrafficChannelAssignment_RevA

        /// <summary>
        /// OptionalieEV_DO_TrafficChannelAssignment_RevA private member data variable
        /// </summary>
        private IeEV_DO_TrafficChannelAssignment_RevA dzl;
        /// <summary>
        /// Gets the value of the OptionalieEV_DO_TrafficChannelAssignment_RevA
        /// </summary>
        public IeEV_DO_TrafficChannelAssignment_RevA OptionalieEV_DO_TrafficChannelAssignment_RevA
        {
            get
            {
                return dzl;
            }
            internal set
            {
                dzl = value;
            }
        }

        #endregion Property OptionalieEV_DO_TrafficChannelAssignment_RevA

        #region Constructor/Destructor

        public IeEV_DO_TrafficChannelAssignment()
        {
        }

        #endregion Constructor/Destructor

        #region Method Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ChannelIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ChannelIncluded == 1)
            {
                TagINCL_ChannelIncluded2 optionalINCL_ChannelIncluded2 = new TagINCL_ChannelIncluded2();
                optionalINCL_ChannelIncluded2.Decode(frame, cursor, context);
                OptionalINCL_ChannelIncluded2 = optionalINCL_ChannelIncluded2;
            }
            FrameOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            DRCLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            DRCChannelGainBase = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
            if (DRCChannelGainBase < -18 || DRCChannelGainBase > 12)
            {
                context.AddRangeFaultWarning("DRCChannelGainBase", DRCChannelGainBase, "Out of range", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }
            ACKChannelGain = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
            if (ACKChannelGain < -6 || ACKChannelGain > 12)
            {
                context.AddRangeFaultWarning("ACKChannelGain", ACKChannelGain, "Out of range", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }
            NumPilots = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if(NumPilots > 16)
            {
                context.AddRangeFaultWarning("NumPilots", NumPilots, "Out of range", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            List<NumPilots_ARRAYElement> NumPilots_ARRAY_l;
            int NumPilots_ARRAYIdx;
            int iNumPilots_ARRAYToDecode;
            if(NumPilots > 16)
            {
                iNumPilots_ARRAYToDecode = 16;
            }
            else
            {
                iNumPilots_ARRAYToDecode = NumPilots;
            }
            NumPilots_ARRAY_l = new List<NumPilots_ARRAYElement>(iNumPilots_ARRAYToDecode);
            for (NumPilots_ARRAYIdx = 0; NumPilots_ARRAYIdx < iNumPilots_ARRAYToDecode; NumPilots_ARRAYIdx++)
            {
                NumPilots_ARRAYElement NumPilots_ARRAYElementVariable = new NumPilots_ARRAYElement();
                NumPilots_ARRAYElementVariable.Decode(frame, cursor, context);
                NumPilots_ARRAY_l.Add(NumPilots_ARRAYElementVariable);
            }
            NumPilots_ARRAY = new ReadOnlyCollection<NumPilots_ARRAYElement>(NumPilots_ARRAY_l);
            if(cursor.BitsLeft >= 1)
            {
                IeEV_DO_TrafficChannelAssignment_RevA ieEV_DO_TrafficChannelAssignment_RevA = new IeEV_DO_TrafficChannelAssignment_RevA();
                ieEV_DO_TrafficChannelAssignment_RevA.Decode(frame, cursor, context, this);
                OptionalieEV_DO_TrafficChannelAssignment_RevA = ieEV_DO_TrafficChannelAssignment_RevA;
            }
        }

        #endregion Method Decode
        #region class TagINCL_ChannelIncluded2
        /// <summary>
        /// TagINCL_ChannelIncluded2
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ChannelIncluded2
        {
            #region Property Channel

            /// <summary>
            /// Channel private member data variable
            /// </summary>
            private IeChannelRecord dzm;
            /// <summary>
            /// Gets the value of the Channel
            /// </summary>
            public IeChannelRecord Channel
            {
                get
                {
                    return dzm;
                }
                internal set
                {
                    dzm = value;
                }
            }

            #endregion Property Channel

            #region Method Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeChannelRecord Channel_l = new IeChannelRecord();
                Channel_l.Decode(frame, cursor, context);
                Channel = Channel_l;
            }

            #endregion Method Decode
        }

        #endregion INCL_ChannelIncluded2
        #region class NumPilots_ARRAYElement
        /// <summary>
        /// NumPilots_ARRAYElement
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NumPilots_ARRAYElement
        {
            #region Property PilotPN

            /// <summary>
            /// PilotPN private member data variable
            /// </summary>
            private ushort dzn;
            /// <summary>
            /// Gets the value of the PilotPN
            /// </summary>
            public ushort PilotPN
            {
                get
                {
                    return dzn;
                }
                internal set
                {
                    dzn = value;
                }
            }

            #endregion Property PilotPN
            #region Property SofterHandoff

            /// <summary>
            /// SofterHandoff private member data variable
            /// </summary>
            private byte dzo;
            /// <summary>
            /// Gets the value of the SofterHandoff
            /// </summary>
            public byte SofterHandoff
            {
                get
                {
                    return dzo;
                }
                internal set
                {
                    dzo = value;
                }
            }

            #endregion Property SofterHandoff
            #region Property MACIndexLSBs

            /// <summary>
            /// MACIndexLSBs private member data variable
            /// </summary>
            private byte dzp;
            /// <summary>
            /// Gets the value of the MACIndexLSBs
            /// </summary>
            public byte MACIndexLSBs
            {
                get
                {
                    return dzp;
                }
                internal set
                {
                    dzp = value;
                }
            }

            #endregion Property MACIndexLSBs
            #region Property DRCCover

            /// <summary>
            /// DRCCover private member data variable
            /// </summary>
            private byte dzq;
            /// <summary>
            /// Gets the value of the DRCCover
            /// </summary>
            public byte DRCCover
            {
                get
                {
                    return dzq;
                }
                internal set
                {
                    dzq = value;
                }
            }

            #endregion Property DRCCover
            #region Property RABLength

            /// <summary>
            /// RABLength private member data variable
            /// </summary>
            private byte dzr;
            /// <summary>
            /// Gets the value of the RABLength
            /// </summary>
            public byte RABLength
            {
                get
                {
                    return dzr;
                }
                internal set
                {
                    dzr = value;
                }
            }

            #endregion Property RABLength
            #region Property RABOffset

            /// <summary>
            /// RABOffset private member data variable
            /// </summary>
            private byte dzs;
            /// <summary>
            /// Gets the value of the RABOffset
            /// </summary>
            public byte RABOffset
            {
                get
                {
                    return dzs;
                }
                internal set
                {
                    dzs = value;
                }
            }

            #endregion Property RABOffset

            #region Constructor/Destructor

            public NumPilots_ARRAYElement()
            {
            }

            #endregion Constructor/Destructor

            #region Method Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PilotPN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                SofterHandoff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                MACIndexLSBs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                DRCCover = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                RABLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                RABOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }

            #endregion Method Decode
        }

        #endregion NumPilots_ARRAYElement
    }

    #endregion IeEV_DO_TrafficChannelAssignment
}
#pragma warning restore 162, 219, 414
