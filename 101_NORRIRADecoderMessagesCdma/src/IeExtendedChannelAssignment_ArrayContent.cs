namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;

    ///<summary>
    ///Type: <c>Array</c><para />
    ///Aliases: <c>ExtendedChannelAssignment_ArrayContent</c><para />
    ///Since: <c>v6</c><para />
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeExtendedChannelAssignment_ArrayContent
    {
        private IeCdmaLayer2PagingHeaderExtendedChannelAssignment mlayer2Block;
        private byte mASSIGN_MODE;
        private byte mRESERVED_2;
        private IeASSIGN_MODE_000 optional_field_OptionalAssignMode000;
        private IeASSIGN_MODE_001 optional_field_OptionalAssignMode001;
        private IeASSIGN_MODE_010 optional_field_OptionalAssignMode010;
        private IeASSIGN_MODE_011 optional_field_OptionalAssignMode011;
        private IeASSIGN_MODE_100 optional_field_OptionalAssignMode100;
        ///<unit>bit</unit>
        public IeCdmaLayer2PagingHeaderExtendedChannelAssignment layer2Block
        {
            get { return mlayer2Block; }
            internal set { mlayer2Block = value; }
        }
        ///<unit>bit</unit>
        public byte ASSIGN_MODE
        {
            get { return mASSIGN_MODE; }
            internal set { mASSIGN_MODE = value; }
        }
        ///<unit>bit</unit>
        public byte RESERVED_2
        {
            get { return mRESERVED_2; }
            internal set { mRESERVED_2 = value; }
        }
        ///<unit>bit</unit>
        public IeASSIGN_MODE_000 OptionalAssignMode000
        {
            get { return optional_field_OptionalAssignMode000; }
            internal set { optional_field_OptionalAssignMode000 = value; }
        }
        ///<unit>bit</unit>
        public IeASSIGN_MODE_001 OptionalAssignMode001
        {
            get { return optional_field_OptionalAssignMode001; }
            internal set { optional_field_OptionalAssignMode001 = value; }
        }
        ///<unit>bit</unit>
        public IeASSIGN_MODE_010 OptionalAssignMode010
        {
            get { return optional_field_OptionalAssignMode010; }
            internal set { optional_field_OptionalAssignMode010 = value; }
        }
        ///<unit>bit</unit>
        public IeASSIGN_MODE_011 OptionalAssignMode011
        {
            get { return optional_field_OptionalAssignMode011; }
            internal set { optional_field_OptionalAssignMode011 = value; }
        }
        ///<unit>bit</unit>
        public IeASSIGN_MODE_100 OptionalAssignMode100
        {
            get { return optional_field_OptionalAssignMode100; }
            internal set { optional_field_OptionalAssignMode100 = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte MEID_ExtendedChannelAssignment)
        {
            IeCdmaLayer2PagingHeaderExtendedChannelAssignment _layer2Block = new IeCdmaLayer2PagingHeaderExtendedChannelAssignment();
            _layer2Block.Decode(frame, cursor, context);
            this.layer2Block = _layer2Block;
            this.ASSIGN_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.RESERVED_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if ((System.Int32)this.ASSIGN_MODE == (byte)0)
            {
                IeASSIGN_MODE_000 _optional_field_OptionalAssignMode000 = new IeASSIGN_MODE_000();
                _optional_field_OptionalAssignMode000.Decode(frame, cursor, context);
                OptionalAssignMode000 = _optional_field_OptionalAssignMode000;
            }
            else
            {
                if ((System.Int32)this.ASSIGN_MODE == (byte)1)
                {
                    IeASSIGN_MODE_001 _optional_field_OptionalAssignMode001 = new IeASSIGN_MODE_001();
                    _optional_field_OptionalAssignMode001.Decode(frame, cursor, context);
                    OptionalAssignMode001 = _optional_field_OptionalAssignMode001;
                }
                else
                {
                    if ((System.Int32)this.ASSIGN_MODE == (byte)2)
                    {
                        IeASSIGN_MODE_010 _optional_field_OptionalAssignMode010 = new IeASSIGN_MODE_010();
                        _optional_field_OptionalAssignMode010.Decode(frame, cursor, context);
                        OptionalAssignMode010 = _optional_field_OptionalAssignMode010;
                    }
                    else
                    {
                        if ((System.Int32)this.ASSIGN_MODE == (byte)3)
                        {
                            IeASSIGN_MODE_011 _optional_field_OptionalAssignMode011 = new IeASSIGN_MODE_011();
                            _optional_field_OptionalAssignMode011.Decode(frame, cursor, context);
                            OptionalAssignMode011 = _optional_field_OptionalAssignMode011;
                        }
                        else
                        {
                            if ((System.Int32)this.ASSIGN_MODE == (byte)4)
                            {
                                IeASSIGN_MODE_100 _optional_field_OptionalAssignMode100 = new IeASSIGN_MODE_100();
                                _optional_field_OptionalAssignMode100.Decode(frame, cursor, context, MEID_ExtendedChannelAssignment);
                                OptionalAssignMode100 = _optional_field_OptionalAssignMode100;
                            }
                        }
                    }
                }
            }
        }
    }
}
