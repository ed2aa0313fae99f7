namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// For valid LogId values.
    /// </summary>
    public enum LogId
    {
        /// <summary>
        /// <para>
        /// indicate NotApplicable
        /// </para>
        /// <para>
        /// Partner: CAT
        /// </para>
        /// </summary>
        NotApplicable = 0x00,

        /// <summary>
        /// <para>
        /// RTP event for IMS SIP.
        /// </para>
        /// <para>
        /// Partner: TA
        /// </para>
        /// </summary>
        ImsSipIdRtpEvent = 0x01, 

        /// <summary>
        /// <para>
        /// Call QoS for IMS SIP.
        /// </para>
        /// <para>
        /// Partner: TA
        /// </para>
        /// </summary>
        ImsSipIdCallQos = 0x02, 

        /// <summary>
        /// <para>
        /// Service Status for IMS SIP.
        /// </para>
        /// <para>
        /// Partner: TA
        /// </para>
        /// </summary>
        ImsSipIdServiceStatus = 0x03, 

        /// <summary>
        /// <para>An incoming SIP message.</para>
        /// </summary>
        ImsSipIncomingMessage = 0x65, 

        /// <summary>
        /// <para>An outgoing SIP message acknowledged with a success response.</para>
        /// </summary>
        ImsSipOutgoingMessageOk = 0x66, 

        /// <summary>
        /// <para>An outgoing SIP message acknowledged with a failure response.</para>
        /// </summary>
        ImsSipOutgoingMessageFailure = 0x67, 

        /// <summary>
        /// <para>INVITE received.</para>
        /// </summary>
        ImsSipIncoming = 0x68, 

        /// <summary>
        /// <para>INVITE sent.</para>
        /// </summary>
        ImsSipOutgoing = 0x69, 

        /// <summary>
        /// <para>CALL Progress.</para>
        /// </summary>
        ImsSipProgress = 0x6a, 

        /// <summary>
        /// <para>IMS Ringing.</para>
        /// </summary>
        ImsSipRinging = 0x6b, 

        /// <summary>
        /// <para>Received Cancel message.</para>
        /// </summary>
        ImsSipIncomingCancel = 0x6c, 

        /// <summary>
        /// <para>Call successfully established.</para>
        /// </summary>
        ImsSipEstablished = 0x6d, 

        /// <summary>
        /// <para>Call termination message received.</para>
        /// </summary>
        ImsSipIncomingTerminated = 0x6e, 

        /// <summary>
        /// <para>Call termation message sent.</para>
        /// </summary>
        ImsSipOutgoingTerminated = 0x6f, 

        /// <summary>
        /// <para>Received INVITE message within an existing dialog.</para>
        /// </summary>
        ImsSipIncomingReinvite = 0x70, 

        /// <summary>
        /// <para>INVITE sent within an existing dialog.</para>
        /// </summary>
        ImsSipOutgoingReinvite = 0x71, 

        /// <summary>
        /// <para>INVITE received within an existing dialog.</para>
        /// </summary>
        ImsSipReinviteEstablished = 0x72, 

        /// <summary>
        /// <para>Reinvite Failed.</para>
        /// </summary>
        ImsSipReinviteFailure = 0x73, 

        /// <summary>
        /// <para>Received UPDATE.</para>
        /// </summary>
        ImsSipIncomingUpdate = 0x74, 

        /// <summary>
        /// <para>UPDATE sent.</para>
        /// </summary>
        ImsSipOutgoingUpdate = 0x75, 

        /// <summary>
        /// <para>Received INFO.</para>
        /// </summary>
        ImsSipIncomingInfo = 0x76, 

        /// <summary>
        /// <para>INFO sent.</para>
        /// </summary>
        ImsSipOutgoingInfo = 0x77, 

        /// <summary>
        /// <para>Received REFER.</para>
        /// </summary>
        ImsSipIncomingRefer = 0x78, 

        /// <summary>
        /// <para>REFER sent.</para>
        /// </summary>
        ImsSipOutgoingRefer = 0x79, 

        /// <summary>
        /// <para>Registration requested.</para>
        /// </summary>
        ImsSipRegister = 0x7a, 

        /// <summary>
        /// <para>401 received.</para>
        /// </summary>
        ImsSipIncoming401 = 0x7b, 

        /// <summary>
        /// <para>Registration Confirmed.</para>
        /// </summary>
        ImsSipRegisterOk = 0x7c, 

        /// <summary>
        /// <para>Registration Failed.</para>
        /// </summary>
        ImsSipRegisterFailure = 0x7d, 

        /// <summary>
        /// <para>UnRegister requested.</para>
        /// </summary>
        ImsSipUnregister = 0x7e, 

        /// <summary>
        /// <para>UnRegister task successfully completed.</para>
        /// </summary>
        ImsSipUnregisterOk = 0x7f, 

        /// <summary>
        /// <para>UnRegister task failed.</para>
        /// </summary>
        ImsSipUnregisterFailure = 0x80, 

        /// <summary>
        /// <para>MESSAGE sent.</para>
        /// </summary>
        ImsSipOutgoingMessage = 0x81, 

        /// <summary>
        /// <para>PRACK sent.</para>
        /// </summary>
        ImsSipOutgoingPrack = 0x82, 

        /// <summary>
        /// <para>200 OK send.</para>
        /// </summary>
        ImsSipOutgoing200Ok = 0x83, 

        /// <summary>
        /// <para>Serving plus neighbouring cells measuremnt info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        CellMeasurement = 0x0988, 

        /// <summary>
        /// <para>
        /// indicate the NAS status or pribenia report
        /// </para>
        /// </summary>
        NasStatusAndPribeniaInfo = 0x0b5d, 

        /// <summary>
        /// <para>Partner L2</para>
        /// </summary>
        SyncStatus = 0x0904, 

        /// <summary>
        /// <para>Partner L2</para>
        /// </summary>
        SyncLossStatus = 0x090f, 

        /// <summary>
        /// <para>Tds Measurement of Serving and Neighbouring Cells</para>
        /// <para>Partner: L2</para>
        /// </summary>
        TdsCellMeasurement = 0x1477, 

        /// <summary>
        /// <para>UE lrrc-to-trrc measurement info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        UeLrrcToTrrcMeasurement = 0x19a2, 

        /// <summary>
        /// <para>UE trrc-to-lrrc measurement info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        UeTrrcToLrrcMeasurement = 0x19ed, 

        /// <summary>
        /// <para>UE trrc-to-grrc measurement info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        UeTrrcToGrrcMeasurement = 0x1880, 

        /// <summary>
        /// <para>UE grrc-to-trrc measurement info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        UeGrrcToTrrcMeasurement = 0x18ae, 

        /// <summary>
        /// <para>UE lrrc-to-gsm measurement info.</para>
        /// <para>Partner: L2</para>
        /// </summary>
        UeLrrcToGsmMeasurement = 0x12bc, 

        #region TDS log id
        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneDpchConfig = 0x1362,        

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneHspdschConfig = 0x136C,     

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneEpuchConfig = 0x1370,       

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneHsupaInfoConfig = 0x138D,   

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneEpuchSend= 0x1371,          

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOnePrachSend = 0x1360,         

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneDchMeas = 0x1386,           

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneHoSyncSend = 0x1366,        

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneCpdcpConfig = 0x14AD,       

        /// <summary>
        /// <para>Partner L1</para>
        /// </summary>
        TdsLOneCrlcConfig = 0x14D9,
        #endregion

        // The log ids the HiSilicon driver's (244) air, key event and user plane settings switch their whole category with
        // (no single log: 0; a guess).
        LOG0_ID = NotApplicable,
        Report = NotApplicable,
        HiuePsLogStart = NotApplicable,
    }
}
