using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IeLteMeasurementEnable : Object
    {
        #region Protected Members
        private Byte enableSch;
        private Byte enableBchRssi;
        private Byte enableRs;
        private Byte enableCinr;
        private Byte enableCfo;
        private Byte enableBchDecode;

        #endregion


        #region Public Properties

        public Byte EnableSch
        {
            get
            {
                return enableSch;
            }
            internal set
            {
                enableSch = value;
            }
        }

        public Byte EnableBchRssi
        {
            get
            {
                return enableBchRssi;
            }
            internal set
            {
                enableBchRssi = value;
            }
        }

        public Byte EnableRs
        {
            get
            {
                return enableRs;
            }
            internal set
            {
                enableRs = value;
            }
        }
        
        public Byte EnableCinr
        {
            get
            {
                return enableCinr;
            }
            internal set
            {
                enableCinr = value;
            }
        }

        public Byte EnableCfo
        {
            get
            {
                return enableCfo;
            }
            internal set
            {
                enableCfo = value;
            }
        }

        public Byte EnableBchDecode
        {
            get
            {
                return enableBchDecode;
            }
            internal set
            {
                enableBchDecode = value;
            }
        }
        #endregion


        #region Public method

        /// <summary>
        /// Decode the an item using the supplied context.
        /// The Cursor Offset points to the caller's next item.
        /// </summary>
        /// <param name="frame">The data to search through</param>
        /// <param name="cursor">A position marker to keep track as sub-items are decoded</param>
        /// <param name="context">Supplies the context that a specific implementation of a decoder can use to track the decoding process.</param>
        /// <remarks>
        /// The decoding process is a collaboration between the caller and decodee.
        /// Specifically the caller is to ensure it has all the bytes it needs to perform the decode.
        /// The decodee is not to over-read.
        /// Or stated differently: the decodee can under-read.
        /// For example, if a the caller believes a sub-item has a defined length, it will the number
        /// of frame bytes to the length and provide a disposable cursor to the sub-item with the supplier
        /// frame bytes.
        /// If the sub-item decoded uses less bytes then the caller believes, the caller will ignore
        /// the remaining bytes.
        /// However the sub-item must not decode using more bytes then the caller believes.
        /// Therefore the caller must know the bounds of the sub-item it is calling Decode on.
        /// Failing to understand these bounds will result in unpredictable results.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EnableSch = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableBchRssi = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableRs = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableCinr = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableCfo = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableBchDecode = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion

        #region Constructors
        public IeLteMeasurementEnable()
        {
        }
        #endregion

    }
    #pragma warning restore 1591
}
