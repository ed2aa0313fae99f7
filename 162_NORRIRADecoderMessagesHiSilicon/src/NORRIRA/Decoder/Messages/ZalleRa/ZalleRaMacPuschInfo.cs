using System;
using System.Linq;
using System.ComponentModel;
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
    /// This message is to report the PUSCH Info.
    /// </p>
    /// <p/>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaMacPuschInfo)]
    [ParentMessageAttribute(4224, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MAC PUSCH Info")]
    [MessagePathAttribute("Mode Reports;ZalleRa;LTE/TDS Status;LTE SingleMode Messages")]
    [Serializable()]
    public class ZalleRaMacPuschInfo : HiSiliconReportedDataMessage
    {

        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaMacPuschInfo));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaMacPuschInfo(identity, data);
        }


        //
        // Method     : ZalleRaMacPuschInfo(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaMacPuschInfo(MessageIdentity identity, Frame data) : base (identity, data)
        {

        }

        #endregion


        #region Common Properties & Functions - For Internal Use Only and Not For User's Extension

        ///<summary>
        ///<para>
        /// The numbers of sending succees PUSCH.
        /// </para>
        /// </summary>
        public UInt32 SendPuschSuccessNumber
        {
            get{return send_pusch_success_number;}
            internal set{send_pusch_success_number = value;}
        }

        ///<summary>
        ///<para>
        /// The numbers of sending dynamic PUSCH.
        /// </para>
        /// </summary>
        public UInt32 PuschDynamicNumber
        {
            get{return pusch_dynamic_number;}
            internal set{pusch_dynamic_number = value;}
        }

        ///<summary>
        ///<para>
        /// The numbers of sending semi-static PUSCH.
        /// </para>
        /// </summary>
        public UInt32 PuschSemiStaticNumber
        {
            get{return pusch_semi_static_number;}
            internal set{pusch_semi_static_number = value;}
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
            SendPuschSuccessNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PuschDynamicNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PuschSemiStaticNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        #endregion
        #region User Extension Zone

        //Add public, protected, internal, private methods, constructors and destructor 

        #endregion

        #region Field

        private UInt32 send_pusch_success_number;
        private UInt32 pusch_dynamic_number;
        private UInt32 pusch_semi_static_number;

        #endregion




    }//End of ZalleRaMacPuschInfo

}
