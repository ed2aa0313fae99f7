using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
namespace NORRIRA.Decoder.Messages.Pctel
{


    /// <summary>Component SEQUENCE type.</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAsn1DerIntegerSequence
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
		
		private ReadOnlyCollection<ValuesElement> m_values;
		
		/// <summary>Gets Values.</summary>
		public ReadOnlyCollection<ValuesElement> Values
		{
		    get
		    {
		        if (this.m_values == null)
		        { 
		            this.m_values = new ReadOnlyCollection<ValuesElement>(new List<ValuesElement>()); 
		        }
		
		        return this.m_values;
		    }
		
		    internal set
		    {
		        this.m_values = value;
		    }
		}
		
		/// <summary>Decode IeAsn1DerIntegerSequence from the bit data held by the Cursor.</summary>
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
		        List<ValuesElement> values_localValue = new List<ValuesElement>();
		        while (cursor.BitsLeft > 0)
		        {
		            ValuesElement ieValue = new ValuesElement();
		            ieValue.Decode(frame, cursor, context);
		            values_localValue.Add(ieValue);
		        }

		        this.Values = new ReadOnlyCollection<ValuesElement>(values_localValue);
		    }
		    finally
		    {
		        cursor.PopBitLimit();
		    }
		}

		/// <summary>Values element type.</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class ValuesElement
		{
		    /// <summary>Tag.</summary>
		    private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag m_tag;
		
		    /// <summary>Value.</summary>
		    private NORRIRA.Decoder.Messages.Pctel.IeIntValue m_value;
		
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
		
		    /// <summary>Gets Value.</summary>
		    public NORRIRA.Decoder.Messages.Pctel.IeIntValue Value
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
		
		    /// <summary>Decode this ValuesElement from the bit data held by the Cursor.</summary>
		    /// <param name="frame">DataFrame holding the bit data to parse.</param>
		    /// <param name="cursor">Bit-oriented cursor of the DataFrame at the current parsing position.</param>
		    /// <param name="context">DecoderContext applicable to this decoing operation.</param>
		    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		    {
		        IeAsn1DerTag tag_localValue = new IeAsn1DerTag();
		        tag_localValue.Decode(frame, cursor, context);
		        this.Tag = tag_localValue;
		        IeIntValue value_localValue = new IeIntValue();
		        value_localValue.Decode(frame, cursor, context);
		        this.Value = value_localValue;
		    }
		}
    }
}
