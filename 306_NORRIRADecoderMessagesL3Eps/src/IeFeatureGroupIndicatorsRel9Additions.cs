//
// This file contains generated code for a protocol stack message decoder.
//

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFeatureGroupIndicatorsRel9Additions
    {
        private IeSaveBitPosition _startPos;
        public IeSaveBitPosition startPos
        {
            get { return this._startPos; }
            internal set { this._startPos = value; }
        }
        private UInt32 _contents;
        public UInt32 Contents
        {
            get { return this._contents; }
            internal set { this._contents = value; }
        }
        private IeMoveCursorToAbsolutePosition _jumpToStart;
        public IeMoveCursorToAbsolutePosition jumpToStart
        {
            get { return this._jumpToStart; }
            internal set { this._jumpToStart = value; }
        }
        private byte _bit33;
        public byte bit33 {
            get { return this._bit33; }
            internal set { this._bit33 = value; }
        }
        private byte _bit34;
        public byte bit34 {
            get { return this._bit34; }
            internal set { this._bit34 = value; }
        }
        private byte _bit35;
        public byte bit35 {
            get { return this._bit35; }
            internal set { this._bit35 = value; }
        }
        private byte _bit36;
        public byte bit36 {
            get { return this._bit36; }
            internal set { this._bit36 = value; }
        }
        private byte _bit37;
        public byte bit37 {
            get { return this._bit37; }
            internal set { this._bit37 = value; }
        }
        private byte _bit38;
        public byte bit38 {
            get { return this._bit38; }
            internal set { this._bit38 = value; }
        }
        private byte _bit39;
        public byte bit39 {
            get { return this._bit39; }
            internal set { this._bit39 = value; }
        }
        private byte _bit40;
        public byte bit40 {
            get { return this._bit40; }
            internal set { this._bit40 = value; }
        }
        private byte _bit41;
        public byte bit41 {
            get { return this._bit41; }
            internal set { this._bit41 = value; }
        }
        private byte _bit42;
        public byte bit42 {
            get { return this._bit42; }
            internal set { this._bit42 = value; }
        }
        private byte _bit43;
        public byte bit43 {
            get { return this._bit43; }
            internal set { this._bit43 = value; }
        }
        private byte _bit44;
        public byte bit44 {
            get { return this._bit44; }
            internal set { this._bit44 = value; }
        }
        private byte _bit45;
        public byte bit45 {
            get { return this._bit45; }
            internal set { this._bit45 = value; }
        }
        private byte _bit46;
        public byte bit46 {
            get { return this._bit46; }
            internal set { this._bit46 = value; }
        }
        private byte _bit47;
        public byte bit47 {
            get { return this._bit47; }
            internal set { this._bit47 = value; }
        }
        private byte _bit48;
        public byte bit48 {
            get { return this._bit48; }
            internal set { this._bit48 = value; }
        }
        private byte _bit49;
        public byte bit49 {
            get { return this._bit49; }
            internal set { this._bit49 = value; }
        }
        private byte _bit50;
        public byte bit50 {
            get { return this._bit50; }
            internal set { this._bit50 = value; }
        }
        private byte _bit51;
        public byte bit51 {
            get { return this._bit51; }
            internal set { this._bit51 = value; }
        }
        private byte _bit52;
        public byte bit52 {
            get { return this._bit52; }
            internal set { this._bit52 = value; }
        }
        private byte _bit53;
        public byte bit53 {
            get { return this._bit53; }
            internal set { this._bit53 = value; }
        }
        private byte _bit54;
        public byte bit54 {
            get { return this._bit54; }
            internal set { this._bit54 = value; }
        }
        private byte _bit55;
        public byte bit55 {
            get { return this._bit55; }
            internal set { this._bit55 = value; }
        }
        private byte _bit56;
        public byte bit56 {
            get { return this._bit56; }
            internal set { this._bit56 = value; }
        }
        private byte _bit57;
        public byte bit57 {
            get { return this._bit57; }
            internal set { this._bit57 = value; }
        }
        private byte _bit58;
        public byte bit58 {
            get { return this._bit58; }
            internal set { this._bit58 = value; }
        }
        private byte _bit59;
        public byte bit59 {
            get { return this._bit59; }
            internal set { this._bit59 = value; }
        }
        private byte _bit60;
        public byte bit60 {
            get { return this._bit60; }
            internal set { this._bit60 = value; }
        }
        private byte _bit61;
        public byte bit61 {
            get { return this._bit61; }
            internal set { this._bit61 = value; }
        }
        private byte _bit62;
        public byte bit62 {
            get { return this._bit62; }
            internal set { this._bit62 = value; }
        }
        private byte _bit63;
        public byte bit63 {
            get { return this._bit63; }
            internal set { this._bit63 = value; }
        }
        private byte _bit64;
        public byte bit64 {
            get { return this._bit64; }
            internal set { this._bit64 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSaveBitPosition local_startPos = new IeSaveBitPosition();
            local_startPos.Decode(frame, cursor, context);
            startPos = local_startPos;
            Contents = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            IeMoveCursorToAbsolutePosition local_jumpToStart = new IeMoveCursorToAbsolutePosition();
            local_jumpToStart.Decode(frame, cursor, context, (int)startPos.bitPosition);
            jumpToStart = local_jumpToStart;
            bit33 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit34 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit35 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit36 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit37 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit38 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit39 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit40 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit41 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit42 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit43 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit44 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit45 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit46 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit47 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit48 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit49 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit50 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit51 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit52 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit53 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit54 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit55 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit56 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit57 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit58 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit59 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit60 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit61 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit62 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit63 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bit64 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
