using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Diagnostics;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.LG
{
    [MessagePath("Debug;LG")]
    [Serializable]
    [DisplayName("UE Running Time Initialization Control Request")]
    [MessageAttribute((MessageIdentity)43785)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(4176, typeof(NORRIRA.Decoder.Messages.LG.LGMessageRequest))]
    public partial class LGUeRunningTimeInitializationControlRequest : NORRIRA.Decoder.Messages.LG.LGMessageRequest
    {
	    #region Fields 
	    private ulong __10msUnitValue;
	    #endregion Fields 

        #region Properties for Display

        #region Internal Properties
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		#endregion Internal Properties

		#endregion Properties for Display
         #region Methods for Display

        #region Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
				{
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGUeRunningTimeInitializationControlRequest));
            }

		}
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            {
                return new LGUeRunningTimeInitializationControlRequest(identity, data);
            }
        }
        #endregion Methods
        #endregion Methods for Display

        #region Information Element Group Types
		#endregion Information Element Group Types

        #region Properties

        public ulong TenMsUnitValue
        {
            get
            {
                {
                    return __10msUnitValue;
                }
            }

            internal set
            {
                __10msUnitValue = value;
            }
        }
    
        #endregion Properties

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			{
                TenMsUnitValue = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            }
        }	
        #endregion Methods

	
}

}
