using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMtrChannelDescription
    {

        private IeMtrChannelDescriptionSubChannelAndTimeslot _mSubChannelAndTimeslot;

        private byte _mTrainingSequenceCode;

        private byte _mHopping;

        private TagHopping _mOptionalHopping;

        private IeMtrChannelDescriptionArfcn _mOptionalArfcn;

        private byte _mMultislotAllocationDl;

        private byte _mMultislotAllocationUl;
        public IeMtrChannelDescriptionSubChannelAndTimeslot SubChannelAndTimeslot
        {
            get
            {
                return _mSubChannelAndTimeslot;
            }
            internal set
            {
                _mSubChannelAndTimeslot = value;
            }
        }

        public byte TrainingSequenceCode
        {
            get
            {
                return _mTrainingSequenceCode;
            }
            internal set
            {
                _mTrainingSequenceCode = value;
            }
        }

        public byte Hopping
        {
            get
            {
                return _mHopping;
            }
            internal set
            {
                _mHopping = value;
            }
        }

        public TagHopping OptionalHopping
        {
            get
            {
                return _mOptionalHopping;
            }
            internal set
            {
                _mOptionalHopping = value;
            }
        }

        public IeMtrChannelDescriptionArfcn OptionalArfcn
        {
            get
            {
                return _mOptionalArfcn;
            }
            internal set
            {
                _mOptionalArfcn = value;
            }
        }

        public byte MultislotAllocationDl
        {
            get
            {
                return _mMultislotAllocationDl;
            }
            internal set
            {
                _mMultislotAllocationDl = value;
            }
        }

        public byte MultislotAllocationUl
        {
            get
            {
                return _mMultislotAllocationUl;
            }
            internal set
            {
                _mMultislotAllocationUl = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMtrChannelDescriptionSubChannelAndTimeslot subChannelAndTimeSlot = new IeMtrChannelDescriptionSubChannelAndTimeslot();
            subChannelAndTimeSlot.Decode(frame, cursor, context);
            SubChannelAndTimeslot = subChannelAndTimeSlot;
            TrainingSequenceCode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            Hopping = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (Hopping == 1)
            {
                TagHopping hopping = new TagHopping();
                hopping.Decode(frame, cursor, context);
                OptionalHopping = hopping;
            }
            else
            {
                IeMtrChannelDescriptionArfcn arfcn = new IeMtrChannelDescriptionArfcn();
                arfcn.Decode(frame, cursor, context);
                OptionalArfcn = arfcn;
            }
            MultislotAllocationDl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MultislotAllocationUl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHopping
        {

            private byte _mMaio;

            private byte _mHoppingSequenceNumber;
            
            public byte Maio
            {
                get
                {
                    return _mMaio;
                }
                internal set
                {
                    _mMaio = value;
                }
            }

            public byte HoppingSequenceNumber
            {
                get
                {
                    return _mHoppingSequenceNumber;
                }
                internal set
                {
                    _mHoppingSequenceNumber = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Maio = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                HoppingSequenceNumber = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
