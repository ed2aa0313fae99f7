using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// The AAS_DL_IE is the downlink AAS control structure, which allows mobile stations to perform downlink adaptive beamforming and adaptive modulation and to
    /// monitor performance.
    /// </summary>
    /// <remarks>
    /// Corresponds to Table 561 of IEEE Std 802.16.
    /// </remarks>
    [Serializable()][GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeDlMapAasDlIe
    {
        #region //MESSAGE ELEMENTS

        /// <value>
        /// Valid values: 13
        /// </value>
        public UInt16 Diuc
        {
          get
          {
            return bge;
          }

          internal set
          {
            bge = value;
          }

        }

        /// <value>
        /// Valid values: 4
        /// </value>
        public UInt16 ExtendedDiuc
        {
          get
          {
            return bgf;
          }

          internal set
          {
            bgf = value;
          }

        }

        /// <summary>
        /// Number of bytes in the IE.
        /// </summary>
        public UInt16 Length
        {
          get
          {
            return bgg;
          }

          internal set
          {
            bgg = value;
          }

        }

        /// <summary>
        /// OFDMA Symbol Offset. Absent for AAS BE region.
        /// </summary>
        public UInt16 OfdmaSymbolOffset
        {
          get
          {
            return bgh;
          }

          internal set
          {
            bgh = value;
          }

        }

        /// <summary>
        /// Indicates which of the downlink permutation types, if any, is applicable
        /// to the regular data region in the downlink subframe used.
        /// </summary>
        /// <value>
        /// Valid values: Grid [0, 7]
        /// </value>
        public IePermutationType3Bits Permutation
        {
          get
          {
            return bgi;
          }

          internal set
          {
            bgi = value;
          }

        }

        /// <summary>
        /// The value of the DL_PermBase used in the DL frame period starting with the permutation
        /// defined in Permutation.
        /// </summary>
        public UInt16 DlPermBase
        {
          get
          {
            return bgj;
          }

          internal set
          {
            bgj = value;
          }

        }

        /// <summary>
        /// Indicates any changes in downlink preamble.
        /// </summary>
        /// <value>
        /// Valid values: Bin {0}
        /// </value>
        public UInt16 DlPreambleConfig
        {
          get
          {
            return bgk;
          }

          internal set
          {
            bgk = value;
          }

        }

        /// <summary>
        /// If 1, indicates that the preamble is time-shifted; 0 indicates base preamble alignment.
        /// </summary>
        /// <value>
        /// Valid values: Bin {0}
        /// </value>
        public byte TimeShiftedPreamble
        {
          get
          {
            return bgl;
          }

          internal set
          {
            bgl = value;
          }

        }

        /// <summary>
        /// Segment to which the subsequent PRBS_ID field applies.
        /// </summary>
        public UInt16 PrbsId
        {
          get
          {
            return bgm;
          }

          internal set
          {
            bgm = value;
          }

        }

        /// <summary>
        /// The receive Tx diversity scheme that is used by the MS when the MS has more receive antennas than the BS has Tx antennas.
        /// </summary>
        /// <value>
        /// Valid values: Grid (s)
        /// </value>
        public byte DiversitySupported
        {
          get
          {
            return bgn;
          }

          internal set
          {
            bgn = value;
          }

        }

        private UInt16 bge;
        private UInt16 bgf;
        private UInt16 bgg;
        private UInt16 bgh;
        private IePermutationType3Bits bgi;
        private UInt16 bgj;
        private UInt16 bgk;
        private byte bgl;
        private UInt16 bgm;
        private byte bgn;

        #endregion

        /// <summary> Decodes message upon iap request. </summary>
        public void Decode
        (NORRIRA.DataModel.DataFrame frame,
         Cursor cursor,
         NORRIRA.Decoder.Framework.DecoderContext context )
        {

                Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                IePermutationType3Bits permutation = new IePermutationType3Bits();
                permutation.Decode(frame, cursor, context);
                Permutation = permutation;

                DlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                DlPreambleConfig = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                TimeShiftedPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);                      

                PrbsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                DiversitySupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);                      

    }

    }
}
