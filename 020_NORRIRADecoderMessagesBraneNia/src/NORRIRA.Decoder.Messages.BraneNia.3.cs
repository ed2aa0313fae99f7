using System.Runtime.CompilerServices;

namespace NORRIRA.Decoder.Messages.BraneNia;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeConfigReportTmDl
{
    private byte m_ieiLength;
    public byte IeiLength
    {
        get
        {
            return this.m_ieiLength;
        }
        internal set
        {
            this.m_ieiLength = value;
        }
    }
    private IeConfigReportTmDl.TagCONTAINSDATA m_optionalContainsData;
    public IeConfigReportTmDl.TagCONTAINSDATA OptionalCONTAINSDATA
    {
        get
        {
            return this.m_optionalContainsData;
        }
        internal set
        {
            this.m_optionalContainsData = value;
        }
    }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (this.IeiLength > 0)
        {
            NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmDl.TagCONTAINSDATA tagContainsData = new NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmDl.TagCONTAINSDATA();
            tagContainsData.Decode(frame, cursor, context);
            this.OptionalCONTAINSDATA = tagContainsData;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagCONTAINSDATA
    {
        private byte m_rbId;
        public byte RBId
        {
            get
            {
                return this.m_rbId;
            }
            internal set
            {
                this.m_rbId = value;
            }
        }
        private byte m_segmentationInd;
        public byte SegmentationInd
        {
            get
            {
                return this.m_segmentationInd;
            }
            internal set
            {
                this.m_segmentationInd = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.RBId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SegmentationInd = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTvpRlcError
{
    private System.Collections.ObjectModel.ReadOnlyCollection<IeTvpRlcError.ErrorElement> m_error;
    private IeTvpLength1_3 m_length;
    public IeTvpLength1_3 Length
    {
        get
        {
            return this.m_length;
        }
        internal set
        {
            this.m_length = value;
        }
    }
    private byte m_rbId;
    public byte RBId
    {
        get
        {
            return this.m_rbId;
        }
        internal set
        {
            this.m_rbId = value;
        }
    }
    private byte m_direction;
    public byte Direction
    {
        get
        {
            return this.m_direction;
        }
        internal set
        {
            this.m_direction = value;
        }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<IeTvpRlcError.ErrorElement> Error
    {
        get
        {
            return null != this.m_error ? this.m_error : (this.m_error = new System.Collections.ObjectModel.ReadOnlyCollection<IeTvpRlcError.ErrorElement>(new System.Collections.Generic.List<IeTvpRlcError.ErrorElement>()));
        }
        internal set
        {
            this.m_error = value;
        }
    }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 length = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
        length.Decode(frame, cursor, context);
        this.Length = length;
        this.RBId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.Direction = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        cursor.PushBitLimit((this.Length.Length - 2) * 8);
        try
        {
            System.Collections.Generic.List<IeTvpRlcError.ErrorElement> error = new System.Collections.Generic.List<IeTvpRlcError.ErrorElement>();
            while (cursor.BitsLeft >= 8)
            {
                NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError.ErrorElement element = new NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcError.ErrorElement();
                element.Decode(frame, cursor, context);
                error.Add(element);
            }
            this.Error = new System.Collections.ObjectModel.ReadOnlyCollection<IeTvpRlcError.ErrorElement>(error);
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ErrorElement
    {
        private byte m_errorType;
        public byte ErrorType
        {
            get
            {
                return this.m_errorType;
            }
            internal set
            {
                this.m_errorType = value;
            }
        }
        private ushort m_numberOfErrors;
        public ushort NumberOfErrors
        {
            get
            {
                return this.m_numberOfErrors;
            }
            internal set
            {
                this.m_numberOfErrors = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ErrorType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberOfErrors = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEhichInfo
{
    private IeTvpLength1_3 m_ieiLength;
    public IeTvpLength1_3 IeiLength
    {
        get
        {
            return this.m_ieiLength;
        }
        internal set
        {
            this.m_ieiLength = value;
        }
    }
    private IeEhichInfo.TagContainsData m_optionalContainsData;
    public IeEhichInfo.TagContainsData OptionalContainsData
    {
        get
        {
            return this.m_optionalContainsData;
        }
        internal set
        {
            this.m_optionalContainsData = value;
        }
    }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 iTvpLength = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
        iTvpLength.Decode(frame, cursor, context);
        this.IeiLength = iTvpLength;
        cursor.PushBitLimit(this.IeiLength.Length * 8);
        try
        {
            if (cursor.BitsLeft > 0)
            {
                NORRIRA.Decoder.Messages.BraneNia.IeEhichInfo.TagContainsData tagContainsData = new NORRIRA.Decoder.Messages.BraneNia.IeEhichInfo.TagContainsData();
                tagContainsData.Decode(frame, cursor, context);
                this.OptionalContainsData = tagContainsData;
            }
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagContainsData
    {
        private byte m_signatureSequence;
        public byte SignatureSequence
        {
            get
            {
                return this.m_signatureSequence;
            }
            internal set
            {
                this.m_signatureSequence = value;
            }
        }
        private byte m_channelisationCode;
        public byte ChannelisationCode
        {
            get
            {
                return this.m_channelisationCode;
            }
            internal set
            {
                this.m_channelisationCode = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.SignatureSequence = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (39 < this.SignatureSequence)
            {
                context.AddRangeFaultWarning("{10F46AE4-5ED0-495C-ECA6-A60E9443DB2C}", this.SignatureSequence, "{656F7A06-D3BA-4B36-4772-B8A791E5AA93}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.ChannelisationCode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (127 < this.ChannelisationCode)
            {
                context.AddRangeFaultWarning("{A3559EDD-3F39-4677-C2B0-81F50E95FE8E}", this.ChannelisationCode, "{A04621A3-F3CF-4700-66CE-5BD7D137AE34}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePdcpStatisticsUplink
{
    private byte m_length;
    public byte Length
    {
        get
        {
            return this.m_length;
        }
        internal set
        {
            this.m_length = value;
        }
    }
    private ushort m_time;
    public ushort Time
    {
        get
        {
            return this.m_time;
        }
        internal set
        {
            this.m_time = value;
        }
    }
    private byte m_nsapiRabId;
    public byte NSAPI_RABId
    {
        get
        {
            return this.m_nsapiRabId;
        }
        internal set
        {
            this.m_nsapiRabId = value;
        }
    }
    private ushort m_totalPackets;
    public ushort TotalPackets
    {
        get
        {
            return this.m_totalPackets;
        }
        internal set
        {
            this.m_totalPackets = value;
        }
    }
    private ushort m_regularHeader;
    public ushort RegularHeader
    {
        get
        {
            return this.m_regularHeader;
        }
        internal set
        {
            this.m_regularHeader = value;
        }
    }
    private ushort m_fullHeaderPackets;
    public ushort FullHeaderPackets
    {
        get
        {
            return this.m_fullHeaderPackets;
        }
        internal set
        {
            this.m_fullHeaderPackets = value;
        }
    }
    private ushort m_compressedTcp;
    public ushort CompressedTCP
    {
        get
        {
            return this.m_compressedTcp;
        }
        internal set
        {
            this.m_compressedTcp = value;
        }
    }
    private ushort m_compressedTcpNonDelta;
    public ushort CompressedTCPnonDelta
    {
        get
        {
            return this.m_compressedTcpNonDelta;
        }
        internal set
        {
            this.m_compressedTcpNonDelta = value;
        }
    }
    private ushort m_compressedNonTcp;
    public ushort CompressednonTCP
    {
        get
        {
            return this.m_compressedNonTcp;
        }
        internal set
        {
            this.m_compressedNonTcp = value;
        }
    }
    private ushort m_contextState;
    public ushort ContextState
    {
        get
        {
            return this.m_contextState;
        }
        internal set
        {
            this.m_contextState = value;
        }
    }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.Time = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.NSAPI_RABId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.TotalPackets = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.RegularHeader = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.FullHeaderPackets = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.CompressedTCP = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.CompressedTCPnonDelta = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.CompressednonTCP = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.ContextState = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
}
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRRCSubState
{
    private byte m_length;
    public byte Length
    {
        get
        {
            return this.m_length;
        }
        internal set
        {
            this.m_length = value;
        }
    }
    private byte m_rrcSubState;
    public byte RrcSubState
    {
        get
        {
            return this.m_rrcSubState;
        }
        internal set
        {
            this.m_rrcSubState = value;
        }
    }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.RrcSubState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}
