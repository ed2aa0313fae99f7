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
	public class IePositionInstruct
	{
	    public byte bOpt_environmentCharacter
	    {
	        get;
	        internal set;
	    }

	    public IeMethodType methodType
	    {
	        get;
	        internal set;
	    }

	    public byte positionMethod
	    {
	        get;
	        internal set;
	    }

	    public byte measureResponseTime
	    {
	        get;
	        internal set;
	    }

	    public byte useMultipleSets
	    {
	        get;
	        internal set;
	    }

	    [Serializable]
	    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagenvironmentCharacter_1
	    {
	        public byte bExtBit
	        {
	            get;
	            internal set;
	        }

	        public IeAsn1NonNegWholeNumber OptionalenvironmentChExt
	        {
	            get;
	            internal set;
	        }

	        [Serializable]
	        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	        public class TagNoEnvironmentCharacter_Extension
	        {
	            public byte environmentCharacter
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
environmentCharacter = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
			}
	        public TagNoEnvironmentCharacter_Extension OptionalNoEnvironmentCharacter_Extension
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
bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if(bExtBit == 1)
{
var decoder_environmentChExt = new IeAsn1NonNegWholeNumber();
decoder_environmentChExt.Decode(frame, cursor, context);
OptionalenvironmentChExt = decoder_environmentChExt;
}
else
{
var decoder_NoEnvironmentCharacter_Extension = new TagNoEnvironmentCharacter_Extension();
decoder_NoEnvironmentCharacter_Extension.Decode(frame, cursor, context);
OptionalNoEnvironmentCharacter_Extension = decoder_NoEnvironmentCharacter_Extension;
}
}
	    }

	    public TagenvironmentCharacter_1 OptionalenvironmentCharacter_1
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
bOpt_environmentCharacter = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
var decoder_methodType = new IeMethodType();
decoder_methodType.Decode(frame, cursor, context);
methodType = decoder_methodType;
positionMethod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
measureResponseTime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
useMultipleSets = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if(bOpt_environmentCharacter == 1)
{
var decoder_environmentCharacter_1 = new TagenvironmentCharacter_1();
decoder_environmentCharacter_1.Decode(frame, cursor, context);
OptionalenvironmentCharacter_1 = decoder_environmentCharacter_1;
}
		}
	}
}
