using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region IeBlockQualityPdchDlBase
    /*
       Block quality PDCH DL IE with Block quality PDCH DL base
    --------------------------------------------------------------------------*/

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityPdchDlBase
    {
        private byte _length;               // 8
        private IeTimeSlotModeWithoutModulation _TimeslotMode;
        private TagPTCCH_BLOCK_INCLUDED _PTCCH_BLOCK_INCLUDED;      //Optional
        private System.Collections.ObjectModel.ReadOnlyCollection<blockElement> _block;                   //Optional
        public byte Length
        {
            get
            {
                return this._length;
            }

            internal set
            {
                this._length = value;
            }
        }
        public IeTimeSlotModeWithoutModulation TimeslotMode
        {
            get
            {
                return this._TimeslotMode;
            }

            internal set
            {
                this._TimeslotMode = value;
            }
        }
        public TagPTCCH_BLOCK_INCLUDED OptionalPTCCH_BLOCK_INCLUDED
        {
            get
            {
                return this._PTCCH_BLOCK_INCLUDED;
            }

            internal set
            {
                this._PTCCH_BLOCK_INCLUDED = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<blockElement> Optionalblock
        {
            get
            {
                return this._block;
            }

            internal set
            {
                this._block = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimeslotMode = new IeTimeSlotModeWithoutModulation();
            TimeslotMode.Decode(frame, cursor, context);
            if (Length > 1)
            {
                OptionalPTCCH_BLOCK_INCLUDED = new TagPTCCH_BLOCK_INCLUDED();
                OptionalPTCCH_BLOCK_INCLUDED.Decode(frame, cursor, context);
            }
            if (Length == 26)
            {
                List<blockElement> block = new List<blockElement>(24);                   //Optional
                for (int i = 0; i < 24; i++)
                {
                    var item = new blockElement();
                    item.Decode(frame, cursor, context);
                    block.Add(item);
                }
                Optionalblock = new System.Collections.ObjectModel.ReadOnlyCollection<blockElement>(block);
            }
        }
        #region TagPTCCH_BLOCK_INCLUDED
        /*
           (P)TCCH blocks included Tag with Tag
       --------------------------------------------------------------------------*/

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPTCCH_BLOCK_INCLUDED
        {
            private byte _BFI;                  // 1
            private byte _nrOfBitErrorsPtcch;
            public byte BFI
            {
                get
                {
                    return this._BFI;
                }

                internal set
                {
                    this._BFI = value;
                }
            }
            public byte nrOfBitErrorsPtcch
            {
                get
                {
                    return this._nrOfBitErrorsPtcch;
                }

                internal set
                {
                    this._nrOfBitErrorsPtcch = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                nrOfBitErrorsPtcch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }
        #endregion
        #region blockElement
        /*
           block element Tag with Tag
       --------------------------------------------------------------------------*/

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class blockElement
        {
            private byte _BFI;                  // 1
            private byte _nrOfBitErrors;
            public byte BFI
            {
                get
                {
                    return this._BFI;
                }

                internal set
                {
                    this._BFI = value;
                }
            }
            public byte nrOfBitErrors
            {
                get
                {
                    return this._nrOfBitErrors;
                }

                internal set
                {
                    this._nrOfBitErrors = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                nrOfBitErrors = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }
        #endregion
    }
    #endregion
    #region IeTvpEgprsPdchHeader2DL
    /*
       TVP EGPRS PDCH header 2 DL IE with TVP EGPRS PDCH header 2 DL
    --------------------------------------------------------------------------*/

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsPdchHeader2DL
    {
        private byte _TFI_1;                // 1
        private byte _RRBP;                 // 2
        private byte _ES_P;                 // 2
        private byte _USF;                  // 3
        private byte _BSN1_1;               // 2
        private byte _PR;                   // 2
        private byte _TFI_2;                // 4 0b????
        private byte _BSN1_2;               // 8
        private byte _Reserved;             // 4
        private byte _CPS;                  // 3
        private byte _BSN1_3;               // 1
        public byte TFI_1
        {
            get
            {
                return this._TFI_1;
            }

            internal set
            {
                this._TFI_1 = value;
            }
        }
        public byte RRBP
        {
            get
            {
                return this._RRBP;
            }

            internal set
            {
                this._RRBP = value;
            }
        }
        public byte ES_P
        {
            get
            {
                return this._ES_P;
            }

            internal set
            {
                this._ES_P = value;
            }
        }
        public byte USF
        {
            get
            {
                return this._USF;
            }

            internal set
            {
                this._USF = value;
            }
        }
        public byte BSN1_1
        {
            get
            {
                return this._BSN1_1;
            }

            internal set
            {
                this._BSN1_1 = value;
            }
        }
        public byte PR
        {
            get
            {
                return this._PR;
            }

            internal set
            {
                this._PR = value;
            }
        }
        public byte TFI_2
        {
            get
            {
                return this._TFI_2;
            }

            internal set
            {
                this._TFI_2 = value;
            }
        }
        public byte BSN1_2
        {
            get
            {
                return this._BSN1_2;
            }

            internal set
            {
                this._BSN1_2 = value;
            }
        }
        public byte Reserved
        {
            get
            {
                return this._Reserved;
            }

            internal set
            {
                this._Reserved = value;
            }
        }
        public byte CPS
        {
            get
            {
                return this._CPS;
            }

            internal set
            {
                this._CPS = value;
            }
        }
        public byte BSN1_3
        {
            get
            {
                return this._BSN1_3;
            }

            internal set
            {
                this._BSN1_3 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TFI_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ES_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            BSN1_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            PR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TFI_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            BSN1_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            CPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            BSN1_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
    #endregion
    #region IeLlcBitrateDl
    /*
       LLC bitrate DL IE with LLC bitrate DL
    --------------------------------------------------------------------------*/

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLlcBitrateDl
    {
        private byte _Length;               // 8
        private ushort _CollectionTime;
        private TagCONTAINS_DATA _CONTAINS_DATA;//Optional
        public byte Length
        {
            get
            {
                return this._Length;
            }

            internal set
            {
                this._Length = value;
            }
        }
        public ushort CollectionTime
        {
            get
            {
                return this._CollectionTime;
            }

            internal set
            {
                this._CollectionTime = value;
            }
        }
        public TagCONTAINS_DATA OptionalCONTAINS_DATA
        {
            get
            {
                return this._CONTAINS_DATA;
            }

            internal set
            {
                this._CONTAINS_DATA = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (Length == 10)
            {
                var item = new TagCONTAINS_DATA();
                item.Decode(frame, cursor, context);
                OptionalCONTAINS_DATA = item;
            }
        }
        #region TagCONTAINS_DATA
        /*
           _tag CONTAINS_DATA Tag with Tag
       --------------------------------------------------------------------------*/

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINS_DATA
        {
            private ushort _NrOfCRCerrors;
            private ushort _NrOfBlocks;
            private uint _NrOfBits;
            public ushort NrOfCRCerrors
            {
                get
                {
                    return this._NrOfCRCerrors;
                }

                internal set
                {
                    this._NrOfCRCerrors = value;
                }
            }
            public ushort NrOfBlocks
            {
                get
                {
                    return this._NrOfBlocks;
                }

                internal set
                {
                    this._NrOfBlocks = value;
                }
            }
            public uint NrOfBits
            {
                get
                {
                    return this._NrOfBits;
                }

                internal set
                {
                    this._NrOfBits = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NrOfCRCerrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NrOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
        #endregion
    }
    #endregion
    #region IeServiceMode
    /*
       Service mode IE with Service mode
    --------------------------------------------------------------------------*/

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServiceMode
    {
        private byte _Service;
        public byte Service
        {
            get
            {
                return this._Service;
            }

            internal set
            {
                this._Service = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Service = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    #endregion
}
