namespace NORRIRA.Decoder.Messages.Pctel;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeClarifyPilotScanResult
{
    private IeAsn1DerLength m_ieLength;
    private IeAsn1DerInteger m_optionalStatus;
    private IeBandCode m_optionalBand;
    private IeChannel m_optionalChannel;
    private IeAsn1DerInteger m_optionalDataMode;
    private IeAsn1DerInteger m_optionalIo;
    private IeClarifyPilotBlockSequence m_optionalClarifyPilotBlockList;

    public IeAsn1DerLength IeLength
    {
        get
        {
            return this.m_ieLength;
        }

        internal set
        {
            this.m_ieLength = value;
        }
    }

    public IeAsn1DerInteger OptionalStatus
    {
        get
        {
            return this.m_optionalStatus;
        }

        internal set
        {
            this.m_optionalStatus = value;
        }
    }

    public IeBandCode OptionalBand
    {
        get
        {
            return this.m_optionalBand;
        }

        internal set
        {
            this.m_optionalBand = value;
        }
    }

    public IeChannel OptionalChannel
    {
        get
        {
            return this.m_optionalChannel;
        }

        internal set
        {
            this.m_optionalChannel = value;
        }
    }

    public IeAsn1DerInteger OptionalDataMode
    {
        get
        {
            return this.m_optionalDataMode;
        }

        internal set
        {
            this.m_optionalDataMode = value;
        }
    }

    public IeAsn1DerInteger OptionalIo
    {
        get
        {
            return this.m_optionalIo;
        }

        internal set
        {
            this.m_optionalIo = value;
        }
    }

