using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCqiStatisticsContentsVersion2
    {
        ReadOnlyCollection<CarrierInfoElement> m_carrierInfo;
        ushort m_numSubFrames;
        byte m_numCarriers;

        public ushort NumSubFrames
        {
            get { return m_numSubFrames; }
            internal set { m_numSubFrames = value; }
        }

        public byte NumCarriers
        {
            get { return m_numCarriers; }
            internal set { m_numCarriers = value; }
        }

        public ReadOnlyCollection<CarrierInfoElement> CarrierInfo
        {
            get
            {
                if (m_carrierInfo == null)
                {
                    m_carrierInfo = new ReadOnlyCollection<CarrierInfoElement>(new List<CarrierInfoElement>());
                }
                return m_carrierInfo;
            }
            internal set { m_carrierInfo = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            Cursor cursor2 = new ReverseCursor(16, true);
            array[0] = (byte)((num >> 8) & 255);
            array[1] = (byte)(num & 255);
            NumSubFrames = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 11);
            NumCarriers = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 2);
            cursor2.Move(3);
            var list = new List<CarrierInfoElement>(NumCarriers > 4 ? 4 : NumCarriers);
            for (int i = 0; i < NumCarriers; i++)
            {
                if(i>=4)
                {
                    break;
                }
                var ie = new IeCqiStatisticsContentsVersion2.CarrierInfoElement();
                ie.Decode(frame, cursor, context); ;
                list.Add(ie);
            }
            CarrierInfo = new ReadOnlyCollection<CarrierInfoElement>(list);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CarrierInfoElement
        {
            ReadOnlyCollection<CqiSubFramesElement> m_cqiSubFrames;

            public ReadOnlyCollection<CqiSubFramesElement> CqiSubFrames
            {
                get
                {
                    if (m_cqiSubFrames == null)
                    {
                        m_cqiSubFrames = new ReadOnlyCollection<CqiSubFramesElement>(new List<CqiSubFramesElement>());
                    }
                    return m_cqiSubFrames;
                }
                internal set { m_cqiSubFrames = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var list = new System.Collections.Generic.List<CqiSubFramesElement>(31);
                int i = 0;
                while (i < 31)
                {
                    CqiSubFramesElement element = new IeCqiStatisticsContentsVersion2.CarrierInfoElement.CqiSubFramesElement();
                    element.Decode(frame, cursor, context); ;
                    list.Add(element);
                    i++;
                }
                CqiSubFrames = new ReadOnlyCollection<CqiSubFramesElement>(list);
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class CqiSubFramesElement
            {
                IeCqiSubFrameEdition2 m_optionaltheFrame;

                public IeCqiSubFrameEdition2 OptionaltheFrame
                {
                    get { return m_optionaltheFrame; }
                    internal set { m_optionaltheFrame = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (cursor.BitsLeft >= 48)
                    {
                        IeCqiSubFrameEdition2 subFrame = new IeCqiSubFrameEdition2();
                        subFrame.Decode(frame, cursor, context);
                        OptionaltheFrame = subFrame;
                    }
                }
            }
        }
    }

}
