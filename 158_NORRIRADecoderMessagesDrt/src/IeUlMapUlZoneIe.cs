using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapUlZoneIe
    {
        #region Members
        // (Cid  ::= 2-octet-integer)
        private ushort _cid;

        // (Uiuc  ::= 2-octet-integer )
        private ushort _uiuc;

        // (ExtendedUiuc  ::= 2-octet-integer    )
        private ushort _extendedUiuc;

        // (Length  ::= 2-octet-integer    )
        private ushort _length;

        // (OfdmaSymbolOffset  ::= 2-octet-integer  )
        private ushort _ofdmaSymbolOffset;

        // (Permutation  ::= IePermutationType3Bits    )
        private IePermutationType3Bits _permutation;

        // (UlPermBase  ::= 2-octet-integer    )
        private ushort _ulPermBase;

        // (AmcTypeInfo  ::= IeAmcType    )
        private IeAmcType _amcTypeInfo;

        // (UseAllSc  ::= 1-octet-integer    )
        private byte _useAllSc;

        // (Cid  ::= 2-octet-integer)
        public ushort Cid
        {
            get
            {
                return _cid;

            }
            internal set
            {
                _cid = value;
            }
        }

        // (Uiuc  ::= 2-octet-integer)
        public ushort Uiuc
        {
            get
            {
                return _uiuc;
            }

          internal  set
            {
                _uiuc = value;
            }
        }

        // (ExtendedUiuc  ::= 2-octet-integer    )
        public ushort ExtendedUiuc
        {
            get
            {
                return _extendedUiuc;
            }

          internal  set
            {
                _extendedUiuc = value;
            }
        }

        // (Length  ::= 2-octet-integer    )
        public ushort Length
        {
            get
            {
                return _length;
            }

          internal  set
            {
                _length = value;
            }
        }

        // (OfdmaSymbolOffset  ::= 2-octet-integer  )
        public ushort OfdmaSymbolOffset
        {
            get
            {
                return _ofdmaSymbolOffset;
            }

          internal  set
            {
                _ofdmaSymbolOffset = value;
            }
        }

        // (Permutation  ::= IePermutationType3Bits    )
        public IePermutationType3Bits Permutation
        {
            get
            {
                return _permutation;
            }

          internal  set
            {
                _permutation = value;
            }
        }

        // (UlPermBase  ::= 2-octet-integer    )
        public ushort UlPermBase
        {
            get
            {
                return _ulPermBase;
            }

          internal  set
            {
                _ulPermBase = value;
            }
        }

        // (AmcTypeInfo  ::= IeAmcType    )
        public IeAmcType AmcTypeInfo
        {
            get
            {
                return _amcTypeInfo;
            }

          internal  set
            {
                _amcTypeInfo = value;
            }
        }

        // (UseAllSc  ::= 1-octet-integer    )
        public byte UseAllSc
        {
            get
            {
                return _useAllSc;
            }

          internal  set
            {
                _useAllSc = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var permutation = new IePermutationType3Bits();
            permutation.Decode(frame, cursor, context);
            this.Permutation = permutation;
            this.UlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var amcType = new IeAmcType();
            amcType.Decode(frame, cursor, context);
            this.AmcTypeInfo = amcType;
            this.UseAllSc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
