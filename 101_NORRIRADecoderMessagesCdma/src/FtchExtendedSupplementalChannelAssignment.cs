using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Cdma
{

	#region Message Class
	/// <summary>
	/// Extended Supplemental Channel Assignment
	/// </summary>
	[ParentMessage((byte)35, typeof(Layer3FtchMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.CDMA_ExtendedSupplementalChannelAssignmentMessage)]
	[DisplayName("Extended Supplemental Channel Assignment")]
	public class FtchExtendedSupplementalChannelAssignment : Layer3FtchMessage
	{


	    #region Factory Methods
	    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	    {
	        return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchExtendedSupplementalChannelAssignment));
	    }

	    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
	    {
	        return new FtchExtendedSupplementalChannelAssignment(identity, data);
	    }
	    #endregion





		#region Message Constructors
	    protected FtchExtendedSupplementalChannelAssignment(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

	    #endregion

	    #region Message Fields

        /// <summary>
        /// Gets or sets the Layer2Block
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block { get; internal set; }
        /// <summary>
        /// Gets or sets the START_TIME_UNIT
        /// </summary>
        public Byte START_TIME_UNIT { get; internal set; }
        /// <summary>
        /// Gets or sets the REV_SCH_DTX_DURATION
        /// </summary>
        public Byte REV_SCH_DTX_DURATION { get; internal set; }
        /// <summary>
        /// Gets or sets the USE_T_ADD_ABORT
        /// </summary>
        public Byte USE_T_ADD_ABORT { get; internal set; }
        /// <summary>
        /// Gets or sets the USE_SCRM_SEQ_NUM
        /// </summary>
        public Byte USE_SCRM_SEQ_NUM { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_USE_SCRM_SEQ_NUM which is present when USE_SCRM_SEQ_NUM == 1</summary>
        public TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM { get; internal set; }
        /// <summary>Gets or sets the ADD_INFO_INCL</summary>
        public Byte ADD_INFO_INCL { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_ADD_INFO_INCL which is present when ADD_INFO_INCL == 1</summary>
        public TagINCL_ADD_INFO_INCL OptionalINCL_ADD_INFO_INCL { get; internal set; }
        /// <summary>Gets or sets the REV_CFG_INCLUDED</summary>
        public Byte REV_CFG_INCLUDED { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_REV_CFG_INCLUDED which is present when REV_CFG_INCLUDED == 1</summary>
        public TagINCL_REV_CFG_INCLUDED OptionalINCL_REV_CFG_INCLUDED { get; internal set; }
        /// <summary>Gets or sets the NUM_REV_SCH</summary>
        public Byte NUM_REV_SCH { get; internal set; }

        private ReadOnlyCollection<NUM_REV_SCH_ARRAYElement> _NUM_REV_SCH_ARRAY;
	    /// <summary>Represents a single element of the NUM_REV_SCH_ARRAY. The length of this array is determined by the value of NUM_REV_SCH</summary>
	    public ReadOnlyCollection<NUM_REV_SCH_ARRAYElement> NUM_REV_SCH_ARRAY
				{
            get { return _NUM_REV_SCH_ARRAY ?? (_NUM_REV_SCH_ARRAY = new ReadOnlyCollection<NUM_REV_SCH_ARRAYElement>(new List<NUM_REV_SCH_ARRAYElement>())); }
            internal set { _NUM_REV_SCH_ARRAY = value; }
				}
        /// <summary>Gets or sets the FOR_SCH_ID_DATA_INTRA_STATE</summary>
        public IeFOR_SCH_ID_DATA_INTRA_STATE FOR_SCH_ID_DATA_INTRA_STATE { get; internal set; }
        /// <summary>Gets or sets the FOR_CFG_INCLUDED</summary>
        public Byte FOR_CFG_INCLUDED { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_FOR_CFG_INCLUDED which is present when FOR_CFG_INCLUDED == 1</summary>
        public TagINCL_FOR_CFG_INCLUDED OptionalINCL_FOR_CFG_INCLUDED { get; internal set; }
        /// <summary>Gets or sets the NUM_FOR_SCH</summary>
        public Byte NUM_FOR_SCH { get; internal set; }

        private ReadOnlyCollection<NUM_FOR_SCH_ARRAYElement> _NUM_FOR_SCH_ARRAY;
	    /// <summary>Represents a single element of the NUM_FOR_SCH_ARRAY. The length of this array is determined by the value of NUM_FOR_SCH</summary>
	    public ReadOnlyCollection<NUM_FOR_SCH_ARRAYElement> NUM_FOR_SCH_ARRAY
				{
            get { return _NUM_FOR_SCH_ARRAY ?? (_NUM_FOR_SCH_ARRAY = new ReadOnlyCollection<NUM_FOR_SCH_ARRAYElement>(new List<NUM_FOR_SCH_ARRAYElement>())); }
            internal set { _NUM_FOR_SCH_ARRAY = value; }
				}
        /// <summary>Gets or sets the FPC_INCL</summary>
        public Byte FPC_INCL { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_FPC_INCL which is present when FPC_INCL == 1</summary>
        public TagINCL_FPC_INCL OptionalINCL_FPC_INCL { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_FPC_INCL_2 which is present when FPC_INCL == 1</summary>
        public TagINCL_FPC_INCL_2 OptionalINCL_FPC_INCL_2 { get; internal set; }
        /// <summary>Gets or sets the RPC_INCL</summary>
        public Byte RPC_INCL { get; internal set; }

        /// <summary>Gets or sets the OptionalINCL_RPC_INCL which is present when RPC_INCL == 1</summary>
        public TagINCL_RPC_INCL OptionalINCL_RPC_INCL { get; internal set; }

        /// <summary>Gets or sets the OptionalRevA which is present when HistoricalValues.NegotiatedCellRevisionLevelDecimal >= 7</summary>
        public TagRevA OptionalRevA { get; internal set; }

		    /// <summary>Gets or sets the CRC</summary>
        public IeConditionalCrc16Bits CRC
        {
            get;
            internal set;
        }
        #endregion



	    #region Message Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
            { 
      var tmp__00009550 = new IeConditionalCdmaLayer2Header_FTCH();
			tmp__00009550.Decode(frame, cursor, context);

			
			layer2Block = tmp__00009550;
			}
            { 
      var tmp__0000955b = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			

			
			START_TIME_UNIT = tmp__0000955b;
			}
            { 
      var tmp__00009562 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			

			
			REV_SCH_DTX_DURATION = tmp__00009562;
			}
            { 
      var tmp__00009569 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			USE_T_ADD_ABORT = tmp__00009569;
			}
            { 
      var tmp__00009570 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			USE_SCRM_SEQ_NUM = tmp__00009570;
			}
            if (USE_SCRM_SEQ_NUM == 1)
                {
                	var tmp__00009577 = new TagINCL_USE_SCRM_SEQ_NUM();
					tmp__00009577.Decode(frame, cursor, context);

					OptionalINCL_USE_SCRM_SEQ_NUM = tmp__00009577;
                }
            { 
      var tmp__0000957b = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			ADD_INFO_INCL = tmp__0000957b;
			}
            if (ADD_INFO_INCL == 1)
                {
                	var tmp__00009582 = new TagINCL_ADD_INFO_INCL();
					tmp__00009582.Decode(frame, cursor, context);

					OptionalINCL_ADD_INFO_INCL = tmp__00009582;
                }
            { 
      var tmp__00009586 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			REV_CFG_INCLUDED = tmp__00009586;
			}
            if (REV_CFG_INCLUDED == 1)
                {
                	var tmp__0000958d = new TagINCL_REV_CFG_INCLUDED();
					tmp__0000958d.Decode(frame, cursor, context);

					OptionalINCL_REV_CFG_INCLUDED = tmp__0000958d;
                }
            { 
      var tmp__00009591 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			

			
			NUM_REV_SCH = tmp__00009591;
			}
            int tmp__00009598;
            if (NUM_REV_SCH > 4L)
                {
                    tmp__00009598 = 4;
                }
                else
                {
                    tmp__00009598 = NUM_REV_SCH;
                }
                
                var tmp__00009598Value = new List<NUM_REV_SCH_ARRAYElement>(tmp__00009598);
				int tmp__0000959f = 0;
                for (; 
                	tmp__0000959f < 4 && 
                	
                	tmp__0000959f < NUM_REV_SCH ; 

                	tmp__0000959f++)
                {
                    var tmp__00009598Element = new NUM_REV_SCH_ARRAYElement();
                    tmp__00009598Element.Decode(frame, cursor, context);
				    tmp__00009598Value.Add(tmp__00009598Element);
				}
				NUM_REV_SCH_ARRAY = new ReadOnlyCollection<NUM_REV_SCH_ARRAYElement>(tmp__00009598Value);
				{ 
      var tmp__000095a7 = new IeFOR_SCH_ID_DATA_INTRA_STATE();
			tmp__000095a7.Decode(frame, cursor, context);

			
			FOR_SCH_ID_DATA_INTRA_STATE = tmp__000095a7;
			}
            { 
      var tmp__000095ae = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FOR_CFG_INCLUDED = tmp__000095ae;
			}
            if (FOR_CFG_INCLUDED == 1)
                {
                	var tmp__000095b5 = new TagINCL_FOR_CFG_INCLUDED();
					tmp__000095b5.Decode(frame, cursor, context, FOR_SCH_ID_DATA_INTRA_STATE);

					OptionalINCL_FOR_CFG_INCLUDED = tmp__000095b5;
                }
            { 
      var tmp__000095bc = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			

			
			NUM_FOR_SCH = tmp__000095bc;
			}
            int tmp__000095c3;
            if (NUM_FOR_SCH > 4L)
                {
                    tmp__000095c3 = 4;
                }
                else
                {
                    tmp__000095c3 = NUM_FOR_SCH;
                }
                
                var tmp__000095c3Value = new List<NUM_FOR_SCH_ARRAYElement>(tmp__000095c3);
				int tmp__000095ca = 0;
                for (; 
                	tmp__000095ca < 4 && 
                	
                	tmp__000095ca < NUM_FOR_SCH ; 

                	tmp__000095ca++)
                {
                    var tmp__000095c3Element = new NUM_FOR_SCH_ARRAYElement();
                    tmp__000095c3Element.Decode(frame, cursor, context);
				    tmp__000095c3Value.Add(tmp__000095c3Element);
				}
				NUM_FOR_SCH_ARRAY = new ReadOnlyCollection<NUM_FOR_SCH_ARRAYElement>(tmp__000095c3Value);
				{ 
      var tmp__000095d2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FPC_INCL = tmp__000095d2;
			}
            if (FPC_INCL == 1)
                {
                	var tmp__000095d9 = new TagINCL_FPC_INCL();
					tmp__000095d9.Decode(frame, cursor, context);

					OptionalINCL_FPC_INCL = tmp__000095d9;
                }

            if (FPC_INCL == 1)
                {
                	var tmp__000095dd = new TagINCL_FPC_INCL_2();
					tmp__000095dd.Decode(frame, cursor, context);

					OptionalINCL_FPC_INCL_2 = tmp__000095dd;
                }
            { 
      var tmp__000095e3 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			RPC_INCL = tmp__000095e3;
			}
            if (RPC_INCL == 1)
                {
                	var tmp__000095ea = new TagINCL_RPC_INCL();
					tmp__000095ea.Decode(frame, cursor, context);

					OptionalINCL_RPC_INCL = tmp__000095ea;
                }

            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                	var tmp__000095ed = new TagRevA();
					tmp__000095ed.Decode(frame, cursor, context, FOR_SCH_ID_DATA_INTRA_STATE);
					OptionalRevA = tmp__000095ed;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            var tmp__000095a0 = new IeConditionalCrc16Bits();
			tmp__000095a0.Decode(frame, cursor, context);

			
		    CRC = tmp__000095a0;
		}
	    #endregion

        #region Decoded Inner Classes

        /// <summary>
        /// USE_SCRM_SEQ_NUM
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_SCRM_SEQ_NUM
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the SCRM_SEQ_NUM</summary>
            public Byte SCRM_SEQ_NUM { get; internal set; }
            #endregion


            #region	Decoding
		    /// <summary>
		    /// Decodes a USE_SCRM_SEQ_NUM
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__000090fa = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			

			
			SCRM_SEQ_NUM = tmp__000090fa;
			}
            }
            	public TagINCL_USE_SCRM_SEQ_NUM()
            {
            }
            #endregion
        }
        /// <summary>
        /// ADD_INFO_INCL
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ADD_INFO_INCL
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the FPC_PRI_CHAN</summary>
            public Byte FPC_PRI_CHAN { get; internal set; }
            #endregion


            #region	Decoding
		    /// <summary>
		    /// Decodes a ADD_INFO_INCL
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__000096ee = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FPC_PRI_CHAN = tmp__000096ee;
			}
            }
            	public TagINCL_ADD_INFO_INCL()
            {
            }
            #endregion
        }
        /// <summary>
        /// REV_CFG_INCLUDED
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_REV_CFG_INCLUDED
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the NUM_REV_CFG_RECS</summary>
            public Byte NUM_REV_CFG_RECS { get; internal set; }
            private ReadOnlyCollection<NUM_REV_CFG_RECS_ARRAYElement> _NUM_REV_CFG_RECS_ARRAY;
	        /// <summary>Represents a single element of the NUM_REV_CFG_RECS_ARRAY. The length of this array is determined by the value of NUM_REV_CFG_RECS</summary>
	        public ReadOnlyCollection<NUM_REV_CFG_RECS_ARRAYElement> NUM_REV_CFG_RECS_ARRAY
					{
                get { return _NUM_REV_CFG_RECS_ARRAY ?? (_NUM_REV_CFG_RECS_ARRAY = new ReadOnlyCollection<NUM_REV_CFG_RECS_ARRAYElement>(new List<NUM_REV_CFG_RECS_ARRAYElement>())); }
                internal set { _NUM_REV_CFG_RECS_ARRAY = value; }
					}
			        #endregion


			#region	Decoding
		    /// <summary>
		    /// Decodes a REV_CFG_INCLUDED
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__0000978e = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			

			
			NUM_REV_CFG_RECS = tmp__0000978e;
			}
            int tmp__000097a8;
            if (NUM_REV_CFG_RECS + 1 > 33L)
                {
                    tmp__000097a8 = 33;
                }
                else
                {
                    tmp__000097a8 = NUM_REV_CFG_RECS + 1;
                }
                
                var tmp__000097a8Value = new List<NUM_REV_CFG_RECS_ARRAYElement>(tmp__000097a8);
				int tmp__000097af = 0;
                for (; 
                	tmp__000097af < 33 && 
                	
                	tmp__000097af < NUM_REV_CFG_RECS + 1 ; 

                	tmp__000097af++)
                {
                    var tmp__000097a8Element = new NUM_REV_CFG_RECS_ARRAYElement();
                    tmp__000097a8Element.Decode(frame, cursor, context);
				    tmp__000097a8Value.Add(tmp__000097a8Element);
				}
				NUM_REV_CFG_RECS_ARRAY = new ReadOnlyCollection<NUM_REV_CFG_RECS_ARRAYElement>(tmp__000097a8Value);
				}
            	public TagINCL_REV_CFG_INCLUDED()
            {
            }
            #endregion

            /// <summary>
            /// NUM_REV_CFG_RECS_ARRAY
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_REV_CFG_RECS_ARRAYElement
            {


                #region Decoded Inner Class Fields
                /// <summary>Gets or sets the REV_SCH_ID</summary>
                public Byte REV_SCH_ID { get; internal set; }
                /// <summary>Gets or sets the REV_WALSH_ID</summary>
                public Byte REV_WALSH_ID { get; internal set; }

                /// <summary>Gets or sets the OptionalRevA which is present when HistoricalValues.NegotiatedCellRevisionLevelDecimal >= 7</summary>
                public TagRevA OptionalRevA { get; internal set; }

                /// <summary>Gets or sets the OptionalRev0 which is present when HistoricalValues.NegotiatedCellRevisionLevelDecimal &lt; 7</summary>
                public TagRev0 OptionalRev0 { get; internal set; }
                #endregion


                #region	Decoding
                /// <summary>
                /// Decodes a NUM_REV_CFG_RECS_ARRAY
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REV_SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    REV_WALSH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                    {
                        var revA = new TagRevA();
                        revA.Decode(frame, cursor, context);
                        OptionalRevA = revA;
                    }
                    else
                    {
                        var rev0 = new TagRev0();
                        rev0.Decode(frame, cursor, context);
                        OptionalRev0 = rev0;
                    }
                }
                public NUM_REV_CFG_RECS_ARRAYElement()
                {
                }
                #endregion

                /// <summary>
                /// RevA
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagRevA
                {
                    /// <summary>Gets or sets the REV_SCH_NUM_BITS_IDX</summary>
                    public Byte REV_SCH_NUM_BITS_IDX { get; internal set; }

                    /// <summary>
                    /// Decodes a RevA
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        REV_SCH_NUM_BITS_IDX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    }
                    public TagRevA()
                    {
                    }
                }

                /// <summary>
                /// Rev0
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagRev0
                {
                    /// <summary>Gets or sets the REV_SCH_RATE</summary>
                    public Byte REV_SCH_RATE { get; internal set; }

                    /// <summary>
                    /// Decodes a Rev0
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        REV_SCH_RATE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    }
                    public TagRev0()
                    {
                    }
                }
            }
        }
        /// <summary>
        /// NUM_REV_SCH_ARRAY
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_REV_SCH_ARRAYElement
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the REV_SCH_ID</summary>
            public Byte REV_SCH_ID { get; internal set; }

            /// <summary>Gets or sets the REV_SCH_DURATION</summary>
            public IeSCH_DURATION REV_SCH_DURATION { get; internal set; }
            /// <summary>Gets or sets the REV_SCH_START_TIME_INCL</summary>
            public Byte REV_SCH_START_TIME_INCL { get; internal set; }

            /// <summary>Gets or sets the OptionalINCL_REV_SCH_START_TIME_INCL which is present when REV_SCH_START_TIME_INCL == 1</summary>
            public TagINCL_REV_SCH_START_TIME_INCL OptionalINCL_REV_SCH_START_TIME_INCL { get; internal set; }

            /// <summary>Gets or sets the OptionalRevA which is present when HistoricalValues.NegotiatedCellRevisionLevelDecimal >= 7</summary>
            public TagRevA OptionalRevA { get; internal set; }

            /// <summary>Gets or sets the OptionalRev0 which is present when HistoricalValues.NegotiatedCellRevisionLevelDecimal &lt; 7</summary>
            public TagRev0 OptionalRev0 { get; internal set; }
            #endregion


            #region	Decoding
		    /// <summary>
		    /// Decodes a NUM_REV_SCH_ARRAY
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__0000979f = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			REV_SCH_ID = tmp__0000979f;
			}
            { 
      var tmp__000097a4 = new IeSCH_DURATION();
			tmp__000097a4.Decode(frame, cursor, context);

			
			REV_SCH_DURATION = tmp__000097a4;
			}
            { 
      var tmp__000097ab = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			REV_SCH_START_TIME_INCL = tmp__000097ab;
			}
            if (REV_SCH_START_TIME_INCL == 1)
                {
                	var tmp__000097b2 = new TagINCL_REV_SCH_START_TIME_INCL();
					tmp__000097b2.Decode(frame, cursor, context);

					OptionalINCL_REV_SCH_START_TIME_INCL = tmp__000097b2;
                }

            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                	var tmp__000097b5 = new TagRevA();
					tmp__000097b5.Decode(frame, cursor, context);
					OptionalRevA = tmp__000097b5;
                }
                else
                {
                	var tmp__000097b9 = new TagRev0();
					tmp__000097b9.Decode(frame, cursor, context);

					OptionalRev0 = tmp__000097b9;
                }
            }
            	public NUM_REV_SCH_ARRAYElement()
            {
            }
            #endregion

            /// <summary>
            /// REV_SCH_START_TIME_INCL
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_REV_SCH_START_TIME_INCL
            {
                /// <summary>Gets or sets the REV_SCH_START_TIME</summary>
                public Byte REV_SCH_START_TIME { get; internal set; }

                /// <summary>
                /// Decodes a REV_SCH_START_TIME_INCL
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REV_SCH_START_TIME = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                public TagINCL_REV_SCH_START_TIME_INCL()
                {
                }
            }

            /// <summary>
            /// RevA
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA
            {
                /// <summary>Gets or sets the REV_SCH_NUM_BITS_IDX</summary>
                public Byte REV_SCH_NUM_BITS_IDX { get; internal set; }

                /// <summary>
                /// Decodes a RevA
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REV_SCH_NUM_BITS_IDX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                public TagRevA()
                {
                }
            }

            /// <summary>
            /// Rev0
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRev0
            {
                /// <summary>Gets or sets the REV_SCH_RATE</summary>
                public Byte REV_SCH_RATE { get; internal set; }

                /// <summary>
                /// Decodes a Rev0
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REV_SCH_RATE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                public TagRev0()
                {
                }
            }
        }
        /// <summary>
        /// FOR_CFG_INCLUDED
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FOR_CFG_INCLUDED
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the FOR_SCH_FER_REP</summary>
            public Byte FOR_SCH_FER_REP { get; internal set; }
            /// <summary>Gets or sets the NUM_FOR_CFG_RECS</summary>
            public Byte NUM_FOR_CFG_RECS { get; internal set; }
            private ReadOnlyCollection<IeFOR_SCH_ID_DATA> m_nUM_FOR_CFG_RECS_ARRAY;
            /// <summary>The NUM_FOR_CFG_RECS_ARRAY. The length of this array is determined by the value of NUM_FOR_CFG_RECS</summary>
            public ReadOnlyCollection<IeFOR_SCH_ID_DATA> NUM_FOR_CFG_RECS_ARRAY
            {
                get { return m_nUM_FOR_CFG_RECS_ARRAY ?? (m_nUM_FOR_CFG_RECS_ARRAY = new ReadOnlyCollection<IeFOR_SCH_ID_DATA>(new List<IeFOR_SCH_ID_DATA>())); }
                internal set { m_nUM_FOR_CFG_RECS_ARRAY = value; }
            }
            #endregion


            #region	Decoding
            /// <summary>
            /// Decodes a FOR_CFG_INCLUDED
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFOR_SCH_ID_DATA_INTRA_STATE FOR_SCH_ID_DATA_INTRA_STATE)
            {
                FOR_SCH_FER_REP = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NUM_FOR_CFG_RECS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                int capacity;
                if (NUM_FOR_CFG_RECS + 1 > 33L)
                {
                    capacity = 33;
                }
                else
                {
                    capacity = NUM_FOR_CFG_RECS + 1;
                }

                var records = new List<IeFOR_SCH_ID_DATA>(capacity);
                for (int index = 0; index < 33 && index < NUM_FOR_CFG_RECS + 1; index++)
                {
                    var record = new IeFOR_SCH_ID_DATA();
                    record.Decode(frame, cursor, context, FOR_SCH_ID_DATA_INTRA_STATE);
                    records.Add(record);
                }
                NUM_FOR_CFG_RECS_ARRAY = new ReadOnlyCollection<IeFOR_SCH_ID_DATA>(records);
            }
            public TagINCL_FOR_CFG_INCLUDED()
            {
            }
            #endregion
        }
        /// <summary>
        /// NUM_FOR_SCH_ARRAY
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_FOR_SCH_ARRAYElement
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the FOR_SCH_ID</summary>
            public Byte FOR_SCH_ID { get; internal set; }

            /// <summary>Gets or sets the FOR_SCH_DURATION</summary>
            public IeSCH_DURATION FOR_SCH_DURATION { get; internal set; }
            /// <summary>Gets or sets the FOR_SCH_START_TIME_INCL</summary>
            public Byte FOR_SCH_START_TIME_INCL { get; internal set; }

            /// <summary>Gets or sets the OptionalINCL_FOR_SCH_START_TIME_INCL which is present when FOR_SCH_START_TIME_INCL == 1</summary>
            public TagINCL_FOR_SCH_START_TIME_INCL OptionalINCL_FOR_SCH_START_TIME_INCL { get; internal set; }
            /// <summary>Gets or sets the SCCL_INDEX</summary>
            public Byte SCCL_INDEX { get; internal set; }
            #endregion


            #region	Decoding
		    /// <summary>
		    /// Decodes a NUM_FOR_SCH_ARRAY
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__000097bd = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FOR_SCH_ID = tmp__000097bd;
			}
            { 
      var tmp__000097c3 = new IeSCH_DURATION();
			tmp__000097c3.Decode(frame, cursor, context);

			
			FOR_SCH_DURATION = tmp__000097c3;
			}
            { 
      var tmp__000097c7 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FOR_SCH_START_TIME_INCL = tmp__000097c7;
			}
            if (FOR_SCH_START_TIME_INCL == 1)
                {
                	var tmp__000097ce = new TagINCL_FOR_SCH_START_TIME_INCL();
					tmp__000097ce.Decode(frame, cursor, context);

					OptionalINCL_FOR_SCH_START_TIME_INCL = tmp__000097ce;
                }
            { 
      var tmp__000097d1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			

			
			SCCL_INDEX = tmp__000097d1;
			}
            }
            	public NUM_FOR_SCH_ARRAYElement()
            {
            }
            #endregion

            /// <summary>
            /// FOR_SCH_START_TIME_INCL
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FOR_SCH_START_TIME_INCL
            {
                /// <summary>Gets or sets the FOR_SCH_START_TIME</summary>
                public Byte FOR_SCH_START_TIME { get; internal set; }

                /// <summary>
                /// Decodes a FOR_SCH_START_TIME_INCL
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    FOR_SCH_START_TIME = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                public TagINCL_FOR_SCH_START_TIME_INCL()
                {
                }
            }
        }
        /// <summary>
        /// FPC_INCL
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FPC_INCL
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the FPC_MODE_SCH</summary>
            public Byte FPC_MODE_SCH { get; internal set; }
            /// <summary>Gets or sets the FPC_SCH_INIT_SETPT_OP</summary>
            public Byte FPC_SCH_INIT_SETPT_OP { get; internal set; }
            /// <summary>Gets or sets the FPC_SEC_CHAN</summary>
            public Byte FPC_SEC_CHAN { get; internal set; }
            /// <summary>Gets or sets the NUM_SUP</summary>
            public Byte NUM_SUP { get; internal set; }
            private ReadOnlyCollection<NUM_SUP_ARRAYElement> _NUM_SUP_ARRAY;
	        /// <summary>Represents a single element of the NUM_SUP_ARRAY. The length of this array is determined by the value of NUM_SUP</summary>
	        public ReadOnlyCollection<NUM_SUP_ARRAYElement> NUM_SUP_ARRAY
					{
                get { return _NUM_SUP_ARRAY ?? (_NUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(new List<NUM_SUP_ARRAYElement>())); }
                internal set { _NUM_SUP_ARRAY = value; }
					}
			        #endregion


			#region	Decoding
		    /// <summary>
		    /// Decodes a FPC_INCL
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__000097d8 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			

			
			FPC_MODE_SCH = tmp__000097d8;
			}
            { 
      var tmp__000097f1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FPC_SCH_INIT_SETPT_OP = tmp__000097f1;
			}
            { 
      var tmp__000097f8 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FPC_SEC_CHAN = tmp__000097f8;
			}
            { 
      var tmp__000097ff = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			

			
			NUM_SUP = tmp__000097ff;
			}
            int tmp__000097e2;
            if (NUM_SUP > 4L)
                {
                    tmp__000097e2 = 4;
                }
                else
                {
                    tmp__000097e2 = NUM_SUP;
                }
                
                var tmp__000097e2Value = new List<NUM_SUP_ARRAYElement>(tmp__000097e2);
				int tmp__000097e9 = 0;
                for (; 
                	tmp__000097e9 < 4 && 
                	
                	tmp__000097e9 < NUM_SUP ; 

                	tmp__000097e9++)
                {
                    var tmp__000097e2Element = new NUM_SUP_ARRAYElement();
                    tmp__000097e2Element.Decode(frame, cursor, context);
				    tmp__000097e2Value.Add(tmp__000097e2Element);
				}
				NUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(tmp__000097e2Value);
            }
            	public TagINCL_FPC_INCL()
            {
            }
            #endregion

            /// <summary>
            /// NUM_SUP_ARRAY
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_SUP_ARRAYElement
            {


                #region Decoded Inner Class Fields
                /// <summary>Gets or sets the SCH_ID</summary>
                public Byte SCH_ID { get; internal set; }

                /// <summary>Gets or sets the FPC_SCH_FER</summary>
                public IeFrameRateError FPC_SCH_FER { get; internal set; }
                /// <summary>Gets or sets the FPC_SCH_INIT_SETPT</summary>
                public Byte FPC_SCH_INIT_SETPT { get; internal set; }
                /// <summary>Gets or sets the FPC_SCH_MIN_SETPT</summary>
                public Byte FPC_SCH_MIN_SETPT { get; internal set; }
                /// <summary>Gets or sets the FPC_SCH_MAX_SETPT</summary>
                public Byte FPC_SCH_MAX_SETPT { get; internal set; }
                #endregion


                #region	Decoding
		        /// <summary>
		        /// Decodes a NUM_SUP_ARRAY
		        /// </summary>
		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
            { 
      var tmp__00009804 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			SCH_ID = tmp__00009804;
			}
            { 
      var tmp__0000980c = new IeFrameRateError();
			tmp__0000980c.Decode(frame, cursor, context);

			
			FPC_SCH_FER = tmp__0000980c;
			}
            { 
      var tmp__00009818 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			

			
			FPC_SCH_INIT_SETPT = tmp__00009818;
			}
            { 
      var tmp__0000981f = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			

			
			FPC_SCH_MIN_SETPT = tmp__0000981f;
			}
            { 
      var tmp__00009826 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			

			
			FPC_SCH_MAX_SETPT = tmp__00009826;
			}
                }
            	public NUM_SUP_ARRAYElement()
                {
                }
                #endregion
            }
        }
        /// <summary>
        /// FPC_INCL_2
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FPC_INCL_2
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the FPC_THRESH_SCH_INCL</summary>
            public Byte FPC_THRESH_SCH_INCL { get; internal set; }

            /// <summary>Gets or sets the OptionalINCL_FPC_THRESH_SCH_INCL which is present when FPC_THRESH_SCH_INCL == 1</summary>
            public TagINCL_FPC_THRESH_SCH_INCL OptionalINCL_FPC_THRESH_SCH_INCL { get; internal set; }
			        #endregion


			#region	Decoding
		    /// <summary>
		    /// Decodes a FPC_INCL_2
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__0000982d = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			FPC_THRESH_SCH_INCL = tmp__0000982d;
			}
            if (FPC_THRESH_SCH_INCL == 1)
                {
                	var tmp__00009834 = new TagINCL_FPC_THRESH_SCH_INCL();
					tmp__00009834.Decode(frame, cursor, context);

					OptionalINCL_FPC_THRESH_SCH_INCL = tmp__00009834;
                }
            }
            	public TagINCL_FPC_INCL_2()
            {
            }
            #endregion

            /// <summary>
            /// FPC_THRESH_SCH_INCL
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_THRESH_SCH_INCL
            {


                #region Decoded Inner Class Fields
                /// <summary>Gets or sets the FPC_SETPT_THRESH_SCH</summary>
                public Byte FPC_SETPT_THRESH_SCH { get; internal set; }
                #endregion


                #region	Decoding
		        /// <summary>
		        /// Decodes a FPC_THRESH_SCH_INCL
		        /// </summary>
		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
            { 
      var tmp__00009948 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			

			
			FPC_SETPT_THRESH_SCH = tmp__00009948;
			}
                }
            	public TagINCL_FPC_THRESH_SCH_INCL()
                {
                }
                #endregion
            }
        }
        /// <summary>
        /// RPC_INCL
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_RPC_INCL
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the RPC_NUM_SUP</summary>
            public Byte RPC_NUM_SUP { get; internal set; }
            private ReadOnlyCollection<RPC_NUM_SUP_ARRAYElement> m_rPC_NUM_SUP_ARRAY;
	        /// <summary>Represents a single element of the RPC_NUM_SUP_ARRAY. The length of this array is determined by the value of RPC_NUM_SUP + 1</summary>
	        public ReadOnlyCollection<RPC_NUM_SUP_ARRAYElement> RPC_NUM_SUP_ARRAY
					{
                get { return m_rPC_NUM_SUP_ARRAY ?? (m_rPC_NUM_SUP_ARRAY = new ReadOnlyCollection<RPC_NUM_SUP_ARRAYElement>(new List<RPC_NUM_SUP_ARRAYElement>())); }
                internal set { m_rPC_NUM_SUP_ARRAY = value; }
					}
			        #endregion


			#region	Decoding
		    /// <summary>
		    /// Decodes a RPC_INCL
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            { 
      var tmp__0000984d = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			RPC_NUM_SUP = tmp__0000984d;
			}
            int tmp__00009852;
            if (RPC_NUM_SUP + 1 <= 3L)
                {
                    tmp__00009852 = (Int32)(RPC_NUM_SUP + 1);
                }
                else
                {
                    tmp__00009852 = 3;
                }
                
                var tmp__00009852Value = new List<RPC_NUM_SUP_ARRAYElement>(tmp__00009852);
				int tmp__00009859 = 0;
                for (; 
                	tmp__00009859 < 3 && 
                	
                	tmp__00009859 < RPC_NUM_SUP + 1 ; 

                	tmp__00009859++)
                {
                    var tmp__00009852Element = new RPC_NUM_SUP_ARRAYElement();
                    tmp__00009852Element.Decode(frame, cursor, context);
				    tmp__00009852Value.Add(tmp__00009852Element);
				}
				RPC_NUM_SUP_ARRAY = new ReadOnlyCollection<RPC_NUM_SUP_ARRAYElement>(tmp__00009852Value);
				}
            	public TagINCL_RPC_INCL()
            {
            }
            #endregion

            /// <summary>
            /// RPC_NUM_SUP_ARRAY
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RPC_NUM_SUP_ARRAYElement
            {


                #region Decoded Inner Class Fields
                /// <summary>Gets or sets the SCH_ID</summary>
                public Byte SCH_ID { get; internal set; }
                /// <summary>Gets or sets the RLGAIN_SCH_PILOT</summary>
                public Byte RLGAIN_SCH_PILOT { get; internal set; }
                #endregion


                #region	Decoding
		        /// <summary>
		        /// Decodes a RPC_NUM_SUP_ARRAY
		        /// </summary>
		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
            { 
      var tmp__00009883 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			SCH_ID = tmp__00009883;
			}
            { 
      var tmp__0000988a = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			

			
			RLGAIN_SCH_PILOT = tmp__0000988a;
			}
                }
            	public RPC_NUM_SUP_ARRAYElement()
                {
                }
                #endregion
            }
        }
        /// <summary>
        /// RevA
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {


            #region Decoded Inner Class Fields
            /// <summary>Gets or sets the _3X_SCH_INFO_INCL</summary>
            public Byte _3X_SCH_INFO_INCL { get; internal set; }

            /// <summary>Gets or sets the OptionalINCL__3X_SCH_INFO_INCL which is present when TagRevA._3X_SCH_INFO_INCL == 1</summary>
            public TagINCL__3X_SCH_INFO_INCL OptionalINCL__3X_SCH_INFO_INCL { get; internal set; }
			        #endregion


			#region	Decoding
		    /// <summary>
		    /// Decodes a RevA
		    /// </summary>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFOR_SCH_ID_DATA_INTRA_STATE FOR_SCH_ID_DATA_INTRA_STATE)
            {
            { 
      var tmp__000098ca = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			

			
			_3X_SCH_INFO_INCL = tmp__000098ca;
			}
            if (_3X_SCH_INFO_INCL == 1)
                {
                	var tmp__000098d5 = new TagINCL__3X_SCH_INFO_INCL();
					tmp__000098d5.Decode(frame, cursor, context, FOR_SCH_ID_DATA_INTRA_STATE);

					OptionalINCL__3X_SCH_INFO_INCL = tmp__000098d5;
                }
            }
            	public TagRevA()
            {
            }
            #endregion

            /// <summary>
            /// 3X_SCH_INFO_INCL
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL__3X_SCH_INFO_INCL
            {


                #region Decoded Inner Class Fields
                /// <summary>Gets or sets the NUM_3X_CFG</summary>
                public Byte NUM_3X_CFG { get; internal set; }
                private ReadOnlyCollection<IeFOR_SCH_ID_DATA_2> m_nUM_3X_CFG_ARRAY;
	            /// <summary>Represents a single element of the NUM_3X_CFG_ARRAY. The length of this array is determined by the value of NUM_3X_CFG</summary>
	            public ReadOnlyCollection<IeFOR_SCH_ID_DATA_2> NUM_3X_CFG_ARRAY
					{
                    get { return m_nUM_3X_CFG_ARRAY ?? (m_nUM_3X_CFG_ARRAY = new ReadOnlyCollection<IeFOR_SCH_ID_DATA_2>(new List<IeFOR_SCH_ID_DATA_2>())); }
                    internal set { m_nUM_3X_CFG_ARRAY = value; }
					}
			        #endregion


			    #region	Decoding
		        /// <summary>
		        /// Decodes a 3X_SCH_INFO_INCL
		        /// </summary>
		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFOR_SCH_ID_DATA_INTRA_STATE FOR_SCH_ID_DATA_INTRA_STATE)
                {
            { 
      var tmp__000098dd = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			

			
			NUM_3X_CFG = tmp__000098dd;
			}
            int tmp__000098e8;
            if (NUM_3X_CFG > 4L)
                {
                    tmp__000098e8 = 4;
                }
                else
                {
                    tmp__000098e8 = NUM_3X_CFG;
                }
                
                var tmp__000098e8Value = new List<IeFOR_SCH_ID_DATA_2>(tmp__000098e8);
				int tmp__000098ef = 0;
                for (; 
                	tmp__000098ef < 4 && 
                	
                	tmp__000098ef < NUM_3X_CFG ; 

                	tmp__000098ef++)
                {
                    var tmp__000098e8Element = new IeFOR_SCH_ID_DATA_2();
                    tmp__000098e8Element.Decode(frame, cursor, context, FOR_SCH_ID_DATA_INTRA_STATE);
				    tmp__000098e8Value.Add(tmp__000098e8Element);
				}
				NUM_3X_CFG_ARRAY = new ReadOnlyCollection<IeFOR_SCH_ID_DATA_2>(tmp__000098e8Value);
				}
            	public TagINCL__3X_SCH_INFO_INCL()
                {
                }
                #endregion
            }
        }
        #endregion
    }
	#endregion

}
