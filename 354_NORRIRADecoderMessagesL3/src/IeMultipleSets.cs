using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <remarks>
	/// Generated from EMPSL version 2.0
	/// </remarks>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultipleSets
	{
	    [Serializable]
	    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagreferenceRelation_1
	    {
	        public byte referenceRelation
	        {
	            get;
	            internal set;
	        }

	        /// <summary>
	        /// Decode the data-frame.
	        /// </summary>
	        /// <param name="frame">Data-frame to be decoded.</param>
	        /// <param name="cursor">Cursor from where the datafield appears.</param>
	        /// <param name="context">Holds the client context in which decoding is going on.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
referenceRelation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

	    public byte bOpt_referenceRelation
	    {
	        get;
	        internal set;
	    }

	    public byte nbrOfSets
	    {
	        get;
	        internal set;
	    }

	    public byte nbrOfReferenceBTSs
	    {
	        get;
	        internal set;
	    }

	    public TagreferenceRelation_1 OptionalreferenceRelation_1
	    {
	        get;
	        internal set;
	    }

	    /// <summary>
	    /// Decode the data-frame.
	    /// </summary>
	    /// <param name="frame">Data-frame to be decoded.</param>
	    /// <param name="cursor">Cursor from where the datafield appears.</param>
	    /// <param name="context">Holds the client context in which decoding is going on.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
bOpt_referenceRelation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
nbrOfSets = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2);
nbrOfReferenceBTSs = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
if(bOpt_referenceRelation == 1)
{
var decoder_referenceRelation_1 = new TagreferenceRelation_1();
decoder_referenceRelation_1.Decode(frame, cursor, context);
OptionalreferenceRelation_1 = decoder_referenceRelation_1;
}
		}
	}
}
