using System;
using System.Text;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    namespace NORRIRA.Decoder.Messages.L3
    {
    [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IeRRCConnectionSetupComplete_r3_add_ext_IEs
        {
    		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    		{
                get;
                internal set;
    		}
            public IeRRCConnectionSetupComplete_v650ext_IEs OptionalrrcConnectionSetupComplete_v650ext
            {
                get;
                internal set;
            }
              [Serializable()]
              [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagv680NonCriticalExtensions
              {
        		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv680NonCriticalExtensions
        		{
                    get;
                    internal set;
        		}
                public IeRRCConnectionSetupComplete_v680ext_IEs rrcConnectionSetupComplete_v680ext
                {
                    get;
                    internal set;
                }
                  [Serializable()]
                  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class Tagv7e0NonCriticalExtensions
                  {
            		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7e0NonCriticalExtensions
            		{
                        get;
                        internal set;
            		}
                    public IeRRCConnectionSetupComplete_v7e0ext_IEs rrcConnectionSetupComplete_v7e0ext
                    {
                        get;
                        internal set;
                    }
                      [Serializable()]
                      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                      public class Tagv7f0NonCriticalExtensions
                      {
                		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions
                		{
                            get;
                            internal set;
                		}
                        public IeRRCConnectionSetupComplete_v7f0ext_IEs rrcConnectionSetupComplete_v7f0ext
                        {
                            get;
                            internal set;
                        }
                          [Serializable()]
                          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                          public class Tagva40NonCriticalExtensions
                          {
                    		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions
                    		{
                                get;
                                internal set;
                    		}
                            public IeRRCConnectionSetupCompleteBand_va40ext_IEs rrcConnectionSetupCompleteBand_va40ext
                            {
                                get;
                                internal set;
                            }
                              [Serializable()]
                              [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                              public class TagnonCriticalExtensions
                              {
                                // Description: Decode function
                                // Decoding the data frame content
                                ///<remarks>This function is auto generated 
                                ///</remarks>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                              }
                    	        public TagnonCriticalExtensions OptionalnonCriticalExtensions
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

                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsva40 = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsva40.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmapOfOptionalFlagsva40;

                                IeRRCConnectionSetupCompleteBand_va40ext_IEs ierrcconnectionsetupcompleteband_va40ext_ies = new IeRRCConnectionSetupCompleteBand_va40ext_IEs();
                                ierrcconnectionsetupcompleteband_va40ext_ies.Decode(frame, cursor, context);
                                rrcConnectionSetupCompleteBand_va40ext = ierrcconnectionsetupcompleteband_va40ext_ies;

                                if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    TagnonCriticalExtensions ietagnoncriticalextensions = new TagnonCriticalExtensions();
                                    ietagnoncriticalextensions.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions = ietagnoncriticalextensions;
                                }
                            }
                          }
                	        public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions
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

                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7f0 = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsv7f0.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0;

                            IeRRCConnectionSetupComplete_v7f0ext_IEs ierrcconnectionsetupcomplete_v7f0ext_ies = new IeRRCConnectionSetupComplete_v7f0ext_IEs();
                            ierrcconnectionsetupcomplete_v7f0ext_ies.Decode(frame, cursor, context);
                            rrcConnectionSetupComplete_v7f0ext = ierrcconnectionsetupcomplete_v7f0ext_ies;

                            if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagva40NonCriticalExtensions ietagva40noncriticalextensions = new Tagva40NonCriticalExtensions();
                                ietagva40noncriticalextensions.Decode(frame, cursor, context);
                                Optionalva40NonCriticalExtensions = ietagva40noncriticalextensions;
                            }
                        }
                      }
            	        public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions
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

                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7e0 = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsv7e0.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv7e0NonCriticalExtensions = bitmapOfOptionalFlagsv7e0;

                        IeRRCConnectionSetupComplete_v7e0ext_IEs ierrcconnectionsetupcomplete_v7e0ext_ies = new IeRRCConnectionSetupComplete_v7e0ext_IEs();
                        ierrcconnectionsetupcomplete_v7e0ext_ies.Decode(frame, cursor, context);
                        rrcConnectionSetupComplete_v7e0ext = ierrcconnectionsetupcomplete_v7e0ext_ies;

                        if (BitmapOfOptionalFlagsv7e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv7f0NonCriticalExtensions ietagv7f0noncriticalextensions = new Tagv7f0NonCriticalExtensions();
                            ietagv7f0noncriticalextensions.Decode(frame, cursor, context);
                            Optionalv7f0NonCriticalExtensions = ietagv7f0noncriticalextensions;
                        }
                    }
                  }
        	        public Tagv7e0NonCriticalExtensions Optionalv7e0NonCriticalExtensions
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

                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv680 = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsv680.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv680NonCriticalExtensions = bitmapOfOptionalFlagsv680;

                    IeRRCConnectionSetupComplete_v680ext_IEs ierrcconnectionsetupcomplete_v680ext_ies = new IeRRCConnectionSetupComplete_v680ext_IEs();
                    ierrcconnectionsetupcomplete_v680ext_ies.Decode(frame, cursor, context);
                    rrcConnectionSetupComplete_v680ext = ierrcconnectionsetupcomplete_v680ext_ies;

                    if (BitmapOfOptionalFlagsv680NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv7e0NonCriticalExtensions ietagv7e0noncriticalextensions = new Tagv7e0NonCriticalExtensions();
                        ietagv7e0noncriticalextensions.Decode(frame, cursor, context);
                        Optionalv7e0NonCriticalExtensions = ietagv7e0noncriticalextensions;
                    }
                }
              }
    	        public Tagv680NonCriticalExtensions Optionalv680NonCriticalExtensions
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
                IeRRCConnectionSetupComplete_v650ext_IEs ierrcconnectionsetupcomplete_v650ext_ies = new IeRRCConnectionSetupComplete_v650ext_IEs();
                ierrcconnectionsetupcomplete_v650ext_ies.Decode(frame, cursor, context);
                OptionalrrcConnectionSetupComplete_v650ext = ierrcconnectionsetupcomplete_v650ext_ies;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagv680NonCriticalExtensions ietagv680noncriticalextensions = new Tagv680NonCriticalExtensions();
                ietagv680noncriticalextensions.Decode(frame, cursor, context);
                Optionalv680NonCriticalExtensions = ietagv680noncriticalextensions;
            }
        }
        }

    }
