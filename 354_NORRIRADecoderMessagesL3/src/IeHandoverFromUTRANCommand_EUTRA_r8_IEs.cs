using System;
using System.Text;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    namespace NORRIRA.Decoder.Messages.L3
    {
    ///<summary>
    ///<para>
    ///     IE-Identity             M     IE-Type and    Semantics description  Comment    
    ///                                   reference
    ///     ---------------------   ----- -----------    --------------------- -------    
    ///     toHandoverRAB_Info      OP    RAB-InformationList	 This IE indicates 
    ///      				 										 for each RAB what
    ///                                       		 				 action to take (e.g. 
    ///                                       		 				 re-establish, suspend).
    ///                                       		 				 The order in which the 
    ///                                       		 				 RABs are listed corresponds
    ///                                       		 				 to decreasing priority. 
    ///                                       		 				 The priority is to be
    ///                               						 		 supported if resources 
    /// 					      							 		 later become available.
    ///     eutra_Message           M     DYNAMIC_OCTET_STRING    This IE contains
    ///                                                   		RRCConnectionReconfiguration
    ///                                                    		message as defined in 
    ///                                                    		[EuRRC], sub-clause 8.2.4.
    ///     activationTime          OP    ActivationTime The DCH state is commanded through
    ///                                                  a processing delay given in 
    ///                                                  FrameOffset. If the optional
    ///                                                  activation time is absent,
    ///                                                  normal procedures as described in
    ///                                                  [EuRRC] shall be applied for
    ///                                                  performing the handover.
    ///</para>
    ///</summary>
    [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IeHandoverFromUTRANCommand_EUTRA_r8_IEs
        {
    		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    		{
                get;
                internal set;
    		}
            public IeActivationTime OptionalactivationTime
            {
                get;
                internal set;
            }
            public IeRAB_InformationList OptionaltoHandoverRAB_Info
            {
                get;
                internal set;
            }
            public IeAsn1PerDynamicOctetString eutra_Message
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
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime ieactivationtime = new IeActivationTime();
                ieactivationtime.Decode(frame, cursor, context);
                OptionalactivationTime = ieactivationtime;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRAB_InformationList ietohandoverrab_info = new IeRAB_InformationList();
                ietohandoverrab_info.Decode(frame, cursor, context);
                OptionaltoHandoverRAB_Info = ietohandoverrab_info;
            }
            IeAsn1PerDynamicOctetString eutramessage = new IeAsn1PerDynamicOctetString();
            eutramessage.Decode(frame, cursor, context);
            eutra_Message = eutramessage;
        }
        }

    }
