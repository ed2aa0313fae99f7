using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// PDCP-Capability-r4-ext CHOICE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IePDCP_Capability_r4_ext
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public const byte ALT_notSupported = 0, ALT_supported = 1;

        #region Encoded Fields (in order)
        /// <summary>
        /// CHOICE _choice_2 selector
        /// </summary>
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// notSupported-v860ext
        /// </summary>
        public TagnotSupported OptionalnotSupported { get; internal set; }

        /// <summary>
        /// supported-v860ext
        /// </summary>
        public Tagsupported Optionalsupported { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //CHOICE
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                {
                    //notSupported-v860ext NULL
                    //Prepares for V2 changes
                	var localnotSupported = new TagnotSupported();
                	localnotSupported.Decode(frame, cursor, context);
                	OptionalnotSupported = localnotSupported;

                    break;
                    }
    	        case 1:
                {
                    //supported-v860ext SEQUENCE
                	var localsupported = new Tagsupported();
                	localsupported.Decode(frame, cursor, context);
                	Optionalsupported = localsupported;

                    break;
                    }
            }


	    }
	    #endregion
        #region TagnotSupported
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        
        public class TagnotSupported
        {
            #region Decoder
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //Prepares for V2 changes
                //Null has no encoded value
            }
            #endregion
        }

        #endregion

        #region Tagsupported
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        
        public class Tagsupported
        {

        	#region Encoded Fields (in order)
        	/// <summary>
        	/// Optional Flags bitmap
        	/// </summary>
        	public IeAsn1OptionalBitmap BitmapOfOptionalFlagssupported { get; internal set; }

        	/// <summary>
        	/// OPTIONAL
        	/// </summary>
        	public MaxROHC_ContextSessions_r4? OptionalmaxROHC_ContextSessions { get; internal set; }

        	/// <summary>
        	/// OPTIONAL
        	/// </summary>
        	public ushort? OptionalreverseCompressionDepth { get; internal set; }
        	#endregion


        	#region Decoder
        	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        	{

        	    //IeAsn1OptionalBitmap
        	    var localBitmapOfOptionalFlagssupported = new IeAsn1OptionalBitmap();
        	    localBitmapOfOptionalFlagssupported.Decode(frame, cursor, context, 2);
        	    BitmapOfOptionalFlagssupported = localBitmapOfOptionalFlagssupported;

        	    //MaxROHC-ContextSessions-r4
        	    //Check Asn1 bitmap to see if optional field is present
        	    if(BitmapOfOptionalFlagssupported.BitFlagIsValidAndEnabled(0))
        	    {
        	        int FieldValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        	        OptionalmaxROHC_ContextSessions = (MaxROHC_ContextSessions_r4)FieldValue;
        	    }

        	    //INTEGER
        	    //Check Asn1 bitmap to see if optional field is present
        	    if(BitmapOfOptionalFlagssupported.BitFlagIsValidAndEnabled(1))
        	    {
        	        OptionalreverseCompressionDepth = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        	    }


        	}
        	#endregion
        }

        #endregion
    }
}