    public IeClarifyPilotBlockSequence OptionalClarifyPilotBlockList
    {
        get
        {
            return this.m_optionalClarifyPilotBlockList;
        }

        internal set
        {
            this.m_optionalClarifyPilotBlockList = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
        ieAsn1DerLength.Decode(frame, cursor, context);
        this.IeLength = ieAsn1DerLength;
        cursor.PushBitLimit((int)((ulong)this.IeLength.Value * 8UL));
        try
        {
            bool isCompleted = false;
            while (!isCompleted)
            {
                if (this.OptionalStatus == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
                    ieAsn1DerInteger.Decode(frame, cursor, context);
                    this.OptionalStatus = ieAsn1DerInteger;
                }
                else if (this.OptionalBand == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129U))
                {
                    IeBandCode ieBandCode = new IeBandCode();
                    ieBandCode.Decode(frame, cursor, context);
                    this.OptionalBand = ieBandCode;
                }
                else if (this.OptionalChannel == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162U))
                {
                    IeChannel ieChannel = new IeChannel();
                    ieChannel.Decode(frame, cursor, context);
                    this.OptionalChannel = ieChannel;
                }
                else if (this.OptionalDataMode == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
                    ieAsn1DerInteger2.Decode(frame, cursor, context);
                    this.OptionalDataMode = ieAsn1DerInteger2;
                }
                else if (this.OptionalIo == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger3 = new IeAsn1DerInteger();
                    ieAsn1DerInteger3.Decode(frame, cursor, context);
                    this.OptionalIo = ieAsn1DerInteger3;
                }
                else if (this.OptionalClarifyPilotBlockList == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 165U))
                {
                    IeClarifyPilotBlockSequence ieClarifyPilotBlockSequence = new IeClarifyPilotBlockSequence();
                    ieClarifyPilotBlockSequence.Decode(frame, cursor, context);
                    this.OptionalClarifyPilotBlockList = ieClarifyPilotBlockSequence;
                }
                else
                {
                    isCompleted = true;
                }
            }
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeI_ScanResultBody
{
    private IeAsn1DerUndecodedLengthAndValue m_value;

    public IeAsn1DerUndecodedLengthAndValue value
    {
        get
        {
            return this.m_value;
        }

        internal set
        {
            this.m_value = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        IeAsn1DerUndecodedLengthAndValue ieAsn1DerUndecodedLengthAndValue = new IeAsn1DerUndecodedLengthAndValue();
        ieAsn1DerUndecodedLengthAndValue.Decode(frame, cursor, context);
        this.value = ieAsn1DerUndecodedLengthAndValue;
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePowerAnalysisResult
{
    private IeAsn1DerLength m_ieLength;
    private IeAsn1DerInteger m_optionalStatus;
    private IeFrequency m_optionalStartingFrequency;
    private IePowerAnalysisElement m_optionalPowerAnalysisElem;
    private IeAsn1DerInteger m_optionalDataBlockStatus;
    private IeSampledValueList m_optionalDataPoints;
    private IeAsn1DerInteger m_optionalCellId;
    private IeAsn1DerInteger m_optionalCellTimeOffset;
    private IeSampledValueList m_optionalSubFramePowerList;
    private IeSampledValue m_optionalFramePower;

    public IeAsn1DerLength IeLength
    {
        get
        {
            return this.m_ieLength;
        }

        internal set
        {
            this.m_ieLength = value;
        }
    }

    public IeAsn1DerInteger OptionalStatus
    {
        get
        {
            return this.m_optionalStatus;
        }

        internal set
        {
            this.m_optionalStatus = value;
        }
    }

    public IeFrequency OptionalStartingFrequency
    {
        get
        {
            return this.m_optionalStartingFrequency;
        }

        internal set
        {
            this.m_optionalStartingFrequency = value;
        }
    }

    public IePowerAnalysisElement OptionalPowerAnalysisElem
    {
        get
        {
            return this.m_optionalPowerAnalysisElem;
        }

        internal set
        {
            this.m_optionalPowerAnalysisElem = value;
        }
    }

    public IeAsn1DerInteger OptionalDataBlockStatus
    {
        get
        {
            return this.m_optionalDataBlockStatus;
        }

        internal set
        {
            this.m_optionalDataBlockStatus = value;
        }
    }

    public IeSampledValueList OptionalDataPoints
    {
        get
        {
            return this.m_optionalDataPoints;
        }

        internal set
        {
            this.m_optionalDataPoints = value;
        }
    }

    public IeAsn1DerInteger OptionalCellId
    {
        get
        {
            return this.m_optionalCellId;
        }

        internal set
        {
            this.m_optionalCellId = value;
        }
    }

    public IeAsn1DerInteger OptionalCellTimeOffset
    {
        get
        {
            return this.m_optionalCellTimeOffset;
        }

        internal set
        {
            this.m_optionalCellTimeOffset = value;
        }
    }

    public IeSampledValueList OptionalSubFramePowerList
    {
        get
        {
            return this.m_optionalSubFramePowerList;
        }

        internal set
        {
            this.m_optionalSubFramePowerList = value;
        }
    }

    public IeSampledValue OptionalFramePower
    {
        get
        {
            return this.m_optionalFramePower;
        }

        internal set
        {
            this.m_optionalFramePower = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
        ieAsn1DerLength.Decode(frame, cursor, context);
        this.IeLength = ieAsn1DerLength;
        cursor.PushBitLimit((int)((ulong)this.IeLength.Value * 8UL));
        try
        {
            bool isCompleted = false;
            while (!isCompleted)
            {
                if (this.OptionalStatus == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
                    ieAsn1DerInteger.Decode(frame, cursor, context);
                    this.OptionalStatus = ieAsn1DerInteger;
                }
                else if (this.OptionalStartingFrequency == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161U))
                {
                    IeFrequency ieFrequency = new IeFrequency();
                    ieFrequency.Decode(frame, cursor, context);
                    this.OptionalStartingFrequency = ieFrequency;
                }
                else if (this.OptionalPowerAnalysisElem == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162U))
                {
                    IePowerAnalysisElement iePowerAnalysisElement = new IePowerAnalysisElement();
                    iePowerAnalysisElement.Decode(frame, cursor, context);
                    this.OptionalPowerAnalysisElem = iePowerAnalysisElement;
                }
                else if (this.OptionalDataBlockStatus == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
                    ieAsn1DerInteger2.Decode(frame, cursor, context);
                    this.OptionalDataBlockStatus = ieAsn1DerInteger2;
                }
                else if (this.OptionalDataPoints == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164U))
                {
                    IeSampledValueList ieSampledValueList = new IeSampledValueList();
                    ieSampledValueList.Decode(frame, cursor, context);
                    this.OptionalDataPoints = ieSampledValueList;
                }
                else if (this.OptionalCellId == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger3 = new IeAsn1DerInteger();
                    ieAsn1DerInteger3.Decode(frame, cursor, context);
                    this.OptionalCellId = ieAsn1DerInteger3;
                }
                else if (this.OptionalCellTimeOffset == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134U))
                {
                    IeAsn1DerInteger ieAsn1DerInteger4 = new IeAsn1DerInteger();
                    ieAsn1DerInteger4.Decode(frame, cursor, context);
                    this.OptionalCellTimeOffset = ieAsn1DerInteger4;
                }
                else if (this.OptionalSubFramePowerList == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 167U))
                {
                    IeSampledValueList ieSampledValueList2 = new IeSampledValueList();
                    ieSampledValueList2.Decode(frame, cursor, context);
                    this.OptionalSubFramePowerList = ieSampledValueList2;
                }
                else if (this.OptionalFramePower == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 168U))
                {
                    IeSampledValue ieSampledValue = new IeSampledValue();
                    ieSampledValue.Decode(frame, cursor, context);
                    this.OptionalFramePower = ieSampledValue;
                }
                else
                {
                    isCompleted = true;
                }
            }
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTopNPilotScanResult
{
    private System.Collections.ObjectModel.ReadOnlyCollection<ChannelPilotBlocksElement> m_channelPilotBlocks;
    private IeAsn1DerLength m_ieLength;
    private IeAsn1DerTag m_tag;
    private IeAsn1DerLength m_ieLength2;

    public IeAsn1DerLength IeLength
    {
        get
        {
            return this.m_ieLength;
        }

        internal set
        {
            this.m_ieLength = value;
        }
    }

    public IeAsn1DerTag Tag
    {
        get
        {
            return this.m_tag;
        }

        internal set
        {
            this.m_tag = value;
        }
    }

    public IeAsn1DerLength IeLength2
    {
        get
        {
            return this.m_ieLength2;
        }

        internal set
        {
            this.m_ieLength2 = value;
        }
    }

    public System.Collections.ObjectModel.ReadOnlyCollection<ChannelPilotBlocksElement> ChannelPilotBlocks
    {
        get
        {
            if (this.m_channelPilotBlocks == null)
                this.m_channelPilotBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelPilotBlocksElement>(new System.Collections.Generic.List<ChannelPilotBlocksElement>());
            return this.m_channelPilotBlocks;
        }

        internal set
        {
            this.m_channelPilotBlocks = value;
        }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
        ieAsn1DerLength.Decode(frame, cursor, context);
        this.IeLength = ieAsn1DerLength;
        cursor.PushBitLimit((int)((ulong)this.IeLength.Value * 8UL));
        try
        {
            IeAsn1DerTag ieAsn1DerTag = new IeAsn1DerTag();
            ieAsn1DerTag.Decode(frame, cursor, context);
            this.Tag = ieAsn1DerTag;
            IeAsn1DerLength ieAsn1DerLength2 = new IeAsn1DerLength();
            ieAsn1DerLength2.Decode(frame, cursor, context);
            this.IeLength2 = ieAsn1DerLength2;
            cursor.PushBitLimit((int)((ulong)this.IeLength2.Value * 8UL));
            try
            {
                System.Collections.Generic.List<ChannelPilotBlocksElement> channelPilotBlocksElements = new System.Collections.Generic.List<ChannelPilotBlocksElement>();
                while (cursor.BitsLeft > 0)
                {
                    ChannelPilotBlocksElement channelPilotBlocksElement = new ChannelPilotBlocksElement();
                    channelPilotBlocksElement.Decode(frame, cursor, context);
                    channelPilotBlocksElements.Add(channelPilotBlocksElement);
                }
                this.ChannelPilotBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelPilotBlocksElement>(channelPilotBlocksElements);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ChannelPilotBlocksElement
    {
        private IeAsn1DerTag m_tag;
        private IeChannelPilotBlock m_channelPilotBlock;

        public IeAsn1DerTag Tag
        {
            get
            {
                return this.m_tag;
            }

            internal set
            {
                this.m_tag = value;
            }
        }

        public IeChannelPilotBlock ChannelPilotBlock
        {
            get
            {
                return this.m_channelPilotBlock;
            }

            internal set
            {
                this.m_channelPilotBlock = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1DerTag ieAsn1DerTag = new IeAsn1DerTag();
            ieAsn1DerTag.Decode(frame, cursor, context);
            this.Tag = ieAsn1DerTag;
            IeChannelPilotBlock ieChannelPilotBlock = new IeChannelPilotBlock();
            ieChannelPilotBlock.Decode(frame, cursor, context);
            this.ChannelPilotBlock = ieChannelPilotBlock;
        }
    }
}
