using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IePenaltyTime_ECN0
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePenaltyTime_ECN0
    {
        private byte m__choice_2;
        public byte _choice_2
        {
            get { return m__choice_2; }
            internal set { m__choice_2 = value; }
        }

        private TagnotUsed _OptionalnotUsed;
        public TagnotUsed OptionalnotUsed
        {
            get { return _OptionalnotUsed; }
            internal set { _OptionalnotUsed = value; }
        }

        private IeTemporaryOffsetList _Optionalpt10;
        public IeTemporaryOffsetList Optionalpt10
        {
            get { return _Optionalpt10; }
            internal set { _Optionalpt10 = value; }
        }

        private IeTemporaryOffsetList _Optionalpt20;
        public IeTemporaryOffsetList Optionalpt20
        {
            get { return _Optionalpt20; }
            internal set { _Optionalpt20 = value; }
        }

        private IeTemporaryOffsetList _Optionalpt30;
        public IeTemporaryOffsetList Optionalpt30
        {
            get { return _Optionalpt30; }
            internal set { _Optionalpt30 = value; }
        }

        private IeTemporaryOffsetList _Optionalpt40;
        public IeTemporaryOffsetList Optionalpt40
        {
            get { return _Optionalpt40; }
            internal set { _Optionalpt40 = value; }
        }

        private IeTemporaryOffsetList _Optionalpt50;
        public IeTemporaryOffsetList Optionalpt50
        {
            get { return _Optionalpt50; }
            internal set { _Optionalpt50 = value; }
        }

        private IeTemporaryOffsetList _Optionalpt60;
        public IeTemporaryOffsetList Optionalpt60
        {
            get { return _Optionalpt60; }
            internal set { _Optionalpt60 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2)
            {
            	case 0:
            	{
            		TagnotUsed _notUsed = new TagnotUsed();
                    _notUsed.Decode(frame, cursor, context);
                    OptionalnotUsed = _notUsed;
                    break;
            	}
            	case 1:
            	{
            		IeTemporaryOffsetList _pt10 = new IeTemporaryOffsetList();
                    _pt10.Decode(frame, cursor, context);
                    Optionalpt10 = _pt10;
                    break;
            	}
            	case 2:
            	{
            		IeTemporaryOffsetList _pt20 = new IeTemporaryOffsetList();
                    _pt20.Decode(frame, cursor, context);
                    Optionalpt20 = _pt20;
                    break;
            	}
            	case 3:
            	{
            		IeTemporaryOffsetList _pt30 = new IeTemporaryOffsetList();
                    _pt30.Decode(frame, cursor, context);
                    Optionalpt30 = _pt30;
                    break;
            	}
            	case 4:
            	{
            		IeTemporaryOffsetList _pt40 = new IeTemporaryOffsetList();
                    _pt40.Decode(frame, cursor, context);
                    Optionalpt40 = _pt40;
                    break;
            	}
            	case 5:
            	{
            		IeTemporaryOffsetList _pt50 = new IeTemporaryOffsetList();
                    _pt50.Decode(frame, cursor, context);
                    Optionalpt50 = _pt50;
                    break;
            	}
            	case 6:
            	{
            		IeTemporaryOffsetList _pt60 = new IeTemporaryOffsetList();
                    _pt60.Decode(frame, cursor, context);
                    Optionalpt60 = _pt60;
                    break;
            	}
            	default:
            	{
            		return;
            	}
            }
        }

        /// <summary>
        /// TagnotUsed
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagnotUsed
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
