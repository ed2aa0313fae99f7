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
    /// This message configures the periodic state reporting of the GPRS.
    /// </p>
    /// <p/>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaGPRSStatusGASMEASReq)]
    [ParentMessageAttribute(22340915, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS Status Gas Meas Request")]
    [MessagePathAttribute("Mode Reports;ZalleRa;GU Status;GSM Messages")]
    [Serializable()]
    public class ZalleRaGPRSStatusGASMEASReq : HiSiliconCommandRequestMessage
    {

        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaGPRSStatusGASMEASReq));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGPRSStatusGASMEASReq(identity, data);
        }


        //
        // Method     : ZalleRaGPRSStatusGASMEASReq(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaGPRSStatusGASMEASReq(MessageIdentity identity, Frame data) : base (identity, data)
        {

        }

        #endregion


        #region Common Properties & Functions - For Internal Use Only and Not For User's Extension

        ///<summary>
        ///<para>
        /// Switch configuration.
        /// </para>
        /// </summary>
        public GuSwitch GuSwitch
        {
            get{return gu_switch;}
            internal set{gu_switch = value;}
        }

        ///<summary>
        ///<para>
        /// Period of report message patching.
        /// </para>
        ///<para>
        /// 
        /// Format: 
        /// Unsigned number with units of {ms}.
        /// Value: 
        /// {1000 ms, 5000 ms].
        /// Default: 
        /// {1000 ms}.
        /// Remarks: 
        /// GMMER function is unavailable in transmission mode.Range:[1000 ms,5000].
        /// </para>
        /// </summary>
        public UInt16 ReportPeriod
        {
            get{return report_period;}
            internal set{report_period = value;}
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
            
            UInt32 gu_switch_decoded = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            int gu_switch_dec = (int)gu_switch_decoded;
            this.GuSwitch = (GuSwitch)gu_switch_dec;
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.ReportPeriod) < 1000 || (this.ReportPeriod) >5000 )
            {
                context.AddRangeFaultWarning("ReportPeriod", this.ReportPeriod, "{1000 ms, 5000 ms]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }

        #endregion

        #region User Extension Zone

        //Add public, protected, internal, private methods, constructors and destructor 

        #endregion

        #region Field

        private GuSwitch gu_switch;
        private UInt16 report_period;

        #endregion




    }//End of ZalleRaGPRSStatusGASMEASReq

}
