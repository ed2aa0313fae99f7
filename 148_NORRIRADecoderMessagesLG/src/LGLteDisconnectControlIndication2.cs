using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Message Description
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[ParentMessage(4630, typeof(LGMessageResponse))]
    [Message(LGLteDisconnectControlIndicationIdentity2.ID)]
    [DisplayName("LTE UE Disconnect Control Indication 2")]
    [MessagePath("Debug;LG")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	public class LGLteDisconnectControlIndication2 : LGMessageResponse
	{
		#region Fields
		private System.Boolean attachEnable;
		#endregion
        
        public override bool Internal
        {
           get { return true; }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager,  data, typeof( LGLteDisconnectControlIndication2 ));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
		    return new LGLteDisconnectControlIndication2(identity,  data) ;
        }

        protected LGLteDisconnectControlIndication2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
               base( identity,  data )
        {
        #line hidden
        }
        
        /// <summary>
        /// The Attach Enable
        /// </summary>
        public System.Boolean AttachEnable
        {
            get
            {
                return attachEnable;
            }
            internal set { attachEnable = value; }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Boolean temp1 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32) != 0;
            AttachEnable = temp1;
		}
	}
}
