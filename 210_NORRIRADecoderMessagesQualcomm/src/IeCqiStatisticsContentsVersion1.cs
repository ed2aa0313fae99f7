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
    public class IeCqiStatisticsContentsVersion1
    {
        ushort m_numSubFrames;
        byte m_primaryCarrierFramesPresent;
        byte m_secondaryCarrierFramesPresent;
        ReadOnlyCollection<IeCqiSubFrameEdition2> m_optionalPrimaryCqiSubFrames;
        ReadOnlyCollection<IeCqiSubFrameEdition2> m_optionalSecondaryCqiSubFrames;

        public ushort NumSubFrames
        {
            get { return m_numSubFrames; }
            internal set { m_numSubFrames = value; }
        }

        public byte PrimaryCarrierFramesPresent
        {
            get { return m_primaryCarrierFramesPresent; }
            internal set { m_primaryCarrierFramesPresent = value; }
        }

        public byte SecondaryCarrierFramesPresent
        {
            get { return m_secondaryCarrierFramesPresent; }
            internal set { m_secondaryCarrierFramesPresent = value; }
        }

        public ReadOnlyCollection<IeCqiSubFrameEdition2> OptionalPrimaryCqiSubFrames
        {
            get { return m_optionalPrimaryCqiSubFrames; }
            internal set { m_optionalPrimaryCqiSubFrames = value; }
        }

        public ReadOnlyCollection<IeCqiSubFrameEdition2> OptionalSecondaryCqiSubFrames
        {
            get { return m_optionalSecondaryCqiSubFrames; }
            internal set { m_optionalSecondaryCqiSubFrames = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            Cursor cursor2 = new ReverseCursor(16, true);
            array[0] = (byte)((num >> 8) & 255);
            array[1] = (byte)(num & 255);
            NumSubFrames = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 11);
            PrimaryCarrierFramesPresent = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 1);
            SecondaryCarrierFramesPresent = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 1);
            cursor2.Move(3);
            if (PrimaryCarrierFramesPresent == (byte)1)
            {
                var list = new System.Collections.Generic.List<IeCqiSubFrameEdition2>(31);
                for (int i = 0; i < 31; i++)
                {
                    IeCqiSubFrameEdition2 subFrame = new IeCqiSubFrameEdition2();
                    subFrame.Decode(frame, cursor, context);
                    list.Add(subFrame);
                }
                OptionalPrimaryCqiSubFrames = new ReadOnlyCollection<IeCqiSubFrameEdition2>(list);
            }
            if (SecondaryCarrierFramesPresent == (byte)1)
            {
                var list = new System.Collections.Generic.List<IeCqiSubFrameEdition2>(31);
                for (int i = 0; i < 31; i++)
                {
                    IeCqiSubFrameEdition2 subFrame = new IeCqiSubFrameEdition2();
                    subFrame.Decode(frame, cursor, context);
                    list.Add(subFrame);
                }
                OptionalSecondaryCqiSubFrames = new ReadOnlyCollection<IeCqiSubFrameEdition2>(list);
            }
        }
    }

}
