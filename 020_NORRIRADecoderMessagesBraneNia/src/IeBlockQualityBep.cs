using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    /// IeBlockQualityBep
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityBep
    {
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class BepArrayElement
        {
            private byte m_BEP_CV;
            public byte BEP_CV
            {
                get { return m_BEP_CV; }
                internal set { m_BEP_CV = value; }
            }

            private byte m_BEP_MEAN;
            /// <summary>
            /// Gaussian Minimum Shift Keying (GMSK), ranges from 0 to 42.5 dB
        /// (calculated by rounding down measurement reports from mobile station)
            /// </summary>
            public byte BEP_MEAN
            {
                get { return m_BEP_MEAN; }
                internal set { m_BEP_MEAN = value; }
            }

            /// <summary>
            /// Decodes BepArrayElement
            /// </summary>
            /// <param name="frame">The frame being decoded.</param>
            /// <param name="cursor">The cursor pointing to the current decoding position.</param>
            /// <param name="context">A DecoderContext for passing contextual information.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BEP_CV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                BEP_MEAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityBep.BepArrayElement> m_bepArray;
        private byte m_Length;
        /// <summary>
        /// Length of BEP information
        /// </summary>
        public byte Length
        {
            get { return m_Length; }
            internal set { m_Length = value; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityBep.BepArrayElement> BepArray
        {
            get
            {
                if (m_bepArray == null)
                    m_bepArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityBep.BepArrayElement>(new System.Collections.Generic.List<IeBlockQualityBep.BepArrayElement>());
                return m_bepArray;
            }
            internal set { m_bepArray = value; }
        }

        /// <summary>
        /// Decodes IeBlockQualityBep
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">The cursor pointing to the current decoding position.</param>
        /// <param name="context">A DecoderContext for passing contextual information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<IeBlockQualityBep.BepArrayElement> temp = new System.Collections.Generic.List<IeBlockQualityBep.BepArrayElement>(24);
            for(int i = 0; i < 24; i++)
            {
                IeBlockQualityBep.BepArrayElement element = new IeBlockQualityBep.BepArrayElement();
                element.Decode(frame, cursor, context);
                temp.Add(element);
            }
            BepArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityBep.BepArrayElement>(temp);
        }
    }
}
