using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia
{
    ///<summary>
    /// Protocol Messages
    /// <pre>
    /// <b>PDCP Config Report</b>
    /// <i>ID: 20774; Version: 5</i>
    /// <i>Parent: TVP_Message.467(0x1d3)</i>
    /// </pre>
    ///</summary>
    [MessageAttribute((MessageIdentity)(20774)), ParentMessageAttribute(467, typeof(TvpMessage)), System.ComponentModel.DisplayName("PDCP Config Report"), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public partial class TvpPdcpConfigReport: TvpMessage
    {
	     protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
				return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPdcpConfigReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPdcpConfigReport(identity, data);
        }
	   private byte iei;
	   private byte ieiLength;
	   private TagCONTAINS_DATA containsData;
	   private IeDummyIE noPdcp;

        ///<summary>
        /// Information Element
        ///<pre>
        /// <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
        /// [  ==============  Value (1) (byte)  ================  ]
        ///</pre>
        ///</summary>
   public byte Iei
   {
	   get
	   {
		   return this.iei;
		   
	   }
	   internal set
	   {
		   
		   this.iei = value;
	   }
   }

        ///<summary>
        /// Information Element
        ///<pre>
        /// <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
        /// [  ==============  Value (1) (byte)  ================  ]
        ///</pre>
        ///</summary>
   public byte IeiLength
   {
	   get
	   {
		   return this.ieiLength;
		   
	   }
	   internal set
	   {
		   
		   this.ieiLength = value;
	   }
   }

        ///<summary>
        /// Optional Message Fields<p>This field is only available if the following expression evaluates to true:<br><font color="blue">( {IeiLength} == 10 )</font></p>
        ///</summary>
   public TagCONTAINS_DATA OptionalCONTAINS_DATA
   {
	   get
	   {
		   return this.containsData;
		   
	   }
	   internal set 
	   {
		   
		   this.containsData = value;
	   }
   }

        ///<summary>
        /// Optional Message Fields<p>This field is only available if the following expression evaluates to true:<br><font color="blue">( {IeiLength} != 10 )</font></p>
        ///</summary>
   public IeDummyIE OptionalnoPDCP
   {
	   get
	   {
		   return this.noPdcp;
		   
	   }
	   internal set
	   {
		   
		   this.noPdcp = value;
	   }
   }

        ///<summary>
        /// Decode
        ///</summary>
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		
		base.DecodeMessage(frame, cursor, context);
		
		Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (Iei > 0)
		{
			context.AddRangeFaultWarning(D3400.D3401(), Iei, D3400.D3412(), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
		if (IeiLength == 10)
		{
			this.containsData = new TagCONTAINS_DATA();
			this.containsData.Decode(frame, cursor, context);
			OptionalCONTAINS_DATA = this.containsData;
		}
		else
		{
		if (IeiLength > 10)
		{
			context.AddRangeFaultWarning(D3400.D3413(), IeiLength, D3400.D3415(), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
			this.noPdcp = new IeDummyIE();
			this.noPdcp.Decode(frame, cursor, context);
			OptionalnoPDCP = this.noPdcp;
		}
	}


        ///<summary>
        /// Information Element
        /// <pre>
        /// <b>CONTAINS_DATA</b>
        /// </pre>
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagCONTAINS_DATA
        {
			public TagCONTAINS_DATA()
			{
			}
			private byte rbId;
			private byte algorithmType;
			private byte pduHeader;
			private byte expectReordering;
			private ushort fMaxPeriod;
			private byte fMaxTime;
			private ushort maxHeader;
			private ushort nonTcpSpace;
			private byte tcpSpace;

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (8) (byte)  ================  ]
	        ///</pre>
	        ///</summary>
           public byte RbId
           {
	           get
	           {
		            return this.rbId;
	           }
	           internal set
	           {
		            
		            this.rbId = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [        Value (6) (byte)        ]  ===  Value (2) (byte)  
	        ///</pre>
	        ///</summary>
           public byte AlgorithmType
           {
	           get
	           {
		            return this.algorithmType;
	           }
	           internal set
	           {
		            
		            this.algorithmType = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // ====  Value (7) (byte)  ==============  Value (1) (byte) 
	        ///</pre>
	        ///</summary>
           public byte PDUHeader
           {
	           get
	           {
		            return this.pduHeader;
	           }
	           internal set
	           {
		            
		            this.pduHeader = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [        Value (7) (byte)        ]  ===  Value (1) (byte)  
	        ///</pre>
	        ///</summary>
           public byte ExpectReordering
           {
	           get
	           {
		            return this.expectReordering;
	           }
	           internal set
	           {
		            
		            this.expectReordering = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (16) (ushort)  ================  ]
	        ///</pre>
	        ///</summary>
           public ushort F_MaxPeriod
           {
	           get
	           {
		            return this.fMaxPeriod;
	           }
	           internal set
	           {
		            
		            this.fMaxPeriod = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (8) (byte)  ================  ]
	        ///</pre>
	        ///</summary>
           public byte F_MaxTime
           {
	           get
	           {
		            return this.fMaxTime;
	           }
	           internal set
	           {
		            
		            this.fMaxTime = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (16) (ushort)  ================  ]
	        ///</pre>
	        ///</summary>
           public ushort MaxHeader
           {
	           get
	           {
		            return this.maxHeader;
	           }
	           internal set
	           {
		            
		            this.maxHeader = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (16) (ushort)  ================  ]
	        ///</pre>
	        ///</summary>
           public ushort NonTCPSpace
           {
	           get
	           {
		            return this.nonTcpSpace;
	           }
	           internal set
	           {
		            
		            this.nonTcpSpace = value;
	           }
           }

	        ///<summary>
	        /// Attribute
	        ///<pre>
   // <i>MSB</i>            <i>Bit no.</i>        <i>LSB</i>
   // [  ==============  Value (8) (byte)  ================  ]
	        ///</pre>
	        ///</summary>
           public byte TCPSpace
           {
	           get
	           {
		            return this.tcpSpace;
	           }
	           internal set
	           {
		            
		            this.tcpSpace = value;
	           }
           }

	        ///<summary>
	        /// Decode
	        ///</summary>
		   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		   {
		
			RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			AlgorithmType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			PDUHeader = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ExpectReordering = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			F_MaxPeriod = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			F_MaxTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MaxHeader = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			NonTCPSpace = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			TCPSpace = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
        }

    }


}
