using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsGapParametersSubpacket
    {
        private IeTdsGapParametersSubpacket.TagVersion2 _OptionalVersion2;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _OptionalUnknownVersion;

        public IeTdsGapParametersSubpacket.TagVersion2 OptionalVersion2
        {
            get { return this._OptionalVersion2; }
            internal set { this._OptionalVersion2 = value; }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnknownVersion
        {
            get { return this._OptionalUnknownVersion; }
            internal set { this._OptionalUnknownVersion = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            #region Optionals version dependent
            if(SubpacketVersion == 2)
            {
                TagVersion2 _OptionalVersion2 = new TagVersion2();
                _OptionalVersion2.Decode(frame, cursor, context);
                OptionalVersion2 = _OptionalVersion2;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _OptionalUnknownVersion = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                _OptionalUnknownVersion.Decode(frame, cursor, context);
                OptionalUnknownVersion = _OptionalUnknownVersion;
            }
            #endregion
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            private ushort _GapStartSubfn;
            private ushort _GapStartPos;
            private ushort _GapEndSubfn;
            private ushort _GapEndPos;
            private byte _GapStartLteSubfn;

            public ushort GapStartSubfn
            {
                get { return this._GapStartSubfn; }
                internal set { this._GapStartSubfn = value; }
            }

            public ushort GapStartPos
            {
                get { return this._GapStartPos; }
                internal set { this._GapStartPos = value; }
            }

            public ushort GapEndSubfn
            {
                get { return this._GapEndSubfn; }
                internal set { this._GapEndSubfn = value; }
            }

            public ushort GapEndPos
            {
                get { return this._GapEndPos; }
                internal set { this._GapEndPos = value; }
            }

            public byte GapStartLteSubfn
            {
                get { return this._GapStartLteSubfn; }
                internal set { this._GapStartLteSubfn = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Field Decoding
                GapStartSubfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                GapStartPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                GapEndSubfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                GapEndPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                GapStartLteSubfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #region Private Element Decoding
                cursor.Move(24);
                #endregion Private Element Decoding
                #endregion
            }
        }
    }
}
