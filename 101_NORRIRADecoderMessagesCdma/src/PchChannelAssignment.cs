using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Message (MessageIdentity.CdmaPchChannelAssignment)]
    [ParentMessage (8, typeof (Layer3PchMessage))]
    [DisplayName("Channel Assignment"), Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class PchChannelAssignment : Layer3PchMessage
    {
        #region Variables

                private ReadOnlyCollection <ContentsElement> m_contents;

        /// <summary>54.3.6.3</summary>
        private IeConditionalCrc30Bits eoj;

        #endregion

        #region Identifying and Constructing

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, 
            Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PchChannelAssignment));
        }

                protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        { 
            return new PchChannelAssignment(identity, data);
        }

        
        protected PchChannelAssignment(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        #endregion

        #region Root Message Properties

        
        /// <summary>Contents.</summary>
        public ReadOnlyCollection <ContentsElement> Contents
        {
            get
            {
                
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return m_contents;
            }
            internal set { m_contents = value; }
        }

        
        /// <summary>54.3.6.3</summary>
        public IeConditionalCrc30Bits CRC
        {
            get { return eoj; }
            internal set { eoj = value; }
        }

        #endregion

        #region Decoding

        
        /// <summary>
        /// Parses the current Message object into PchChannelAssignment
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                List<ContentsElement> __tmp = new List<ContentsElement>(1);
        
                for (int i = 0; i < 1 && cursor.BitsLeft >= 24; i++)
                {
                    ContentsElement tmpElement = new ContentsElement();
                    tmpElement.Decode(frame, cursor, context);
                    __tmp.Add(tmpElement);
                }
                Contents = new ReadOnlyCollection<ContentsElement>(__tmp);
            }
            finally
            {
                cursor.PopBitLimit();
            }

                        IeConditionalCrc30Bits __tmpCRC = new IeConditionalCrc30Bits();
            __tmpCRC.Decode(frame, cursor, context);
            CRC = __tmpCRC;
            
        }

        /// <summary>Contents.</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            #region Variables
        
            private IeConditionalCdmaLayer2PagingHeader eok;
            private byte eol;
            private byte eom;
            private TagINCL_TrafficChannelAssignment eon;
            private TagINCL_PagingChannelAssignment eoo;
            private TagINCL_AcquireAnalogSystem eop;
            private TagINCL_AnalogVoiceChannelAssignment eoq;
            private TagINCL_ExtendedTrafficChannelAssignment eor;
            private TagINCL_ExtendedPagingChannelAssignment eos;

            #endregion
        
            #region Properties
        
            public IeConditionalCdmaLayer2PagingHeader layer2Block
            {
                get { return eok; }
                internal set { eok = value; }
            }
        
            public byte ASSIGN_MODE
            {
                get { return eol; }
                internal set { eol = value; }
            }
        
            public byte ADD_RECORD_LEN
            {
                get { return eom; }
                internal set { eom = value; }
            }
        
            public TagINCL_TrafficChannelAssignment OptionalINCL_TrafficChannelAssignment
            {
                get { return eon; }
                internal set { eon = value; }
            }
        
            public TagINCL_PagingChannelAssignment OptionalINCL_PagingChannelAssignment
            {
                get { return eoo; }
                internal set { eoo = value; }
            }
        
            public TagINCL_AcquireAnalogSystem OptionalINCL_AcquireAnalogSystem
            {
                get { return eop; }
                internal set { eop = value; }
            }
        
            public TagINCL_AnalogVoiceChannelAssignment OptionalINCL_AnalogVoiceChannelAssignment
            {
                get { return eoq; }
                internal set { eoq = value; }
            }
        
            public TagINCL_ExtendedTrafficChannelAssignment OptionalINCL_ExtendedTrafficChannelAssignment
            {
                get { return eor; }
                internal set { eor = value; }
            }
        
            public TagINCL_ExtendedPagingChannelAssignment OptionalINCL_ExtendedPagingChannelAssignment
            {
                get { return eos; }
                internal set { eos = value; }
            }
        
            #endregion /* Properties */
        
            #region Decoding
        
            /// <summary>
            /// Parses the current DataFrame into ContentsElement object.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        
            {
                        IeConditionalCdmaLayer2PagingHeader __tmplayer2Block = new IeConditionalCdmaLayer2PagingHeader();
                __tmplayer2Block.Decode(frame, cursor, context);
                layer2Block = __tmplayer2Block;
            
                ASSIGN_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 
        
                ADD_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 
            if (ASSIGN_MODE == 0)
            {
                        TagINCL_TrafficChannelAssignment __tmpOptionalINCL_TrafficChannelAssignment = new TagINCL_TrafficChannelAssignment();
                __tmpOptionalINCL_TrafficChannelAssignment.Decode(frame, cursor, context);
                OptionalINCL_TrafficChannelAssignment = __tmpOptionalINCL_TrafficChannelAssignment;
            
                return;
            }
            if (ASSIGN_MODE == 1)
            {
                        TagINCL_PagingChannelAssignment __tmpOptionalINCL_PagingChannelAssignment = new TagINCL_PagingChannelAssignment();
                __tmpOptionalINCL_PagingChannelAssignment.Decode(frame, cursor, context);
                OptionalINCL_PagingChannelAssignment = __tmpOptionalINCL_PagingChannelAssignment;
            
                return;
            }
            if (ASSIGN_MODE == 2)
            {
                        TagINCL_AcquireAnalogSystem __tmpOptionalINCL_AcquireAnalogSystem = new TagINCL_AcquireAnalogSystem();
                __tmpOptionalINCL_AcquireAnalogSystem.Decode(frame, cursor, context);
                OptionalINCL_AcquireAnalogSystem = __tmpOptionalINCL_AcquireAnalogSystem;
            
                return;
            }
            if (ASSIGN_MODE == 3)
            {
                        TagINCL_AnalogVoiceChannelAssignment __tmpOptionalINCL_AnalogVoiceChannelAssignment = new TagINCL_AnalogVoiceChannelAssignment();
                __tmpOptionalINCL_AnalogVoiceChannelAssignment.Decode(frame, cursor, context);
                OptionalINCL_AnalogVoiceChannelAssignment = __tmpOptionalINCL_AnalogVoiceChannelAssignment;
            
                return;
            }
            if (ASSIGN_MODE == 4)
            {
                        TagINCL_ExtendedTrafficChannelAssignment __tmpOptionalINCL_ExtendedTrafficChannelAssignment = new TagINCL_ExtendedTrafficChannelAssignment();
                __tmpOptionalINCL_ExtendedTrafficChannelAssignment.Decode(frame, cursor, context);
                OptionalINCL_ExtendedTrafficChannelAssignment = __tmpOptionalINCL_ExtendedTrafficChannelAssignment;
            
                return;
            }
            if (ASSIGN_MODE == 5)
            {
                        TagINCL_ExtendedPagingChannelAssignment __tmpOptionalINCL_ExtendedPagingChannelAssignment = new TagINCL_ExtendedPagingChannelAssignment();
                __tmpOptionalINCL_ExtendedPagingChannelAssignment.Decode(frame, cursor, context);
                OptionalINCL_ExtendedPagingChannelAssignment = __tmpOptionalINCL_ExtendedPagingChannelAssignment;
            
                return;
            }
                }
        
            #endregion /* Decoding */
            
            #region Construction
        
            public ContentsElement()
            {
        
            }
            #endregion /* Construction */
            	        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_TrafficChannelAssignment
            {
            #region Variables
        
                private IeTrafficChannelAssignment eot;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IeTrafficChannelAssignment trafficChannel
                {
                    get { return eot; }
                    internal set { eot = value; }
                }
        
            #endregion /* Properties */
        
                /// <summary>
                /// Parses the current DataFrame into TagINCL_TrafficChannelAssignment object.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                            IeTrafficChannelAssignment __tmptrafficChannel = new IeTrafficChannelAssignment();
                    __tmptrafficChannel.Decode(frame, cursor, context);
                    trafficChannel = __tmptrafficChannel;
                }
        
            }
        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PagingChannelAssignment
            {
            #region Variables
        
                private IePagingChannelAssignment eou;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IePagingChannelAssignment pagingChannel
                {
                    get { return eou; }
                    internal set { eou = value; }
                }
        
            #endregion /* Properties */
        
                /// <summary>
                /// Parses the current DataFrame into TagINCL_PagingChannelAssignment object.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                            IePagingChannelAssignment __tmppagingChannel = new IePagingChannelAssignment();
                    __tmppagingChannel.Decode(frame, cursor, context);
                    pagingChannel = __tmppagingChannel;
                }
        
            }
        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_AcquireAnalogSystem
            {
            #region Variables
        
                private IeAcquireAnalogSystem eov;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IeAcquireAnalogSystem acquireAnalog
                {
                    get { return eov; }
                    internal set { eov = value; }
                }
        
            #endregion /* Properties */
            	        
            /// <summary>
            /// Parses the current DataFrame into TagINCL_AcquireAnalogSystem object.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            			IeAcquireAnalogSystem __tmpacquireAnalog = new IeAcquireAnalogSystem();
                    	__tmpacquireAnalog.Decode(frame, cursor, context);
                    	acquireAnalog = __tmpacquireAnalog;
            }
            
            #region Construction
        
                public TagINCL_AcquireAnalogSystem()
                {
                    
                }
                #endregion /* Construction */
        
            }
        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_AnalogVoiceChannelAssignment
            {
            #region Variables
        
                private IeAnalogVoiceChannelAssignment eow;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IeAnalogVoiceChannelAssignment analogVoiceChannel
                {
                    get { return eow; }
                    internal set { eow = value; }
                }
        
            #endregion /* Properties */
        
                /// <summary>
                /// Parses the current DataFrame into TagINCL_AnalogVoiceChannelAssignment object.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                            IeAnalogVoiceChannelAssignment __tmpanalogVoiceChannel = new IeAnalogVoiceChannelAssignment();
                    __tmpanalogVoiceChannel.Decode(frame, cursor, context);
                    analogVoiceChannel = __tmpanalogVoiceChannel;
                }
        
            }
        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ExtendedTrafficChannelAssignment
            {
            #region Variables
        
                private IeExtendedTrafficChannelAssignment eox;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IeExtendedTrafficChannelAssignment extendedTrafficChannel
                {
                    get { return eox; }
                    internal set { eox = value; }
                }
        
            #endregion /* Properties */
        
                /// <summary>
                /// Parses the current DataFrame into TagINCL_ExtendedTrafficChannelAssignment object.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                            IeExtendedTrafficChannelAssignment __tmpextendedTrafficChannel = new IeExtendedTrafficChannelAssignment();
                    __tmpextendedTrafficChannel.Decode(frame, cursor, context);
                    extendedTrafficChannel = __tmpextendedTrafficChannel;
                }
        
            }
        
            /// <summary>47.3.4.17</summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ExtendedPagingChannelAssignment
            {
            #region Variables
        
                private IeExtendedPagingChannelAssignment eoy;
        
            #endregion /* Variables */
        
            #region Properties
        
                public IeExtendedPagingChannelAssignment extendedPagingChannel
                {
                    get { return eoy; }
                    internal set { eoy = value; }
                }
        
            #endregion /* Properties */
        
                /// <summary>
                /// Parses the current DataFrame into TagINCL_ExtendedPagingChannelAssignment object.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                            IeExtendedPagingChannelAssignment __tmpextendedPagingChannel = new IeExtendedPagingChannelAssignment();
                    __tmpextendedPagingChannel.Decode(frame, cursor, context);
                    extendedPagingChannel = __tmpextendedPagingChannel;
                }
        
            }
        }

        #endregion

    }
}
