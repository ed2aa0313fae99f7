using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>ExtendedChannelConditionBlock SEQUENCE type.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeExtendedChannelConditionBlock
	{
		/// <summary>IeLength.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
		
		/// <summary>OptionalEtputL1cl.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL1cl;
		
		/// <summary>OptionalEtputL1ol.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL1ol;
		
		/// <summary>OptionalEtputL2cl1.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL2cl1;
		
		/// <summary>OptionalEtputL2cl2.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL2cl2;
		
		/// <summary>OptionalEtputL2ol1.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL2ol1;
		
		/// <summary>OptionalEtputL2ol2.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalEtputL2ol2;
		
		/// <summary>OptionalTransmitDiversityList.</summary>
		private NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence m_optionalTransmitDiversityList;
		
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
		
		/// <summary>Gets OptionalEtputL1cl.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL1cl
		{
		    get
		    {
		        return this.m_optionalEtputL1cl;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL1cl = value;
		    }
		}
		
		/// <summary>Gets OptionalEtputL1ol.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL1ol
		{
		    get
		    {
		        return this.m_optionalEtputL1ol;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL1ol = value;
		    }
		}
		
		/// <summary>Gets OptionalEtputL2cl1.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL2cl1
		{
		    get
		    {
		        return this.m_optionalEtputL2cl1;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL2cl1 = value;
		    }
		}

		/// <summary>Gets OptionalEtputL2cl2.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL2cl2
		{
		    get
		    {
		        return this.m_optionalEtputL2cl2;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL2cl2 = value;
		    }
		}
		
		/// <summary>Gets OptionalEtputL2ol1.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL2ol1
		{
		    get
		    {
		        return this.m_optionalEtputL2ol1;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL2ol1 = value;
		    }
		}
		
		/// <summary>Gets OptionalEtputL2ol2.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalEtputL2ol2
		{
		    get
		    {
		        return this.m_optionalEtputL2ol2;
		    }
		
		    internal set
		    {
		        this.m_optionalEtputL2ol2 = value;
		    }
		}
		
		/// <summary>Gets OptionalTransmitDiversityList.</summary>
		public NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence OptionalTransmitDiversityList
		{
		    get
		    {
		        return this.m_optionalTransmitDiversityList;
		    }
		
		    internal set
		    {
		        this.m_optionalTransmitDiversityList = value;
		    }
		}
		
		/// <summary>Decode this ExtendedChannelConditionBlock from the bit data held by the Cursor.</summary>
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
		            if ((this.OptionalEtputL1cl == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
		            {
		                IeAsn1DerInteger etputL1cl_localValue = new IeAsn1DerInteger();
		                etputL1cl_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL1cl = etputL1cl_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEtputL1ol == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
		            {
		                IeAsn1DerInteger etputL1ol_localValue = new IeAsn1DerInteger();
		                etputL1ol_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL1ol = etputL1ol_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEtputL2cl1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
		            {
		                IeAsn1DerInteger etputL2cl1_localValue = new IeAsn1DerInteger();
		                etputL2cl1_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL2cl1 = etputL2cl1_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEtputL2cl2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131))
		            {
		                IeAsn1DerInteger etputL2cl2_localValue = new IeAsn1DerInteger();
		                etputL2cl2_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL2cl2 = etputL2cl2_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEtputL2ol1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132))
		            {
		                IeAsn1DerInteger etputL2ol1_localValue = new IeAsn1DerInteger();
		                etputL2ol1_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL2ol1 = etputL2ol1_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalEtputL2ol2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133))
		            {
		                IeAsn1DerInteger etputL2ol2_localValue = new IeAsn1DerInteger();
		                etputL2ol2_localValue.Decode(frame, cursor, context);
		                this.OptionalEtputL2ol2 = etputL2ol2_localValue;
		                continue;
		            }
		            
		            if ((this.OptionalTransmitDiversityList == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 166))
		            {
		                IeTransmitDiversityBlockSequence transmitDiversityList_localValue = new IeTransmitDiversityBlockSequence();
		                transmitDiversityList_localValue.Decode(frame, cursor, context);
		                this.OptionalTransmitDiversityList = transmitDiversityList_localValue;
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
