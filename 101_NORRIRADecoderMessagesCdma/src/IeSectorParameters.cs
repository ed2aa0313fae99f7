using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// <para>Attribute Record IeSectorParameters</para><para></para> 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSectorParameters
    {
        #region Data Members
        private ushort crr;
        private ReadOnlyCollection<byte> m_sectorID_Array;
        private byte crs;
        private ushort crt;
        private uint cru;
        private uint crv;
        private ushort crw;
        private byte crx;
        private short cry;
        private byte crz;
        private byte csa;
        private byte csb;
        private ReadOnlyCollection<IeChannelRecord> m_channelCount_ARRAY;
        private byte csc;
        private ReadOnlyCollection<ushort> m_neighborPilots;
        private ReadOnlyCollection<NeighborCount_ARRAY2Element> m_neighborCount_ARRAY2;
        private byte csd;
        private TagINCL_NeighborSearchWindowSizeIncluded cse;
        private byte csf;
        private TagINCL_NeighborSearchWindowOffsetIncluded csg;
        private TagINCL_ExtendedChannelIncluded csh;
        private TagINCL_RouteUpdateTriggerCodeIncluded csi;
        private TagINCL_PriorSessionGAUP csj;
        private IeSectorParameters_FPDCHSupportedIncluded csk;
        private TagINCL_SecondaryColorCodeIncluded csl;
        private byte? csm;
        private TagINCL_PilotGroupIDLoopIncluded csn;
        private TagINCL_IsSectorMultiCarrierCapable cso;
        #endregion
        #region Public Properties
        /// <summary>
        /// <para>'CountryCode'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public ushort CountryCode
        {
            get
            {
                return this.crr;
            }

            internal set
            {
                this.crr = value;
            }
        }
        /// <summary>
        /// <para>'SectorID_Array'</para><para>.</para> <para>Fixed Length: 128. Copied via CopyValue.</para>
        /// </summary>
        public ReadOnlyCollection<byte> SectorID_Array
        {
            get
            {
                if ((this.m_sectorID_Array == null))
                {
                    this.m_sectorID_Array = new ReadOnlyCollection<byte>(new List<byte>());
                }
               
                return this.m_sectorID_Array;
            }

            internal set
            {
                this.m_sectorID_Array = value;
            }
        }
        /// <summary>
        /// <para>'SubnetMask'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte SubnetMask
        {
            get
            {
                return this.crs;
            }

            internal set
            {
                this.crs = value;
            }
        }
        /// <summary>
        /// <para>'SectorSignature'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public ushort SectorSignature
        {
            get
            {
                return this.crt;
            }

            internal set
            {
                this.crt = value;
            }
        }
        /// <summary>
        /// <para>'Latitude'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public uint Latitude
        {
            get
            {
                return this.cru;
            }

            internal set
            {
                this.cru = value;
            }
        }
        /// <summary>
        /// <para>'Longitude'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public uint Longitude
        {
            get
            {
                return this.crv;
            }

            internal set
            {
                this.crv = value;
            }
        }
        /// <summary>
        /// <para>'RouteUpdateRadiusOverhead'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public ushort RouteUpdateRadiusOverhead
        {
            get
            {
                return this.crw;
            }

            internal set
            {
                this.crw = value;
            }
        }
        /// <summary>
        /// <para>'LeapSeconds'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte LeapSeconds
        {
            get
            {
                return this.crx;
            }

            internal set
            {
                this.crx = value;
            }
        }
        /// <summary>
        /// <para>'LocalTimeOffset'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public short LocalTimeOffset
        {
            get
            {
                return this.cry;
            }

            internal set
            {
                this.cry = value;
            }
        }
        /// <summary>
        /// <para>'ReverseLinkSilenceDuration'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte ReverseLinkSilenceDuration
        {
            get
            {
                return this.crz;
            }

            internal set
            {
                this.crz = value;
            }
        }
        /// <summary>
        /// <para>'ReverseLinkSilencePeriod'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte ReverseLinkSilencePeriod
        {
            get
            {
                return this.csa;
            }

            internal set
            {
                this.csa = value;
            }
        }
        /// <summary>
        /// <para>'ChannelCount'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte ChannelCount
        {
            get
            {
                return this.csb;
            }

            internal set
            {
                this.csb = value;
            }
        }
        /// <summary>
        /// <para>'ChannelCount_ARRAY'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
        /// </summary>
        public ReadOnlyCollection<IeChannelRecord> ChannelCount_ARRAY
        {
            get
            {
                if ((this.m_channelCount_ARRAY == null))
                {
                    this.m_channelCount_ARRAY = new ReadOnlyCollection<IeChannelRecord>(new List<IeChannelRecord>());
                }
               
                return this.m_channelCount_ARRAY;
            }

            internal set
            {
                this.m_channelCount_ARRAY = value;
            }
        }
        /// <summary>
        /// <para>'NeighborCount'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte NeighborCount
        {
            get
            {
                return this.csc;
            }

            internal set
            {
                this.csc = value;
            }
        }
        /// <summary>
        /// <para>'NeighborPilots'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
        /// </summary>
        public ReadOnlyCollection<ushort> NeighborPilots
        {
            get
            {
                if ((this.m_neighborPilots == null))
                {
                    this.m_neighborPilots = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
               
                return this.m_neighborPilots;
            }

            internal set
            {
                this.m_neighborPilots = value;
            }
        }
        /// <summary>
        /// <para>'NeighborCount_ARRAY2'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
        /// </summary>
        public ReadOnlyCollection<NeighborCount_ARRAY2Element> NeighborCount_ARRAY2
        {
            get
            {
                if ((this.m_neighborCount_ARRAY2 == null))
                {
                    this.m_neighborCount_ARRAY2 = new ReadOnlyCollection<NeighborCount_ARRAY2Element>(new List<NeighborCount_ARRAY2Element>());
                }
               
                return this.m_neighborCount_ARRAY2;
            }

            internal set
            {
                this.m_neighborCount_ARRAY2 = value;
            }
        }
        /// <summary>
        /// <para>'NeighborSearchWindowSizeIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte NeighborSearchWindowSizeIncluded
        {
            get
            {
                return this.csd;
            }

            internal set
            {
                this.csd = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_NeighborSearchWindowSizeIncluded'</para><para>Optional data set that is present when {'NeighborSearchWindowSizeIncluded'}=={1}</para>
        /// </summary>
        public TagINCL_NeighborSearchWindowSizeIncluded OptionalINCL_NeighborSearchWindowSizeIncluded
        {
            get
            {
                return this.cse;
            }

            internal set
            {
                this.cse = value;
            }
        }
        /// <summary>
        /// <para>'NeighborSearchWindowOffsetIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
        /// </summary>
        public byte NeighborSearchWindowOffsetIncluded
        {
            get
            {
                return this.csf;
            }

            internal set
            {
                this.csf = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_NeighborSearchWindowOffsetIncluded'</para><para>Optional data set that is present when {'NeighborSearchWindowOffsetIncluded'}=={1}</para>
        /// </summary>
        public TagINCL_NeighborSearchWindowOffsetIncluded OptionalINCL_NeighborSearchWindowOffsetIncluded
        {
            get
            {
                return this.csg;
            }

            internal set
            {
                this.csg = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_ExtendedChannelIncluded'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public TagINCL_ExtendedChannelIncluded OptionalINCL_ExtendedChannelIncluded
        {
            get
            {
                return this.csh;
            }

            internal set
            {
                this.csh = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_RouteUpdateTriggerCodeIncluded'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public TagINCL_RouteUpdateTriggerCodeIncluded OptionalINCL_RouteUpdateTriggerCodeIncluded
        {
            get
            {
                return this.csi;
            }

            internal set
            {
                this.csi = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_PriorSessionGAUP'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public TagINCL_PriorSessionGAUP OptionalINCL_PriorSessionGAUP
        {
            get
            {
                return this.csj;
            }

            internal set
            {
                this.csj = value;
            }
        }
        /// <summary>
        /// <para>'OptionalFPDCHSupportedIncluded'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public IeSectorParameters_FPDCHSupportedIncluded OptionalFPDCHSupportedIncluded
        {
            get
            {
                return this.csk;
            }

            internal set
            {
                this.csk = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_SecondaryColorCodeIncluded'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public TagINCL_SecondaryColorCodeIncluded OptionalINCL_SecondaryColorCodeIncluded
        {
            get
            {
                return this.csl;
            }

            internal set
            {
                this.csl = value;
            }
        }
        /// <summary>
        /// <para>'OptionalPilotGroupIDLoopIncluded'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public byte? OptionalPilotGroupIDLoopIncluded
        {
            get
            {
                return this.csm;
            }

            internal set
            {
                this.csm = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_PilotGroupIDLoopIncluded'</para><para>Optional data set that is present when {'OptionalPilotGroupIDLoopIncluded'}=={1}</para>
        /// </summary>
        public TagINCL_PilotGroupIDLoopIncluded OptionalINCL_PilotGroupIDLoopIncluded
        {
            get
            {
                return this.csn;
            }

            internal set
            {
                this.csn = value;
            }
        }
        /// <summary>
        /// <para>'OptionalINCL_IsSectorMultiCarrierCapable'</para><para>Optional data set that is present when {}!=-1</para>
        /// </summary>
        public TagINCL_IsSectorMultiCarrierCapable OptionalINCL_IsSectorMultiCarrierCapable
        {
            get
            {
                return this.cso;
            }

            internal set
            {
                this.cso = value;
            }
        }
        #endregion
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CountryCode = ((ushort)(frame.Data.ToUInt32BigEndian(cursor, 12)));
            List<byte> sectorIds = new List<byte>(16);
            for (int i = 0; (i < 16); i = (i + 1))
            {
                sectorIds.Add(frame.Data.ToByteBigEndian(cursor));
            }
            
            this.m_sectorID_Array = new ReadOnlyCollection<byte>(sectorIds);
            this.SubnetMask = frame.Data.ToByteBigEndian(cursor);
            this.SectorSignature = frame.Data.ToUInt16BigEndian(cursor);
            this.Latitude = frame.Data.ToUInt32BigEndian(cursor, 22);
            this.Longitude = frame.Data.ToUInt32BigEndian(cursor, 23);
            this.RouteUpdateRadiusOverhead = ((ushort)(frame.Data.ToUInt32BigEndian(cursor, 11)));
            this.LeapSeconds = frame.Data.ToByteBigEndian(cursor);
            this.LocalTimeOffset = ((short)(frame.Data.ToInt32BigEndian(cursor, 11)));
            this.ReverseLinkSilenceDuration = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 2)));
            this.ReverseLinkSilencePeriod = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 2)));
            this.ChannelCount = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 5)));
            List<IeChannelRecord> channelRecords = new List<IeChannelRecord>(((this.ChannelCount > 32) 
                            ? 32 
                            : this.ChannelCount));
            for (int i = 0; (i < 32); i = (i + 1))
            {
                if ((i >= this.ChannelCount))
                {
                    break;
                }
                
                IeChannelRecord channelRecord = new IeChannelRecord();
                channelRecord.Decode(frame, cursor, context);
                ((List<IeChannelRecord>)(channelRecords)).Add(channelRecord);
            }
            
            this.m_channelCount_ARRAY = new ReadOnlyCollection<IeChannelRecord>(channelRecords);
            this.NeighborCount = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 5)));
            List<ushort> neighborPilots = new List<ushort>(((this.NeighborCount > 32) 
                            ? 32 
                            : this.NeighborCount));
            for (int i = 0; (i < 32); i = (i + 1))
            {
                if ((i >= this.NeighborCount))
                {
                    break;
                }
                
                ((List<ushort>)(neighborPilots)).Add(((ushort)(frame.Data.ToUInt32BigEndian(cursor, 9))));
            }
            
            this.m_neighborPilots = new ReadOnlyCollection<ushort>(neighborPilots);
            List<NeighborCount_ARRAY2Element> neighborElements = new List<NeighborCount_ARRAY2Element>(((this.NeighborCount > 32) 
                            ? 32 
                            : this.NeighborCount));
            for (int i = 0; (i < 32); i = (i + 1))
            {
                if ((i >= this.NeighborCount))
                {
                    break;
                }
                
                NeighborCount_ARRAY2Element neighborElement = new NeighborCount_ARRAY2Element();
                neighborElement.Decode(frame, cursor, context);
                ((List<NeighborCount_ARRAY2Element>)(neighborElements)).Add(neighborElement);
            }
            
            this.m_neighborCount_ARRAY2 = new ReadOnlyCollection<NeighborCount_ARRAY2Element>(neighborElements);
            this.NeighborSearchWindowSizeIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
            if ((this.NeighborSearchWindowSizeIncluded == 1))
            {
                TagINCL_NeighborSearchWindowSizeIncluded windowSize = new TagINCL_NeighborSearchWindowSizeIncluded();
                windowSize.Decode(frame, cursor, context, this.NeighborCount);
                this.OptionalINCL_NeighborSearchWindowSizeIncluded = windowSize;
            }
            
            this.NeighborSearchWindowOffsetIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
            if ((this.NeighborSearchWindowOffsetIncluded == 1))
            {
                TagINCL_NeighborSearchWindowOffsetIncluded windowOffset = new TagINCL_NeighborSearchWindowOffsetIncluded();
                windowOffset.Decode(frame, cursor, context, this.NeighborCount);
                this.OptionalINCL_NeighborSearchWindowOffsetIncluded = windowOffset;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_ExtendedChannelIncluded extendedChannel = new TagINCL_ExtendedChannelIncluded();
                extendedChannel.Decode(frame, cursor, context, this.ChannelCount);
                this.OptionalINCL_ExtendedChannelIncluded = extendedChannel;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_RouteUpdateTriggerCodeIncluded routeUpdateTrigger = new TagINCL_RouteUpdateTriggerCodeIncluded();
                routeUpdateTrigger.Decode(frame, cursor, context);
                this.OptionalINCL_RouteUpdateTriggerCodeIncluded = routeUpdateTrigger;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_PriorSessionGAUP priorSessionGaup = new TagINCL_PriorSessionGAUP();
                priorSessionGaup.Decode(frame, cursor, context);
                this.OptionalINCL_PriorSessionGAUP = priorSessionGaup;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                IeSectorParameters_FPDCHSupportedIncluded theIeSectorParameters_FPDCHSupportedIncluded = new IeSectorParameters_FPDCHSupportedIncluded();
                theIeSectorParameters_FPDCHSupportedIncluded.Decode(frame, cursor, context, this);
                this.OptionalFPDCHSupportedIncluded = theIeSectorParameters_FPDCHSupportedIncluded;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_SecondaryColorCodeIncluded secondaryColorCode = new TagINCL_SecondaryColorCodeIncluded();
                secondaryColorCode.Decode(frame, cursor, context);
                this.OptionalINCL_SecondaryColorCodeIncluded = secondaryColorCode;
            }
            
            if ((cursor.BitsLeft > 0))
            {
                this.OptionalPilotGroupIDLoopIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if ((this.OptionalPilotGroupIDLoopIncluded == 1))
                {
                    TagINCL_PilotGroupIDLoopIncluded pilotGroupIdLoop = new TagINCL_PilotGroupIDLoopIncluded();
                    pilotGroupIdLoop.Decode(frame, cursor, context, this.NeighborCount);
                    this.OptionalINCL_PilotGroupIDLoopIncluded = pilotGroupIdLoop;
                }
                
            }
            
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_IsSectorMultiCarrierCapable multiCarrierCapable = new TagINCL_IsSectorMultiCarrierCapable();
                multiCarrierCapable.Decode(frame, cursor, context);
                this.OptionalINCL_IsSectorMultiCarrierCapable = multiCarrierCapable;
            }
            
        }
        #endregion
        /// <summary>
        /// <para>Attribute Record NeighborCount_ARRAY2Element</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class NeighborCount_ARRAY2Element
        {
            #region Data Members
            private byte csp;
            private TagINCL_NeighborChannelIncluded csq;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'NeighborChannelIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte NeighborChannelIncluded
            {
                get
                {
                    return this.csp;
                }

                internal set
                {
                    this.csp = value;
                }
            }
            /// <summary>
            /// <para>'OptionalINCL_NeighborChannelIncluded'</para><para>Optional data set that is present when {'NeighborChannelIncluded'}=={1}</para>
            /// </summary>
            public TagINCL_NeighborChannelIncluded OptionalINCL_NeighborChannelIncluded
            {
                get
                {
                    return this.csq;
                }

                internal set
                {
                    this.csq = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NeighborChannelIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if ((this.NeighborChannelIncluded == 1))
                {
                    TagINCL_NeighborChannelIncluded neighborChannel = new TagINCL_NeighborChannelIncluded();
                    neighborChannel.Decode(frame, cursor, context);
                    this.OptionalINCL_NeighborChannelIncluded = neighborChannel;
                }
                
            }
            #endregion
            /// <summary>
            /// <para>Attribute Record NeighborChannelIncluded</para><para></para> 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_NeighborChannelIncluded
            {
                #region Data Members
                private IeChannelRecord csr;
                #endregion
                #region Public Properties
                /// <summary>
                /// <para>'NeighborChannel'</para><para>.</para> <para>Copied via CopyValue.</para>
                /// </summary>
                public IeChannelRecord NeighborChannel
                {
                    get
                    {
                        return this.csr;
                    }

                    internal set
                    {
                        this.csr = value;
                    }
                }
                #endregion
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeChannelRecord channelRecord = new IeChannelRecord();
                    channelRecord.Decode(frame, cursor, context);
                    this.NeighborChannel = channelRecord;
                }
                #endregion
            }
        }
        /// <summary>
        /// <para>Attribute Record Tag_NeighborSearchWindowSizeIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_NeighborSearchWindowSizeIncluded
        {
            #region Data Members
            private ReadOnlyCollection<SearchWindowSize> m_neighborSearchWindowSizeArray;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'NeighborSearchWindowSizeArray'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
            /// </summary>
            public ReadOnlyCollection<SearchWindowSize> NeighborSearchWindowSizeArray
            {
                get
                {
                    if ((this.m_neighborSearchWindowSizeArray == null))
                    {
                        this.m_neighborSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(new List<SearchWindowSize>());
                    }
                   
                    return this.m_neighborSearchWindowSizeArray;
                }

                internal set
                {
                    this.m_neighborSearchWindowSizeArray = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NeighborCount)
            {
                int count = ((NeighborCount > 32) 
                            ? 32 
                            : NeighborCount);
                List<SearchWindowSize> windowSizes = new List<SearchWindowSize>(count);
                for (int i = 0; (i < 32); i = (i + 1))
                {
                    if ((i >= NeighborCount))
                    {
                        break;
                    }
                    
                    int NeighborSearchWindowSize = ((int)(frame.Data.ToUInt32BigEndian(cursor, 4)));
                    windowSizes.Add(((SearchWindowSize)(NeighborSearchWindowSize)));
                }
                
                this.NeighborSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(windowSizes);
            }
            #endregion
        }
        /// <summary>
        /// <para>Attribute Record Tag_NeighborSearchWindowOffsetIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_NeighborSearchWindowOffsetIncluded
        {
            #region Data Members
            private ReadOnlyCollection<byte> m_neighborSearchWindowOffsetArray;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'NeighborSearchWindowOffsetArray'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
            /// </summary>
            public ReadOnlyCollection<byte> NeighborSearchWindowOffsetArray
            {
                get
                {
                    if ((this.m_neighborSearchWindowOffsetArray == null))
                    {
                        this.m_neighborSearchWindowOffsetArray = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                   
                    return this.m_neighborSearchWindowOffsetArray;
                }

                internal set
                {
                    this.m_neighborSearchWindowOffsetArray = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NeighborCount)
            {
                int count = ((NeighborCount > 32) 
                            ? 32 
                            : NeighborCount);
                List<byte> windowOffsets = new List<byte>(count);
                for (int i = 0; (i < 32); i = (i + 1))
                {
                    if ((i >= NeighborCount))
                    {
                        break;
                    }
                    
                    windowOffsets.Add(((byte)(frame.Data.ToUInt32BigEndian(cursor, 3))));
                }
                
                this.NeighborSearchWindowOffsetArray = new ReadOnlyCollection<byte>(windowOffsets);
            }
            #endregion
        }
        /// <summary>
        /// <para>Attribute Record Tag_ExtendedChannelIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_ExtendedChannelIncluded
        {
            #region Data Members
            private byte css;
            private TagINCL_ExtendedChannelIncluded2 cst;
            private TagINCL_ExtendedChannelIncluded3 csu;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'ExtendedChannelIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte ExtendedChannelIncluded
            {
                get
                {
                    return this.css;
                }

                internal set
                {
                    this.css = value;
                }
            }
            /// <summary>
            /// <para>'OptionalINCL_ExtendedChannelIncluded2'</para><para>Optional data set that is present when {'ExtendedChannelIncluded'}=={1}</para>
            /// </summary>
            public TagINCL_ExtendedChannelIncluded2 OptionalINCL_ExtendedChannelIncluded2
            {
                get
                {
                    return this.cst;
                }

                internal set
                {
                    this.cst = value;
                }
            }
            /// <summary>
            /// <para>'OptionalINCL_ExtendedChannelIncluded3'</para><para>Optional data set that is present when {'ExtendedChannelIncluded'}!=1</para>
            /// </summary>
            public TagINCL_ExtendedChannelIncluded3 OptionalINCL_ExtendedChannelIncluded3
            {
                get
                {
                    return this.csu;
                }

                internal set
                {
                    this.csu = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ChannelCount)
            {
                this.ExtendedChannelIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if ((this.ExtendedChannelIncluded == 1))
                {
                    TagINCL_ExtendedChannelIncluded2 extendedChannels = new TagINCL_ExtendedChannelIncluded2();
                    extendedChannels.Decode(frame, cursor, context, ChannelCount);
                    this.OptionalINCL_ExtendedChannelIncluded2 = extendedChannels;
                }
                else
                {
                    if ((this.ExtendedChannelIncluded != 1))
                    {
                        TagINCL_ExtendedChannelIncluded3 noExtendedChannels = new TagINCL_ExtendedChannelIncluded3();
                        noExtendedChannels.Decode(frame, cursor, context, ChannelCount);
                        this.OptionalINCL_ExtendedChannelIncluded3 = noExtendedChannels;
                    }
                    
                }
                
            }
            #endregion
            /// <summary>
            /// <para>Attribute Record TagINCL_ExtendedChannelIncluded2</para><para></para> 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_ExtendedChannelIncluded2
            {
                #region Data Members
                private byte csv;
                private ReadOnlyCollection<IeChannelRecord> m_extendedChannelCount_ARRAY;
                private byte csw;
                private TagINCL_AccessHashingChannelMaskIncluded csx;
                #endregion
                #region Public Properties
                /// <summary>
                /// <para>'ExtendedChannelCount'</para><para>.</para> <para>Copied via CopyValue.</para>
                /// </summary>
                public byte ExtendedChannelCount
                {
                    get
                    {
                        return this.csv;
                    }

                    internal set
                    {
                        this.csv = value;
                    }
                }
                /// <summary>
                /// <para>'ExtendedChannelCount_ARRAY'</para><para>.</para> <para>Fixed Length: 32. Copied via CopyValue.</para>
                /// </summary>
                public ReadOnlyCollection<IeChannelRecord> ExtendedChannelCount_ARRAY
                {
                    get
                    {
                        if ((this.m_extendedChannelCount_ARRAY == null))
                        {
                            this.m_extendedChannelCount_ARRAY = new ReadOnlyCollection<IeChannelRecord>(new List<IeChannelRecord>());
                        }
                       
                        return this.m_extendedChannelCount_ARRAY;
                    }

                    internal set
                    {
                        this.m_extendedChannelCount_ARRAY = value;
                    }
                }
                /// <summary>
                /// <para>'AccessHashingChannelMaskIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
                /// </summary>
                public byte AccessHashingChannelMaskIncluded
                {
                    get
                    {
                        return this.csw;
                    }

                    internal set
                    {
                        this.csw = value;
                    }
                }
                /// <summary>
                /// <para>'OptionalINCL_AccessHashingChannelMaskIncluded'</para><para>Optional data set that is present when {'AccessHashingChannelMaskIncluded'}=={1}</para>
                /// </summary>
                public TagINCL_AccessHashingChannelMaskIncluded OptionalINCL_AccessHashingChannelMaskIncluded
                {
                    get
                    {
                        return this.csx;
                    }

                    internal set
                    {
                        this.csx = value;
                    }
                }
                #endregion
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ChannelCount)
                {
                    this.ExtendedChannelCount = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 5)));
                    int count = ((this.ExtendedChannelCount > 32) 
                                ? 32 
                                : this.ExtendedChannelCount);
                    List<IeChannelRecord> extendedChannels = new List<IeChannelRecord>(count);
                    for (int i = 0; (i < 32); i = (i + 1))
                    {
                        if ((i >= this.ExtendedChannelCount))
                        {
                            break;
                        }
                        
                        IeChannelRecord channelRecord = new IeChannelRecord();
                        channelRecord.Decode(frame, cursor, context);
                        ((List<IeChannelRecord>)(extendedChannels)).Add(channelRecord);
                    }
                    
                    this.m_extendedChannelCount_ARRAY = new ReadOnlyCollection<IeChannelRecord>(extendedChannels);
                    this.AccessHashingChannelMaskIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                    if ((this.AccessHashingChannelMaskIncluded == 1))
                    {
                        TagINCL_AccessHashingChannelMaskIncluded accessHashing = new TagINCL_AccessHashingChannelMaskIncluded();
                        accessHashing.Decode(frame, cursor, context, ChannelCount, this.ExtendedChannelCount);
                        this.OptionalINCL_AccessHashingChannelMaskIncluded = accessHashing;
                    }
                    
                }
                #endregion
                /// <summary>
                /// <para>Attribute Record TagINCL_AccessHashingChannelMaskIncluded</para><para></para> 
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagINCL_AccessHashingChannelMaskIncluded
                {
                    #region Data Members
                    private byte csy;
                    private ReadOnlyCollection<AccessHashingChannelMaskArrayElement> m_accessHashingChannelMaskArray;
                    #endregion
                    #region Public Properties
                    /// <summary>
                    /// <para>'AccessHashingMaskLength'</para><para>.</para> <para>Copied via CopyValue.</para>
                    /// </summary>
                    public byte AccessHashingMaskLength
                    {
                        get
                        {
                            return this.csy;
                        }

                        internal set
                        {
                            this.csy = value;
                        }
                    }
                    /// <summary>
                    /// <para>'AccessHashingChannelMaskArray'</para><para>Calculated Array Length: (({'ChannelCount'}+{'ExtendedChannelCount'})&lt;64) ? ({'ChannelCount'}+{'ExtendedChannelCount'}) : 64. Copied via CopyValue.</para>
                    /// </summary>
                    public ReadOnlyCollection<AccessHashingChannelMaskArrayElement> AccessHashingChannelMaskArray
                    {
                        get
                        {
                            if ((this.m_accessHashingChannelMaskArray == null))
                            {
                                this.m_accessHashingChannelMaskArray = new ReadOnlyCollection<AccessHashingChannelMaskArrayElement>(new List<AccessHashingChannelMaskArrayElement>());
                            }
                           
                            return this.m_accessHashingChannelMaskArray;
                        }

                        internal set
                        {
                            this.m_accessHashingChannelMaskArray = value;
                        }
                    }
                    #endregion
                    #region Public Methods
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ChannelCount, byte ExtendedChannelCount)
                    {
                        this.AccessHashingMaskLength = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
                        int count = (((ChannelCount + ExtendedChannelCount) > 64)
                                        ? 64
                                        : (ChannelCount + ExtendedChannelCount));
                        List<AccessHashingChannelMaskArrayElement> maskElements = new List<AccessHashingChannelMaskArrayElement>(count);
                        for (int i = 0; (i < 64); i = (i + 1))
                        {
                            if ((i >= (ChannelCount + ExtendedChannelCount)))
                            {
                                break;
                            }
                            
                            AccessHashingChannelMaskArrayElement maskElement = new AccessHashingChannelMaskArrayElement();
                            maskElement.Decode(frame, cursor, context, this.AccessHashingMaskLength);
                            ((List<AccessHashingChannelMaskArrayElement>)(maskElements)).Add(maskElement);
                        }
                        
                        this.AccessHashingChannelMaskArray = new ReadOnlyCollection<AccessHashingChannelMaskArrayElement>(maskElements);
                    }
                    #endregion
                    /// <summary>
                    /// <para>Attribute Record AccessHashingChannelMaskArrayElement</para><para></para> 
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable()]
                    public class AccessHashingChannelMaskArrayElement
                    {
                        #region Data Members
                        private byte csz;
                        private TagINCL_AccessHashingChannelMaskSameAsPrevious cta;
                        #endregion
                        #region Public Properties
                        /// <summary>
                        /// <para>'AccessHashingChannelMaskSameAsPrevious'</para><para>.</para> <para>Copied via CopyValue.</para>
                        /// </summary>
                        public byte AccessHashingChannelMaskSameAsPrevious
                        {
                            get
                            {
                                return this.csz;
                            }

                            internal set
                            {
                                this.csz = value;
                            }
                        }
                        /// <summary>
                        /// <para>'OptionalINCL_AccessHashingChannelMaskSameAsPrevious'</para><para>Optional data set that is present when {'AccessHashingChannelMaskSameAsPrevious'}==0</para>
                        /// </summary>
                        public TagINCL_AccessHashingChannelMaskSameAsPrevious OptionalINCL_AccessHashingChannelMaskSameAsPrevious
                        {
                            get
                            {
                                return this.cta;
                            }

                            internal set
                            {
                                this.cta = value;
                            }
                        }
                        #endregion
                        #region Public Methods
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AccessHashingMaskLength)
                        {
                            this.AccessHashingChannelMaskSameAsPrevious = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                            if ((this.AccessHashingChannelMaskSameAsPrevious == 0))
                            {
                                TagINCL_AccessHashingChannelMaskSameAsPrevious channelMask = new TagINCL_AccessHashingChannelMaskSameAsPrevious();
                                channelMask.Decode(frame, cursor, context, AccessHashingMaskLength);
                                this.OptionalINCL_AccessHashingChannelMaskSameAsPrevious = channelMask;
                            }
                            
                        }
                        #endregion
                        /// <summary>
                        /// <para>Attribute Record TagINCL_AccessHashingChannelMaskSameAsPrevious</para><para></para> 
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable()]
                        public class TagINCL_AccessHashingChannelMaskSameAsPrevious
                        {
                            #region Data Members
                            private IeVariableBitField ctb;
                            #endregion
                            #region Public Properties
                            /// <summary>
                            /// <para>'AccessHashingChannelMask'</para><para>Calculated Variable Bit Length: {'AccessHashingMaskLength'}+1. Copied via CopyValue.</para>
                            /// </summary>
                            public IeVariableBitField AccessHashingChannelMask
                            {
                                get
                                {
                                    return this.ctb;
                                }

                                internal set
                                {
                                    this.ctb = value;
                                }
                            }
                            #endregion
                            #region Public Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AccessHashingMaskLength)
                            {
                                IeVariableBitField bitField = new IeVariableBitField();
                                bitField.Decode(frame, cursor, context, ((uint)((AccessHashingMaskLength + 1))));
                                this.AccessHashingChannelMask = bitField;
                            }
                            #endregion
                        }
                    }
                }
            }
            /// <summary>
            /// <para>Attribute Record TagINCL_ExtendedChannelIncluded3</para><para></para> 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_ExtendedChannelIncluded3
            {
                #region Data Members
                private byte ctc;
                private TagINCL_AccessHashingChannelMaskIncluded ctd;
                #endregion
                #region Public Properties
                /// <summary>
                /// <para>'AccessHashingChannelMaskIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
                /// </summary>
                public byte AccessHashingChannelMaskIncluded
                {
                    get
                    {
                        return this.ctc;
                    }

                    internal set
                    {
                        this.ctc = value;
                    }
                }
                /// <summary>
                /// <para>'OptionalINCL_AccessHashingChannelMaskIncluded'</para><para>Optional data set that is present when {'AccessHashingChannelMaskIncluded'}==1</para>
                /// </summary>
                public TagINCL_AccessHashingChannelMaskIncluded OptionalINCL_AccessHashingChannelMaskIncluded
                {
                    get
                    {
                        return this.ctd;
                    }

                    internal set
                    {
                        this.ctd = value;
                    }
                }
                #endregion
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ChannelCount)
                {
                    this.AccessHashingChannelMaskIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                    if ((this.AccessHashingChannelMaskIncluded == 1))
                    {
                        TagINCL_AccessHashingChannelMaskIncluded accessHashing = new TagINCL_AccessHashingChannelMaskIncluded();
                        accessHashing.Decode(frame, cursor, context, ChannelCount);
                        this.OptionalINCL_AccessHashingChannelMaskIncluded = accessHashing;
                    }
                    
                }
                #endregion
                /// <summary>
                /// <para>Attribute Record TagINCL_AccessHashingChannelMaskIncluded</para><para></para> 
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagINCL_AccessHashingChannelMaskIncluded
                {
                    #region Data Members
                    private byte cte;
                    private ReadOnlyCollection<AccessHashingChannelMaskArrayElement> m_accessHashingChannelMaskArray;
                    #endregion
                    #region Public Properties
                    /// <summary>
                    /// <para>'AccessHashingMaskLength'</para><para>.</para> <para>Copied via CopyValue.</para>
                    /// </summary>
                    public byte AccessHashingMaskLength
                    {
                        get
                        {
                            return this.cte;
                        }

                        internal set
                        {
                            this.cte = value;
                        }
                    }
                    /// <summary>
                    /// <para>'AccessHashingChannelMaskArray'</para><para>Calculated Array Length: ({'ChannelCount'}&lt;32) ? {'ChannelCount'} : 32. Copied via CopyValue.</para>
                    /// </summary>
                    public ReadOnlyCollection<AccessHashingChannelMaskArrayElement> AccessHashingChannelMaskArray
                    {
                        get
                        {
                            if ((this.m_accessHashingChannelMaskArray == null))
                            {
                                this.m_accessHashingChannelMaskArray = new ReadOnlyCollection<AccessHashingChannelMaskArrayElement>(new List<AccessHashingChannelMaskArrayElement>());
                            }
                           
                            return this.m_accessHashingChannelMaskArray;
                        }

                        internal set
                        {
                            this.m_accessHashingChannelMaskArray = value;
                        }
                    }
                    #endregion
                    #region Public Methods
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ChannelCount)
                    {
                        this.AccessHashingMaskLength = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
                        int count = ((ChannelCount < 32) 
                                        ? ChannelCount 
                                        : 32);
                        List<AccessHashingChannelMaskArrayElement> maskElements = new List<AccessHashingChannelMaskArrayElement>(count);
                        for (int i = 0; (i < 32); i = (i + 1))
                        {
                            if ((i >= ChannelCount))
                            {
                                break;
                            }
                            
                            AccessHashingChannelMaskArrayElement maskElement = new AccessHashingChannelMaskArrayElement();
                            maskElement.Decode(frame, cursor, context, this.AccessHashingMaskLength);
                            ((List<AccessHashingChannelMaskArrayElement>)(maskElements)).Add(maskElement);
                        }
                        
                        this.AccessHashingChannelMaskArray = new ReadOnlyCollection<AccessHashingChannelMaskArrayElement>(maskElements);
                    }
                    #endregion
                    /// <summary>
                    /// <para>Attribute Record AccessHashingChannelMaskArrayElement</para><para></para> 
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable()]
                    public class AccessHashingChannelMaskArrayElement
                    {
                        #region Data Members
                        private byte ctf;
                        private TagINCL_AccessHashingChannelMaskSameAsPrevious ctg;
                        #endregion
                        #region Public Properties
                        /// <summary>
                        /// <para>'AccessHashingChannelMaskSameAsPrevious'</para><para>.</para> <para>Copied via CopyValue.</para>
                        /// </summary>
                        public byte AccessHashingChannelMaskSameAsPrevious
                        {
                            get
                            {
                                return this.ctf;
                            }

                            internal set
                            {
                                this.ctf = value;
                            }
                        }
                        /// <summary>
                        /// <para>'OptionalINCL_AccessHashingChannelMaskSameAsPrevious'</para><para>Optional data set that is present when {'AccessHashingChannelMaskSameAsPrevious'}==0</para>
                        /// </summary>
                        public TagINCL_AccessHashingChannelMaskSameAsPrevious OptionalINCL_AccessHashingChannelMaskSameAsPrevious
                        {
                            get
                            {
                                return this.ctg;
                            }

                            internal set
                            {
                                this.ctg = value;
                            }
                        }
                        #endregion
                        #region Public Methods
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AccessHashingMaskLength)
                        {
                            this.AccessHashingChannelMaskSameAsPrevious = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                            if ((this.AccessHashingChannelMaskSameAsPrevious == 0))
                            {
                                TagINCL_AccessHashingChannelMaskSameAsPrevious channelMask = new TagINCL_AccessHashingChannelMaskSameAsPrevious();
                                channelMask.Decode(frame, cursor, context, AccessHashingMaskLength);
                                this.OptionalINCL_AccessHashingChannelMaskSameAsPrevious = channelMask;
                            }
                            
                        }
                        #endregion
                        /// <summary>
                        /// <para>Attribute Record TagINCL_AccessHashingChannelMaskSameAsPrevious</para><para></para> 
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable()]
                        public class TagINCL_AccessHashingChannelMaskSameAsPrevious
                        {
                            #region Data Members
                            private IeVariableBitField cth;
                            #endregion
                            #region Public Properties
                            /// <summary>
                            /// <para>'AccessHashingChannelMask'</para><para>Calculated Variable Bit Length: {'AccessHashingMaskLength'}+1. Copied via CopyValue.</para>
                            /// </summary>
                            public IeVariableBitField AccessHashingChannelMask
                            {
                                get
                                {
                                    return this.cth;
                                }

                                internal set
                                {
                                    this.cth = value;
                                }
                            }
                            #endregion
                            #region Public Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AccessHashingMaskLength)
                            {
                                IeVariableBitField bitField = new IeVariableBitField();
                                bitField.Decode(frame, cursor, context, ((uint)((AccessHashingMaskLength + 1))));
                                this.AccessHashingChannelMask = bitField;
                            }
                            #endregion
                        }
                    }
                }
            }
        }
        /// <summary>
        /// <para>Attribute Record Tag_RouteUpdateTriggerCodeIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_RouteUpdateTriggerCodeIncluded
        {
            #region Data Members
            private byte cti;
            private TagINCL_RouteUpdateTriggerCodeIncluded2 ctj;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'RouteUpdateTriggerCodeIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte RouteUpdateTriggerCodeIncluded
            {
                get
                {
                    return this.cti;
                }

                internal set
                {
                    this.cti = value;
                }
            }
            /// <summary>
            /// <para>'OptionalINCL_RouteUpdateTriggerCodeIncluded2'</para><para>Optional data set that is present when {'RouteUpdateTriggerCodeIncluded'}==1 and CumulativeBitOffset+16&lt;=ExpectedBitOffset</para>
            /// </summary>
            public TagINCL_RouteUpdateTriggerCodeIncluded2 OptionalINCL_RouteUpdateTriggerCodeIncluded2
            {
                get
                {
                    return this.ctj;
                }

                internal set
                {
                    this.ctj = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RouteUpdateTriggerCodeIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if (((this.RouteUpdateTriggerCodeIncluded == 1) 
                            && (cursor.BitsLeft >= 16)))
                {
                    TagINCL_RouteUpdateTriggerCodeIncluded2 triggerCode = new TagINCL_RouteUpdateTriggerCodeIncluded2();
                    triggerCode.Decode(frame, cursor, context);
                    this.OptionalINCL_RouteUpdateTriggerCodeIncluded2 = triggerCode;
                }
                else
                {
                    if ((this.RouteUpdateTriggerCodeIncluded == 1))
                    {
                        if ((cursor.BitsLeft < 16))
                        {
                            cursor.PushBitLimit(cursor.BitsLeft);
                            try
                            {
                            }
                            finally
                            {
                                cursor.PopBitLimit();
                            }
                        }
                    }
                    
                }
                
            }
            #endregion
            /// <summary>
            /// <para>Attribute Record TagINCL_RouteUpdateTriggerCodeIncluded2</para><para></para> 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_RouteUpdateTriggerCodeIncluded2
            {
                #region Data Members
                private ushort ctk;
                private byte ctl;
                #endregion
                #region Public Properties
                /// <summary>
                /// <para>'RouteUpdateTriggerCode'</para><para>.</para> <para>Fixed Length: 12. Copied via CopyValue.</para>
                /// </summary>
                public ushort RouteUpdateTriggerCode
                {
                    get
                    {
                        return this.ctk;
                    }

                    internal set
                    {
                        this.ctk = value;
                    }
                }
                /// <summary>
                /// <para>'RouteUpdateTriggerMaxAge'</para><para>Fixed Length: 4. Copied via CopyValue.</para>
                /// </summary>
                public byte RouteUpdateTriggerMaxAge
                {
                    get
                    {
                        return this.ctl;
                    }

                    internal set
                    {
                        this.ctl = value;
                    }
                }
                #endregion
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.RouteUpdateTriggerCode = ((ushort)(frame.Data.ToUInt32BigEndian(cursor, 12)));
                    this.RouteUpdateTriggerMaxAge = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
                }
                #endregion
            }
        }
        /// <summary>
        /// <para>Attribute Record Tag_PriorSessionGAUP</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_PriorSessionGAUP
        {
            #region Data Members
            private byte ctm;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'PriorSessionGAUP'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte PriorSessionGAUP
            {
                get
                {
                    return this.ctm;
                }

                internal set
                {
                    this.ctm = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PriorSessionGAUP = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
            }
            #endregion
        }
        /// <summary>
        /// <para>Attribute Record TagINCL_SecondaryColorCodeIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_SecondaryColorCodeIncluded
        {
            #region Data Members
            private byte ctn;
            private TagINCL_SecondaryColorCodeIncluded1 cto;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'SecondaryColorCodeIncluded'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte SecondaryColorCodeIncluded
            {
                get
                {
                    return this.ctn;
                }

                internal set
                {
                    this.ctn = value;
                }
            }
            /// <summary>
            /// <para>'OptionalINCL_SecondaryColorCodeIncluded1'</para><para>Optional data set that is present when {'SecondaryColorCodeIncluded'}==1</para>
            /// </summary>
            public TagINCL_SecondaryColorCodeIncluded1 OptionalINCL_SecondaryColorCodeIncluded1
            {
                get
                {
                    return this.cto;
                }

                internal set
                {
                    this.cto = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.SecondaryColorCodeIncluded = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                if ((this.SecondaryColorCodeIncluded == 1))
                {
                    TagINCL_SecondaryColorCodeIncluded1 colorCodes = new TagINCL_SecondaryColorCodeIncluded1();
                    colorCodes.Decode(frame, cursor, context);
                    this.OptionalINCL_SecondaryColorCodeIncluded1 = colorCodes;
                }
                
            }
            #endregion
            /// <summary>
            /// <para>Attribute Record TagINCL_SecondaryColorCodeIncluded1</para><para></para> 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_SecondaryColorCodeIncluded1
            {
                #region Data Members
                private byte ctp;
                private ReadOnlyCollection<byte> m_secondaryColorCode;
                #endregion
                #region Public Properties
                /// <summary>
                /// <para>'SecondaryColorCodeCount'</para><para>.</para> <para>Copied via CopyValue.</para>
                /// </summary>
                public byte SecondaryColorCodeCount
                {
                    get
                    {
                        return this.ctp;
                    }

                    internal set
                    {
                        this.ctp = value;
                    }
                }
                /// <summary>
                /// <para>'SecondaryColorCode'</para><para>Calculated Array Length: ({'SecondaryColorCodeCount'}>8) ? 8 : {'SecondaryColorCodeCount'}. Calculated Array Length: ({'SecondaryColorCodeCount'}&lt;8) ? {'SecondaryColorCodeCount'} : 8. Copied via CopyValue.</para>
                /// </summary>
                public ReadOnlyCollection<byte> SecondaryColorCode
                {
                    get
                    {
                        if ((this.m_secondaryColorCode == null))
                        {
                            this.m_secondaryColorCode = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                       
                        return this.m_secondaryColorCode;
                    }

                    internal set
                    {
                        this.m_secondaryColorCode = value;
                    }
                }
                #endregion
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SecondaryColorCodeCount = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 3)));
                    int count = ((this.SecondaryColorCodeCount > 8) 
                                ? 8 
                                : this.SecondaryColorCodeCount);
                    List<byte> colorCodes = new List<byte>(count);
                    for (int i = 0; (i < 8); i = (i + 1))
                    {
                        if ((i >= this.SecondaryColorCodeCount))
                        {
                            break;
                        }
                        
                        colorCodes.Add(frame.Data.ToByteBigEndian(cursor));
                    }
                    
                    this.SecondaryColorCode = new ReadOnlyCollection<byte>(colorCodes);
                }
                #endregion
            }
        }
        /// <summary>
        /// <para>Attribute Record TagINCL_PilotGroupIDLoopIncluded</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_PilotGroupIDLoopIncluded
        {
            #region Data Members
            private ReadOnlyCollection<IePilotGroupID> m_pilotGroupID;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'PilotGroupID'</para><para>Calculated Array Length: ({'NeighborCount'} + 1) &lt; 33 ? ({'NeighborCount'} + 1) : 33. Copied via CopyValue.</para>
            /// </summary>
            public ReadOnlyCollection<IePilotGroupID> PilotGroupID
            {
                get
                {
                    if ((this.m_pilotGroupID == null))
                    {
                        this.m_pilotGroupID = new ReadOnlyCollection<IePilotGroupID>(new List<IePilotGroupID>());
                    }
                   
                    return this.m_pilotGroupID;
                }

                internal set
                {
                    this.m_pilotGroupID = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NeighborCount)
            {
                int count = ((NeighborCount + 1 < 33 )
                            ? NeighborCount + 1 
                            : 33);
                List<IePilotGroupID> pilotGroupIds = new List<IePilotGroupID>(count);
                for (int i = 0; (i < 33); i = (i + 1))
                {
                    if ((i >= NeighborCount + 1 ))
                    {
                        break;
                    }
                    
                    IePilotGroupID pilotGroupID = new IePilotGroupID();
                    pilotGroupID.Decode(frame, cursor, context);
                    ((List<IePilotGroupID>)(pilotGroupIds)).Add(pilotGroupID);
                }
                
                this.PilotGroupID = new ReadOnlyCollection<IePilotGroupID>(pilotGroupIds);
            }
            #endregion
        }
        /// <summary>
        /// <para>Attribute Record TagINCL_IsSectorMultiCarrierCapable</para><para></para> 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_IsSectorMultiCarrierCapable
        {
            #region Data Members
            private byte ctq;
            #endregion
            #region Public Properties
            /// <summary>
            /// <para>'IsSectorMultiCarrierCapable'</para><para>.</para> <para>Copied via CopyValue.</para>
            /// </summary>
            public byte IsSectorMultiCarrierCapable
            {
                get
                {
                    return this.ctq;
                }

                internal set
                {
                    this.ctq = value;
                }
            }
            #endregion
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IsSectorMultiCarrierCapable = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
            }
            #endregion
        }
    }
}
