using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.ZalleRa;
using NORRIRA.IdentityRepository;
//Use Alias to allow safe change of language

namespace NORRIRA.Decoder.Messages.ZalleRa
{
    ///<summary>
    ///  <p>
    /// This message is responsible for sending the authorization information from T-UI to TD-S chip.
    /// </p>
    /// <p/>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaAgentAuthorizationVersion1Req)]
    [ParentMessageAttribute(48, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Debug;Mode Reports;ZalleRa")]
    [DisplayName("Agent Authorization Version 1 Request")]
    [Serializable()]
    public class ZalleRaAgentAuthorizationVersion1Req : HiSiliconCommandRequestMessage
    {
        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaAgentAuthorizationVersion1Req));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaAgentAuthorizationVersion1Req(identity, data);
        }


        //
        // Method     : ZalleRaAgentAuthorizationVersion1Req(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaAgentAuthorizationVersion1Req(MessageIdentity identity, Frame data) : base (identity, data)
        {

        }

        #endregion


        #region Common Properties & Functions - For Internal Use Only and Not For User's Extension

        ///<summary>
        ///<para>
        /// This field indicates the content of agent authorization request .
        /// contain the agent authorization information.
        /// </para>
        /// </summary>
        public IeHiSiliconAgentAuthorizationReqContent Content
        {
            get{return content;}
            internal set{content = value;}
        }

        #endregion


        #region Event Implementation - For Internal Use Only

        ///<summary>
        /// Decode the message from frame.
        /// It must be called before the message is used.
        ///</summary>
        ///<param name="frame">The frame contains the decoded message.</param>
        ///<param name="cursor">A cursor pointing the position of the message in the frame.</param>
        ///<param name="context">The decoder context which contains the message database and context provider.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconAgentAuthorizationReqContent content = new IeHiSiliconAgentAuthorizationReqContent();
            content.Decode(frame, cursor, context);
            Content = content;
        }

        #endregion
        #region User Extension Zone

        //Add public, protected, internal, private methods, constructors and destructor 

        #endregion

        #region Field

        private IeHiSiliconAgentAuthorizationReqContent content;

        #endregion

        #region  Not For Use

        public override bool Internal
        {
            get{return true;}
        }
        #endregion


    }//End of ZalleRaAgentAuthorizationVersion1Req

}
