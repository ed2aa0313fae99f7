using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    // (IeUlMapHoActAnchorData ::= GroupType {ActivePreamble (0) ,AnchorCid (1) ,StartSubchanOffset (2) ,Uiuc (3) ,Duration (4) ,RepCodingInd (5) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapHoActAnchorData
    {
        #region Members
        // (ActivePreamble  ::= 2-octet-integer )
        private ushort _activePreamble;

        private ushort _anchorCid;

        // (StartSubchanOffset  ::= 2-octet-integer )
        private ushort _startSubchanOffset;

        // (Uiuc  ::= 2-octet-integer )
        private ushort _uiuc;

        // (Duration  ::= 2-octet-integer )
        private ushort _duration;

        // (RepCodingInd  ::= IeRepCodingIndType(in extended base))
        private IeRepCodingIndType _repCodingInd;

        // (ActivePreamble  ::= 2-octet-integer )
        public ushort ActivePreamble
        {
            get
            {
                return _activePreamble;
            }

          internal  set
            {
                _activePreamble = value;
            }
        }

        public ushort AnchorCid
        {
            get
            {
                return _anchorCid;
            }

          internal  set
            {
                _anchorCid = value;
            }
        }

        // (StartSubchanOffset  ::= 2-octet-integer )
        public ushort StartSubchanOffset
        {
            get
            {
                return _startSubchanOffset;
            }

          internal  set
            {
                _startSubchanOffset = value;
            }
        }

        // (Uiuc  ::= 2-octet-integer )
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

        // (Duration  ::= 2-octet-integer )
        public ushort Duration
        {
            get
            {
                return _duration;
            }

          internal  set
            {
                _duration = value;
            }
        }

        // (RepCodingInd  ::= IeRepCodingIndType(in extended base))
        public IeRepCodingIndType RepCodingInd
        {
            get
            {
                return _repCodingInd;
            }

          internal  set
            {
                _repCodingInd = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ActivePreamble = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AnchorCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.StartSubchanOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var ieRepCodingInd = new IeRepCodingIndType();
            ieRepCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = ieRepCodingInd;
        }
        #endregion
    }
}
