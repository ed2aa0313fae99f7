using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEgprsBepLinkQualityMeasurements
    {
        /// <summary>
        /// Gets the OptionalGMSK value.
        /// </summary>
        public TagGMSK OptionalGMSK { get; internal set; }

        /// <summary>
        /// Gets the OptionalEIGHTPSK value.
        /// </summary>
        public TagEIGHTPSK OptionalEIGHTPSK { get; internal set; }

        /// <summary>
        /// Decode the IeEgprsBepLinkQualityMeasurements instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                TagGMSK tmpOptionalGMSK = new TagGMSK();
                tmpOptionalGMSK.Decode(frame, cursor, context);
                this.OptionalGMSK = tmpOptionalGMSK;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                TagEIGHTPSK tmpOptionalEIGHTPSK = new TagEIGHTPSK();
                tmpOptionalEIGHTPSK.Decode(frame, cursor, context);
                this.OptionalEIGHTPSK = tmpOptionalEIGHTPSK;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagGMSK
        {
            /// <summary>
            /// Gets the GMSK_MEAN_BEP value.
            /// </summary>
            public byte GMSK_MEAN_BEP { get; internal set; }

            /// <summary>
            /// Gets the GMSK_CV_BEP value.
            /// </summary>
            public byte GMSK_CV_BEP { get; internal set; }

            /// <summary>
            /// Decode the TagGMSK instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GMSK_MEAN_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.GMSK_CV_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagEIGHTPSK
        {
            /// <summary>
            /// Gets the EIGHTPSK_MEAN_BEP value.
            /// </summary>
            public byte EIGHTPSK_MEAN_BEP { get; internal set; }

            /// <summary>
            /// Gets the EIGHTPSK_CV_BEP value.
            /// </summary>
            public byte EIGHTPSK_CV_BEP { get; internal set; }

            /// <summary>
            /// Decode the TagEIGHTPSK instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.EIGHTPSK_MEAN_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.EIGHTPSK_CV_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

    }
}
