namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;
    using message = global::NORRIRA.DataModel.Message;
    using global::NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Definition of the PhPdchBlockHeaderReportUl message.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(472, typeof(TvpMessage))]
    [MessageAttribute(MessageIdentity.PhPdchBlockHeaderReportUl)]
    [System.ComponentModel.DisplayName("PH PDCH Block Header UL Report")]
    public class TvpPhPdchBlockHeaderReportUl : TvpMessage
    {
        private ReadOnlyCollection<ContentsElement> m_contents;
        
        private IebitPDCHTimeslotNumber m_timeslotNumber;

        private IePDCHTimestamp m_timestamp;

        private IePDCHindex m_index;

        /// <summary>
        /// Indicates the timeslots for on which the uplink blocks are sent.
        /// </summary>
        private IePhPdchTimeslotMap m_timeslotMap;

        /// <summary>
        /// Identifies the message in the frame with the specified global ID. Classes inheriting from <see cref="DecodedMessage"/> should override this accordingly.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(TvpPhPdchBlockHeaderReportUl));
        }
        
        /// <summary>
        /// Creates an instance of <see cref="TvpPhPdchBlockHeaderReportUl"/>. This method is called when this message is identified.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhPdchBlockHeaderReportUl(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpPhPdchBlockHeaderReportUl"/> class. Can only be called from derived classes. Call <see cref="CreateMessage(MessageIdentity, Frame)"/> to create a message.
        /// </summary>
        protected TvpPhPdchBlockHeaderReportUl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
		#region Properties
		
		/// <summary>Field OptionalTimeslotNumber. May be <c>null</c></summary>
		public IebitPDCHTimeslotNumber OptionalTimeslotNumber
		{
			 get { return this.m_timeslotNumber; }
			internal set { this.m_timeslotNumber = value; }
		}
		
		/// <summary>Field OptionalTimestamp. May be <c>null</c></summary>
		public IePDCHTimestamp OptionalTimestamp
		{
			 get { return this.m_timestamp; }
			internal set { this.m_timestamp = value; }
		}
		
		/// <summary>Field OptionalIndex. May be <c>null</c></summary>
		public IePDCHindex OptionalIndex
		{
			 get { return this.m_index; }
			internal set { this.m_index = value; }
		}
		
		/// <summary>Field OptionalTimeslotMap. May be <c>null</c></summary>
		public IePhPdchTimeslotMap OptionalTimeslotMap
		{
			 get { return this.m_timeslotMap; }
			internal set { this.m_timeslotMap = value; }
		}

		/// <summary>
		/// Gets the collection of contents elements. If there are no contents elements, an empty collection is returned.
		/// </summary>		
		public ReadOnlyCollection<ContentsElement> Contents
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
		
		#endregion
		
		/// <summary>
        /// Decodes a message from <paramref name="frame"/>, starting at <paramref name="cursor"/>.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> that this message will be decoded from.</param>
        /// <param name="cursor">A <see cref="Cursor"/> denoting the current position in the <paramref name="frame"/>.</param>
        /// <param name="context">The decoder context. Can be used to log messages.</param>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			
			bool done = false;
			
			while(!done)
			{
				if(this.OptionalTimeslotNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IebitPDCHTimeslotNumber decodedOptionalTimeslotNumber = new IebitPDCHTimeslotNumber();
					decodedOptionalTimeslotNumber.Decode(frame, cursor, context);
					this.OptionalTimeslotNumber = decodedOptionalTimeslotNumber;
				}
				else if(this.OptionalTimestamp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6))
				{
					IePDCHTimestamp decodedOptionalTimestamp = new IePDCHTimestamp();
					decodedOptionalTimestamp.Decode(frame, cursor, context);
					this.OptionalTimestamp = decodedOptionalTimestamp;
				}
				else if(this.OptionalIndex == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7))
				{
					IePDCHindex decodedOptionalIndex = new IePDCHindex();
					decodedOptionalIndex.Decode(frame, cursor, context);
					this.OptionalIndex = decodedOptionalIndex;
				}
				else if(this.OptionalTimeslotMap == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8))
				{
					IePhPdchTimeslotMap decodedOptionalTimeslotMap = new IePhPdchTimeslotMap();
					decodedOptionalTimeslotMap.Decode(frame, cursor, context);
					this.OptionalTimeslotMap = decodedOptionalTimeslotMap;
				}
				else
				{
					done = true;
				}
			}

            List<ContentsElement> contents = new List<ContentsElement>(56);

            for (int index = 0; index < 56 && cursor.BitsLeft > 15; index++)
            {
                ContentsElement element = new ContentsElement();
                element.Decode(frame, cursor, context);
                contents.Add(element);
            }

            this.Contents = new ReadOnlyCollection<ContentsElement>(contents);
		}

        #region ContentsElement
        /// <summary>
        /// A contents element of the PhPdchBlockHeaderReportUl message
        /// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class ContentsElement
		{
			private byte m_iei;			
			private byte m_ieLength;			
			private IeSaveBitPosition m_headerStartBitPosition;			
			private IeTvpRlcMacHeaderUL m_gprsBlockHeader;			
			private IeTvpEgprsPdchHeader1UL m_blockHeader1;			
			private IeTvpEgprsPdchHeader2UL m_blockHeader2;			
			private IeTvpEgprsPdchHeader3UL m_blockHeader3;			
			private IeDummyIE m_empty;			
			private IeDummyIE m_dummyBlock;			
			private IeDummyIE m_loopbackBlock;			
			private IeDummyIE m_rachBlock;			
			private IeSaveBitPosition m_headerEndBitPosition;
		
			/// <summary>
			/// Field IEI
			/// </summary>
			public byte IEI
			{
				get { return this.m_iei; }

				internal set { this.m_iei = value; }
			}
		
			/// <summary>
			/// Field IELength
			/// </summary>
			public byte IELength
			{
				get { return this.m_ieLength; }

				internal set { this.m_ieLength = value; }
			}
		
			/// <summary>
			/// Field headerStartBitPositon
			/// </summary>
			public IeSaveBitPosition headerStartBitPositon
			{
				get { return this.m_headerStartBitPosition; }

				internal set { this.m_headerStartBitPosition = value; }
			}
		
			/// <summary>Field OptionalGprsBlockHeader. May be <c>null</c></summary>
			public IeTvpRlcMacHeaderUL OptionalGprsBlockHeader
			{
				 get { return this.m_gprsBlockHeader; }
				internal set { this.m_gprsBlockHeader = value; }
			}
		
			/// <summary>Field OptionalBlockHeader1. May be <c>null</c></summary>
			public IeTvpEgprsPdchHeader1UL OptionalBlockHeader1
			{
				 get { return this.m_blockHeader1; }
				internal set { this.m_blockHeader1 = value; }
			}
		
			/// <summary>Field OptionalBlockHeader2. May be <c>null</c></summary>
			public IeTvpEgprsPdchHeader2UL OptionalBlockHeader2
			{
				 get { return this.m_blockHeader2; }
				internal set { this.m_blockHeader2 = value; }
			}
		
			/// <summary>Field OptionalBlockHeader3. May be <c>null</c></summary>
			public IeTvpEgprsPdchHeader3UL OptionalBlockHeader3
			{
				 get { return this.m_blockHeader3; }
				internal set { this.m_blockHeader3 = value; }
			}
		
			/// <summary>Field Optionalempty. May be <c>null</c></summary>
			public IeDummyIE Optionalempty
			{
				 get { return this.m_empty; }
				internal set { this.m_empty = value; }
			}
		
			/// <summary>Field OptionalDummyBlock. May be <c>null</c></summary>
			public IeDummyIE OptionalDummyBlock
			{
				 get { return this.m_dummyBlock; }
				internal set { this.m_dummyBlock = value; }
			}
		
			/// <summary>Field OptionalLoopbackBlock. May be <c>null</c></summary>
			public IeDummyIE OptionalLoopbackBlock
			{
				 get { return this.m_loopbackBlock; }
				internal set { this.m_loopbackBlock = value; }
			}
		
			/// <summary>Field OptionalRachBlock. May be <c>null</c></summary>
			public IeDummyIE OptionalRachBlock
			{
				 get { return this.m_rachBlock; }
				internal set { this.m_rachBlock = value; }
			}
		
			/// <summary>
			/// Field headerEndBitPositon
			/// </summary>
			public IeSaveBitPosition headerEndBitPositon
			{
				get { return this.m_headerEndBitPosition; }

				internal set { this.m_headerEndBitPosition = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.IEI > 11 || this.IEI < 1)
                {
                    context.AddRangeFaultWarning("IEI is out of range", this.IEI, ". Limits are", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }                
                this.IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.IELength > 6)
                {
                    context.AddRangeFaultWarning("IELength is out of range", this.IELength, ". Limits are less than or equal to ", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IeSaveBitPosition _temp = new IeSaveBitPosition();
                _temp.Decode(frame, cursor, context);
                this.headerStartBitPositon = _temp;

				byte iei = this.IEI;
				switch(iei)
				{
					case 1:
					{
						IeTvpRlcMacHeaderUL _tmp = new IeTvpRlcMacHeaderUL();
						_tmp.Decode(frame, cursor, context);
						this.OptionalGprsBlockHeader = _tmp;
						break;
					}
					case 2:
					{
						IeTvpEgprsPdchHeader1UL _tmp = new IeTvpEgprsPdchHeader1UL();
						_tmp.Decode(frame, cursor, context);
						this.OptionalBlockHeader1 = _tmp;
						break;
					}
					case 3:
					{
						IeTvpEgprsPdchHeader2UL _tmp = new IeTvpEgprsPdchHeader2UL();
						_tmp.Decode(frame, cursor, context);
						this.OptionalBlockHeader2 = _tmp;
						break;
					}
					case 4:
					{
						IeTvpEgprsPdchHeader3UL _tmp = new IeTvpEgprsPdchHeader3UL();
						_tmp.Decode(frame, cursor, context);
						this.OptionalBlockHeader3 = _tmp;
						break;
					}
					case 5:
					{
						IeDummyIE _tmp = new IeDummyIE();
						_tmp.Decode(frame, cursor, context);
						this.Optionalempty = _tmp;
						break;
					}
					case 9:
					{
						IeDummyIE _tmp = new IeDummyIE();
						_tmp.Decode(frame, cursor, context);
						this.OptionalDummyBlock = _tmp;
						break;
					}
					case 10:
					{
						IeDummyIE _tmp = new IeDummyIE();
						_tmp.Decode(frame, cursor, context);
						this.OptionalLoopbackBlock = _tmp;
						break;
					}
					case 11:
					{
						IeDummyIE _tmp = new IeDummyIE();
						_tmp.Decode(frame, cursor, context);
						this.OptionalRachBlock = _tmp;
						break;
					}
				}
                IeSaveBitPosition _temp1 = new IeSaveBitPosition();
                _temp1.Decode(frame, cursor, context);
                this.headerEndBitPositon = _temp1;
            }
        }
        #endregion
    }
}
