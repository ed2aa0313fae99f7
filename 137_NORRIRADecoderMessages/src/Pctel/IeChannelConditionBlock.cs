using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>ChannelConditionBlock SEQUENCE type.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeChannelConditionBlock
	{
		/// <summary>IeLength.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
		
		/// <summary>OptionalEcqiL1cl.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL1cl;
		
		/// <summary>OptionalEcqiL1ol.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL1ol;
		
		/// <summary>OptionalChannelCondition.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalChannelCondition;
		
		/// <summary>OptionalEcqiL2cl1.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL2cl1;
		
		/// <summary>OptionalEcqiL2cl2.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL2cl2;
		
		/// <summary>OptionalEcqiL2ol1.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL2ol1;
		
		/// <summary>OptionalEcqiL2ol2.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEcqiL2ol2;
		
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
		
		/// <summary>Gets OptionalEcqiL1cl.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL1cl
		{
		    get
		    {
		        return this.m_optionalEcqiL1cl;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL1cl = value;
		    }
		}
		
		/// <summary>Gets OptionalEcqiL1ol.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL1ol
		{
		    get
		    {
		        return this.m_optionalEcqiL1ol;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL1ol = value;
		    }
		}
		
		/// <summary>Gets OptionalChannelCondition.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalChannelCondition
		{
		    get
		    {
		        return this.m_optionalChannelCondition;
		    }
		
		    internal set
		    {
		        this.m_optionalChannelCondition = value;
		    }
		}
		
		/// <summary>Gets OptionalEcqiL2cl1.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL2cl1
		{
		    get
		    {
		        return this.m_optionalEcqiL2cl1;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL2cl1 = value;
		    }
		}
		
		/// <summary>Gets OptionalEcqiL2cl2.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL2cl2
		{
		    get
		    {
		        return this.m_optionalEcqiL2cl2;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL2cl2 = value;
		    }
		}
		
		/// <summary>Gets OptionalEcqiL2ol1.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL2ol1
		{
		    get
		    {
		        return this.m_optionalEcqiL2ol1;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL2ol1 = value;
		    }
		}
		
		/// <summary>Gets OptionalEcqiL2ol2.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEcqiL2ol2
		{
		    get
		    {
		        return this.m_optionalEcqiL2ol2;
		    }
		
		    internal set
		    {
		        this.m_optionalEcqiL2ol2 = value;
		    }
		}
		
		/// <summary>Decode this ChannelConditionBlock from the bit data held by the Cursor.</summary>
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
		        bool endOfSequence = false;
		        while (endOfSequence == false)
		        {
		            if ((this.OptionalEcqiL1cl == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
		            {
		                IeAsn1DerInteger ecqiL1cl_localValue = new IeAsn1DerInteger();
		                ecqiL1cl_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL1cl = ecqiL1cl_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEcqiL1ol == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
		            {
		                IeAsn1DerInteger ecqiL1ol_localValue = new IeAsn1DerInteger();
		                ecqiL1ol_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL1ol = ecqiL1ol_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalChannelCondition == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
		            {
		                IeAsn1DerInteger channelCondition_localValue = new IeAsn1DerInteger();
		                channelCondition_localValue.Decode(frame, cursor, context);
		                this.OptionalChannelCondition = channelCondition_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEcqiL2cl1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131))
		            {
		                IeAsn1DerInteger ecqiL2cl1_localValue = new IeAsn1DerInteger();
		                ecqiL2cl1_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL2cl1 = ecqiL2cl1_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEcqiL2cl2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132))
		            {
		                IeAsn1DerInteger ecqiL2cl2_localValue = new IeAsn1DerInteger();
		                ecqiL2cl2_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL2cl2 = ecqiL2cl2_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEcqiL2ol1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133))
		            {
		                IeAsn1DerInteger ecqiL2ol1_localValue = new IeAsn1DerInteger();
		                ecqiL2ol1_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL2ol1 = ecqiL2ol1_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEcqiL2ol2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134))
		            {
		                IeAsn1DerInteger ecqiL2ol2_localValue = new IeAsn1DerInteger();
		                ecqiL2ol2_localValue.Decode(frame, cursor, context);
		                this.OptionalEcqiL2ol2 = ecqiL2ol2_localValue;
		                continue;
		            }
		            
		            endOfSequence = true;
		        }
		    }
		    finally
		    {
		        cursor.PopBitLimit();
		    }
		}
    }
}
