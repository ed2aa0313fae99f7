using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRtpImsPktToDecRb
    {
        private byte ieiLength;
        private byte sessionType;
        private byte mediaType;
        private ushort sequenceNo;
        private uint currentTime;
        private uint rtpTimeStamp;
        private uint noOfPacketsInBuffer;
        private uint totalBufferSize;
        public byte IeiLength
        {
            get { return ieiLength; }
            internal set
            {
                ieiLength = value;
            }
        }
        public byte SessionType
        {
            get { return sessionType; }
            internal set
            {
                sessionType = value;
            }
        }
        public byte MediaType
        {
            get { return mediaType; }
            internal set
            {
                mediaType = value;
            }
        }
        public ushort SequenceNo
        {
            get { return sequenceNo; }
            internal set
            {
                sequenceNo = value;
            }
        }
        public uint CurrentTime
        {
            get { return currentTime; }
            internal set
            {
                currentTime = value;
            }
        }
        public uint RTPTimeStamp
        {
            get { return rtpTimeStamp; }
            internal set
            {
                rtpTimeStamp = value;
            }
        }
        public uint NoOfPacketsInBuffer
        {
            get { return noOfPacketsInBuffer; }
            internal set
            {
                noOfPacketsInBuffer = value;
            }
        }
        public uint TotalBufferSize
        {
            get { return totalBufferSize; }
            internal set
            {
                totalBufferSize = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 20 || IeiLength > 20)
            {
                context.AddRangeFaultWarning("Range check failure for information element", (object)IeiLength, "for message", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MediaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SequenceNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            CurrentTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            RTPTimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            NoOfPacketsInBuffer = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            TotalBufferSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMTRRequestStatus
    {
        private byte ieiLength;
        private byte request;
        private byte status;
        public byte IeiLength
        {
            get { return ieiLength; }
            internal set 
            {
                ieiLength = value;
            }
        }
        public byte Request
        {
            get { return request; }
            internal set
            {
                request = value;
            }
        }
        public byte Status
        {
            get { return status; }
            internal set 
            {
                status = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((IeiLength < 2) || (IeiLength > 2))
            {
                context.AddRangeFaultWarning("Range check failure for information element", (object)IeiLength, "for the message: MTRRequestStatus", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Request = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRTSPDownlinkMessage
    {
        private IeTvpLength1_3 ieiLength;
        private byte fragmentNumber;
        private byte numberOfFragments;
        private IeAsciiString_8bit messageContents;
        public IeTvpLength1_3 IeiLength
        {
            get { return ieiLength; }
            internal set
            {
                ieiLength = value;
            }
        }
        public byte FragmentNumber
        {
            get { return fragmentNumber; }
            internal set
            {
                fragmentNumber = value;
            }
        }
        public byte NumberOfFragments
        {
            get { return numberOfFragments; }
            internal set
            {
                numberOfFragments = value;
            }
        }
        public IeAsciiString_8bit MessageContents
        {
            get { return messageContents; }
            internal set
            {
                messageContents = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            IeiLength = ieiLength;
            FragmentNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfFragments = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit messageContents = new IeAsciiString_8bit();
            messageContents.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 2));
            MessageContents = messageContents;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMTR_Scan_ResultIe
    {
        private byte ieiLength;
        private byte operationalEvent;
        public byte IeiLength
        {
            get { return ieiLength; }
            internal set
            {
                ieiLength = value;
            }
        }
        public byte OperationalEvent
        {
            get { return operationalEvent; }
            internal set
            {
                operationalEvent = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OperationalEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilTVState
    {
        private IeTvpLength1_3 ieiLength;
        private ushort mtvSessionId;
        private byte mtvState;
        private byte mtvTimeShiftState;
        private byte mtvBearerType;
        private IeAsciiString_8bit url;
        public IeTvpLength1_3 IeiLength
        {
            get { return ieiLength; }
            internal set
            {
                ieiLength = value;
            }
        }
        public ushort MTVSessionId
        {
            get { return mtvSessionId; }
            internal set
            {
                mtvSessionId = value;
            }
        }
        public byte MTVState
        {
            get { return mtvState; }
            internal set
            {
                mtvState = value;
            }
        }
        public byte MTVTimeShiftState
        {
            get { return mtvTimeShiftState; }
            internal set
            {
                mtvTimeShiftState = value;
            }
        }
        public byte MTVBearerType
        {
            get { return mtvBearerType; }
            internal set 
            {
                mtvBearerType = value;
            }
        }
        public IeAsciiString_8bit URL
        {
            get { return url; }
            internal set
            {
                url = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            IeiLength = ieiLength;
            MTVSessionId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            MTVState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MTVTimeShiftState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MTVBearerType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit uRL = new IeAsciiString_8bit();
            uRL.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 5));
            URL = uRL;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSDPInfo
    {
        private IeTvpLength1_3 ieiLength;
        private byte fragmentNumber;
        private byte numberOfFragments;
        private IeAsciiString_8bit sdpInformation;
        public IeTvpLength1_3 IeiLength
        {
            get { return ieiLength; }
            internal set 
            {
                ieiLength = value;
            }
        }
        public byte FragmentNumber
        {
            get { return fragmentNumber; }
            internal set
            {
                fragmentNumber = value;
            }
        }
        public byte NumberOfFragments
        {
            get { return numberOfFragments; }
            internal set
            {
                numberOfFragments = value;
            }
        }
        public IeAsciiString_8bit SDPInformation
        {
            get { return sdpInformation; }
            internal set
            {
                sdpInformation = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            IeiLength = ieiLength;
            FragmentNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfFragments = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit sDPInformation = new IeAsciiString_8bit();
            sDPInformation.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 2));
            SDPInformation = sDPInformation;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilTV
    {
        private byte ieiLength;
        private byte mtvRequest;
        private byte mtvOperationEvent;
        public byte IeiLength
        {
            get { return ieiLength; }
            internal set 
            {
                ieiLength = value;
            }
        }
        public byte MTVRequest
        {
            get { return mtvRequest; }
            internal set
            {
                mtvRequest = value;
            }
        }
        public byte MTVOperationEvent
        {
            get { return mtvOperationEvent; }
            internal set 
            {
                mtvOperationEvent = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((IeiLength < 2) || IeiLength > 2)
            {
                context.AddRangeFaultWarning("Range check failure for information element", (object)IeiLength, "for the message: MobilTV", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            MTVRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MTVOperationEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
