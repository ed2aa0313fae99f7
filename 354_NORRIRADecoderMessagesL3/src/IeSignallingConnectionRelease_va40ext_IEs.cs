using System;
using System.Text;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    namespace NORRIRA.Decoder.Messages.L3
    {
    ///<summary>
    ///<para>
    ///     IE-Identity             M          IE-Type and    Semantics description Comment    Instance Version
    ///                                        reference
    ///     ---------------------   ------     -----------    --------------------- -------    -------- -------
    ///     extendedWaitTime	      OP	  ENUMERATED 	  Indicates the amount of time 
    ///			    						  		  the UE should wait before 
    ///			    						  		  reinitiating a connection 
    ///			    						  		  establishment procedure.
    ///                              	              (1..200)
    ///</para>
    ///</summary>
    [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IeSignallingConnectionRelease_va40ext_IEs
        {
    		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    		{
                get;
                internal set;
    		}
            public IeExtendedWaitTime OptionalextendedWaitTime
            {
                get;
                internal set;
            }
        // Description: Decode function
        // Decoding the data frame content
        ///<remarks>This function is auto generated 
        ///</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeExtendedWaitTime ieextended_wait_time = new IeExtendedWaitTime();
                ieextended_wait_time.Decode(frame, cursor, context);
                OptionalextendedWaitTime = ieextended_wait_time;
            }
        }
        }

    }
