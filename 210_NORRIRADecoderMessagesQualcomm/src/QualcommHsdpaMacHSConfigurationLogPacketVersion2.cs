using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Decoder for log packet 0x4320: MAC-hs Configuration Packet Version 2</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0x4320)]
    [ParentMessageAttribute(0x4220, typeof(QualcommWcdmaLogrecordMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [DisplayName("HSDPA MAC HS Configuration V2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHsdpaMacHsConfigurationLogPacketVersion2 : QualcommWcdmaLogrecordMessage
    {
        private byte _versionNumber;
        /// <summary>Get the version number of this log packet</summary>
        public byte VersionNumber
        {
            get { return _versionNumber; }
            internal set { _versionNumber = value; }
        }

        private MacHsdpaAction _macHsdpaAction;
        /// <summary>Get the mac hsdpa action of this log packet</summary>
        public MacHsdpaAction MacHsdpaAction
        {
            get { return _macHsdpaAction; }
            internal set { _macHsdpaAction = value; }
        }

        private byte _numDFlows;
        /// <summary>Get the number of d flows of this log packet</summary>
        public byte NumDFlows
        {
            get { return _numDFlows; }
            internal set { _numDFlows = value; }
        }

        private byte _macHsdpaResetIndicator;
        /// <summary>Get the mac hsdpa reset indicator of this log packet</summary>
        public byte MacHsdpaResetIndicator
        {
            get { return _macHsdpaResetIndicator; }
            internal set { _macHsdpaResetIndicator = value; }
        }

        private byte _macRenbebexEnabled;
        /// <summary>Get the mac renbebex enabled of this log packet</summary>
        public byte MacRenbebexEnabled
        {
            get { return _macRenbebexEnabled; }
            internal set { _macRenbebexEnabled = value; }
        }

        private byte _numEQueues;
        /// <summary>Get the number of e queues of this log packet</summary>
        public byte NumEQueues
        {
            get { return _numEQueues; }
            internal set { _numEQueues = value; }
        }

        private byte? _optionalNumMacRenbebexChan;
        /// <summary>Get the optional num mac renbebex chan of this log packet</summary>
        public byte? OptionalNumMacRenbebexChan
        {
            get { return _optionalNumMacRenbebexChan; }
            internal set { _optionalNumMacRenbebexChan = value; }
        }

        private ReadOnlyCollection<IeMacDFlowsElement> _optionalMacDFlows;
        /// <summary>Get the optional mac d flows of this log packet</summary>
        public ReadOnlyCollection<IeMacDFlowsElement> OptionalMacDFlows
        {
            get { return _optionalMacDFlows; }
            internal set { _optionalMacDFlows = value; }
        }

        private ReadOnlyCollection<IeMacRenbebexQueueInformation> _optionalMacRenbebexReorderingQueues;
        /// <summary>Get the optional mac renbebex reordering queues of this log packet</summary>
        public ReadOnlyCollection<IeMacRenbebexQueueInformation> OptionalMacRenbebexReorderingQueues
        {
            get { return _optionalMacRenbebexReorderingQueues; }
            internal set { _optionalMacRenbebexReorderingQueues = value; }
        }

        private ReadOnlyCollection<IeMacRenbebexLogicalChannelInformation> _optionalMacRenbebexLogicalChannels;
        /// <summary>Get the optional mac renbebex logical channels of this log packet</summary>
        public ReadOnlyCollection<IeMacRenbebexLogicalChannelInformation> OptionalMacRenbebexLogicalChannels
        {
            get { return _optionalMacRenbebexLogicalChannels; }
            internal set { _optionalMacRenbebexLogicalChannels = value; }
        }
        
		/// <summary>Identify this log packet from binary raw data and return reference to it</summary>
        [SuppressMessage( "Microsoft.Performance", "CA1804:RemoveUnusedLocals" )]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommHsdpaMacHsConfigurationLogPacketVersion2 ) );
        }

		/// <summary>Create this log packet from binary raw data and return reference to it</summary>
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
            return new QualcommHsdpaMacHsConfigurationLogPacketVersion2( identity, data );
		}

		/// <summary> Initializes a new instance of this class, passing its creation along
		/// to its base class which has an effect on the entire hierachy of classes inbetween.
		/// Also see PropagateParentReferences</summary>
		/// <param name="identity">Explicit identity of this class</param>
		/// <param name="data">Reference to Frame object that this message was created from</param>
		/// <seealso cref="NORRIRA.Decoder.Framework.Message.CreatePayloadMessage" />
		protected QualcommHsdpaMacHsConfigurationLogPacketVersion2( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
        }

        /// <exclude />
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
        [SuppressMessage( "Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(NORRIRA.DataModel.Tools.OctetData,NORRIRA.DataModel.Cursor,System.Int32)" )]
        [SuppressMessage( "Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(NORRIRA.DataModel.Tools.OctetData,NORRIRA.DataModel.Cursor,System.Int32)" )]
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            VersionNumber = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            MacHsdpaAction = (MacHsdpaAction)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) );

            // 4 bit value in specification document is decoded as an entire byte
            NumDFlows = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if( NumDFlows > 8 )
            {
                context.AddRangeFaultWarning( "The value that number of d flows represents is out of specified range (max value is 8)", NumDFlows, "Actual decoded value", cursor.BitPosition - 8, ( cursor.BitPosition - 1 ) );
            }

            // Another 3bits that is decoded as one byte
            MacHsdpaResetIndicator = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if( MacHsdpaResetIndicator > 2 )
            {
                context.AddRangeFaultWarning( "The value that mac hsdpa reset indicator represents is out of specified range (max value is 2)", MacHsdpaResetIndicator, "Actual decoded value", cursor.BitPosition - 8, ( cursor.BitPosition - 1 ) );
            }

            // One 1bit variable and one 4bit variable, which both are decoded as one byte here
            MacRenbebexEnabled = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            NumEQueues = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if( NumEQueues > 8 )
            {
                context.AddRangeFaultWarning( "The value that number of e queues represents is out of specified range (max value is 8)", NumEQueues, "Actual decoded value", cursor.BitPosition - 8, ( cursor.BitPosition - 1 ) );
            }

            if( VersionNumber == 3 )
            {
                OptionalNumMacRenbebexChan = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                if( OptionalNumMacRenbebexChan > 15 )
                {
                    context.AddRangeFaultWarning( "The value that number of mac renbebex chan represents is out of specified range (max value is 15)", OptionalNumMacRenbebexChan, "Actual decoded value", cursor.BitPosition - 8, ( cursor.BitPosition - 1 ) );
                }
            }
            else
            {
                OptionalNumMacRenbebexChan = null;
            }

            if (NumDFlows > 0)
            {
                //conditional dependency: These fields are present only if Num_D_Flows is non-zero
                List<IeMacDFlowsElement> dFlowsList = new List<IeMacDFlowsElement>(NumDFlows > 8 ? 8 : NumDFlows);
                IeMacDFlowsElement dFlows;
                for (int i = 0; i < 8 && i < NumDFlows; ++i)
                {
                    dFlows = new IeMacDFlowsElement();
                    dFlows.Decode(frame, cursor, context, 0x4220, MacRenbebexEnabled);
                    dFlowsList.Add(dFlows);
                }
                OptionalMacDFlows = new ReadOnlyCollection<IeMacDFlowsElement>(dFlowsList);
            }

            //conditional dependency: These fields are present only if Version == 3 and MAC_RENBEBEX_Enabled is 1
            if (VersionNumber == 3 && MacRenbebexEnabled == 1)
            {
                if (NumEQueues > 0)
                {
                    int size = NumEQueues > 8 ? 8 : NumEQueues;
                    List<IeMacRenbebexQueueInformation> renbebexQueueList = new List<IeMacRenbebexQueueInformation>(size);

                    for (int i = 0; i < 8 && i < NumEQueues; ++i)
                    {
                        IeMacRenbebexQueueInformation renbebexQueue = new IeMacRenbebexQueueInformation();
                        renbebexQueue.Decode(frame, cursor, context);
                        renbebexQueueList.Add(renbebexQueue);
                    }
                    OptionalMacRenbebexReorderingQueues = new ReadOnlyCollection<IeMacRenbebexQueueInformation>(renbebexQueueList);
                }

                //conditional dependency: These fields are present only if Version == 3 and MAC_RENBEBEX_Enabled is 1
                if (OptionalNumMacRenbebexChan > 0)
                {
                    // No more than 15 records are decoded
                    List<IeMacRenbebexLogicalChannelInformation> renbebexChannelList = new List<IeMacRenbebexLogicalChannelInformation>(OptionalNumMacRenbebexChan > 15 ? 15 : (int)OptionalNumMacRenbebexChan);
                    for (int i = 0; (i < 15) && (OptionalNumMacRenbebexChan.HasValue && i < OptionalNumMacRenbebexChan); ++i)
                    {
                        IeMacRenbebexLogicalChannelInformation renbebexChannel = new IeMacRenbebexLogicalChannelInformation();
                        renbebexChannel.Decode(frame, cursor, context);
                        renbebexChannelList.Add(renbebexChannel);
                    }
                    OptionalMacRenbebexLogicalChannels = new ReadOnlyCollection<IeMacRenbebexLogicalChannelInformation>(renbebexChannelList);
                }          
            }
        }
    }
}
