using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
namespace NORRIRA.Decoder.Messages.Pctel
{


    /// <summary>RfPathDataBlock SEQUENCE OF type.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRfPathDataBlockSequence
	{
		/// <summary>IeLength.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
		
		/// <summary>Gets IeLength.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength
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
		
		private ReadOnlyCollection<RfPathDataBlocksElement> m_rfPathDataBlocks;
		
		/// <summary>Gets RfPathDataBlock.</summary>
		public ReadOnlyCollection<RfPathDataBlocksElement> RfPathDataBlocks
		{
		    get
		    {
		        if (this.m_rfPathDataBlocks == null)
		        { 
		            this.m_rfPathDataBlocks = new ReadOnlyCollection<RfPathDataBlocksElement>(new List<RfPathDataBlocksElement>()); 
		        }
		
		        return this.m_rfPathDataBlocks;
		    }
		
		    internal set
		    {
		        this.m_rfPathDataBlocks = value;
		    }
		}
		
		/// <summary>Decode this IeRfPathDataBlockSequence from the bit data held by the Cursor.</summary>
		/// <param name="frame">DataFrame holding the bit data to parse.</param>
		/// <param name="cursor">Bit-oriented cursor of the DataFrame at the current parsing position.</param>
		/// <param name="context">DecoderContext applicable to this decoing operation.</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		    IeAsn1DerLength ieLengthValue = new IeAsn1DerLength();
		    ieLengthValue.Decode(frame, cursor, context);
		    this.IeLength = ieLengthValue;
		    cursor.PushBitLimit((int)this.IeLength.Value * 8);
		    try
		    {
		        List<RfPathDataBlocksElement> rfPathDataBlock_localValue = new List<RfPathDataBlocksElement>();
		        while (cursor.BitsLeft > 0)
		        {
		            RfPathDataBlocksElement ieValue = new RfPathDataBlocksElement();
		            ieValue.Decode(frame, cursor, context);
		            rfPathDataBlock_localValue.Add(ieValue);
		        }

		        this.RfPathDataBlocks = new ReadOnlyCollection<RfPathDataBlocksElement>(rfPathDataBlock_localValue);
		    }
		    finally
		    {
		        cursor.PopBitLimit();
		    }
		}

		/// <summary>RfPathDataBlocks element type.</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class RfPathDataBlocksElement
		{
		    /// <summary>Tag.</summary>
		    private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag m_tag;
		
		    /// <summary>RfPathDataBlock.</summary>
		    private NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlock m_rfPathDataBlock;
		
		    /// <summary>Gets Tag.</summary>
		    public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag Tag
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
		
		    /// <summary>Gets RfPathDataBlock.</summary>
		    public NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlock RfPathDataBlock
		    {
		        get
		        {
		            return this.m_rfPathDataBlock;
		        }
		
		        internal set
		        {
		            this.m_rfPathDataBlock = value;
		        }
		    }
		
		    /// <summary>Decode this RfPathDataBlocksElement from the bit data held by the Cursor.</summary>
		    /// <param name="frame">DataFrame holding the bit data to parse.</param>
		    /// <param name="cursor">Bit-oriented cursor of the DataFrame at the current parsing position.</param>
		    /// <param name="context">DecoderContext applicable to this decoing operation.</param>
		    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		    {
		        IeAsn1DerTag tag_localValue = new IeAsn1DerTag();
		        tag_localValue.Decode(frame, cursor, context);
		        this.Tag = tag_localValue;
		        IeRfPathDataBlock rfPathDataBlock_localValue = new IeRfPathDataBlock();
		        rfPathDataBlock_localValue.Decode(frame, cursor, context);
		        this.RfPathDataBlock = rfPathDataBlock_localValue;
		    }
		}
    }
}
