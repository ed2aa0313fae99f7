using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IeRsMeasurementData : Object
    {
        #region Protected Members
        private IeFloat32Bits rsRp;
        private IeFloat32Bits rsRq;
        private IeFloat32Bits rsCinr;
        private IeFloat32Bits carrierRssi;
        #endregion


        #region Public Properties

        public IeFloat32Bits RsRp
        {
            get
            {
                return rsRp;
            }
            internal set
            {
                rsRp = value;
            }
        }

        public IeFloat32Bits RsRq
        {
            get
            {
                return rsRq;
            }
            internal set
            {
                rsRq = value;
            }
        }


        public IeFloat32Bits RsCinr
        {
            get
            {
                return rsCinr;
            }
            internal set
            {
                rsCinr = value;
            }
        }


        public IeFloat32Bits CarrierRssi
        {
            get
            {
                return carrierRssi;
            }
            internal set
            {
                carrierRssi = value;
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
            {
                IeFloat32Bits ieFloat32Bits = new IeFloat32Bits();
                ieFloat32Bits.Decode(frame, cursor, context);
                RsRp = ieFloat32Bits;
            }

            {
                IeFloat32Bits ieFloat32Bits = new IeFloat32Bits();
                ieFloat32Bits.Decode(frame, cursor, context);
                RsRq = ieFloat32Bits;
            }

            {
                IeFloat32Bits ieFloat32Bits = new IeFloat32Bits();
                ieFloat32Bits.Decode(frame, cursor, context);
                RsCinr = ieFloat32Bits;
            }

            {
                IeFloat32Bits ieFloat32Bits = new IeFloat32Bits();
                ieFloat32Bits.Decode(frame, cursor, context);
                CarrierRssi = ieFloat32Bits;
            }

        }
        #endregion

        #region Constructors
        public IeRsMeasurementData()
        {
        }
        #endregion

    }
    #pragma warning restore 1591
}
