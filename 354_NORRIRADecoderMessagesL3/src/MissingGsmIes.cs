namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    // GSM/GPRS information elements (CSN.1, 3GPP TS 44.060 and 44.018) that the messages of this part decode and no
    // file held, written from their CSN.1 descriptions in the manner of their neighbours (e.g. IeMultipleUplinkAssignmentStruct).

    /// <summary>Cell Identification IE (44.060 12.23): Location Area Identification, RAC bit (8), Cell Identity bit (16).</summary>
    [Serializable]
    public class IeCellIdentification
    {
        public IeLocationAreaIdentification locationAreaIdentification { get; internal set; }
        public IeRoutingAreaCode RAC { get; internal set; }
        public IeNasCellIdentity cellIdentity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            locationAreaIdentification = new IeLocationAreaIdentification();
            locationAreaIdentification.Decode(frame, cursor, context);
            RAC = new IeRoutingAreaCode();
            RAC.Decode(frame, cursor, context);
            cellIdentity = new IeNasCellIdentity();
            cellIdentity.Decode(frame, cursor, context);
        }
    }

    /// <summary>
    /// Global Power Control Parameters IE (44.060 12.9a): ALPHA bit (4), T_AVG_W bit (5), T_AVG_T bit (5), Pb bit (4),
    /// PC_MEAS_CHAN bit (1), a spare bit, N_AVG_I bit (4).
    /// </summary>
    [Serializable]
    public class IeGlobalPowerControlParameters
    {
        public byte Alpha { get; internal set; }
        public byte T_Avg_W { get; internal set; }
        public byte T_Avg_T { get; internal set; }
        public byte Pb { get; internal set; }
        public byte PcMeasChan { get; internal set; }
        public byte N_Avg_I { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Alpha = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            T_Avg_W = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            T_Avg_T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            PcMeasChan = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            N_Avg_I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

    /// <summary>
    /// Ack/Nack Description IE (44.060 12.3): FINAL_ACK_INDICATION bit (1), STARTING_SEQUENCE_NUMBER bit (7),
    /// RECEIVED_BLOCK_BITMAP bit (64). The sequence number and bitmap are always sent.
    /// </summary>
    [Serializable]
    public class IeAckNackDescription
    {
        public byte FinalAckInd { get; internal set; }
        public TagINCOMPLETE OptionalINCOMPLETE { get; internal set; }

        [Serializable]
        public class TagINCOMPLETE
        {
            public byte SSN { get; internal set; }
            public IeAckNackDescription_ReceivedBlockBitmap bitmap { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                bitmap = new IeAckNackDescription_ReceivedBlockBitmap();
                bitmap.Decode(frame, cursor, context, SSN);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            FinalAckInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            OptionalINCOMPLETE = new TagINCOMPLETE();
            OptionalINCOMPLETE.Decode(frame, cursor, context);
        }
    }

    /// <summary>
    /// EGPRS Ack/Nack Description IE (44.060 12.3.1): { 0 &lt;contents: the rest of the message&gt;
    /// | 1 &lt;Length L : bit (8)&gt; &lt;contents : bit (val(L))&gt; }.
    /// </summary>
    [Serializable]
    public class IeEgprsAckNackDescription
    {
        public IeEgprsAckNackDesc_Contents OptionalunlimitedContents { get; internal set; }
        public TagLIMITED OptionalLIMITED { get; internal set; }

        [Serializable]
        public class TagLIMITED
        {
            public byte length { get; internal set; }
            public IeEgprsAckNackDesc_Contents limitedContents { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                limitedContents = new IeEgprsAckNackDesc_Contents();
                limitedContents.Decode(frame, cursor, context, length);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                // The contents fill the rest of the control block, which is never longer than a byte can count.
                OptionalunlimitedContents = new IeEgprsAckNackDesc_Contents();
                OptionalunlimitedContents.Decode(frame, cursor, context, (byte)Math.Min(cursor.BitsLeft, byte.MaxValue));
            }
            else
            {
                OptionalLIMITED = new TagLIMITED();
                OptionalLIMITED.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// The non-distribution part of the Multiple TBF Downlink Assignment, decoded as IePacketDownlinkAssignment_NonDistributionPartWrapper
    /// decodes its own: over a copy of the rest of the block padded with zero bits.
    /// </summary>
    [Serializable]
    public class IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper
    {
        public IeMultipleTbfDownlinkAssignment_NonDistributionPart contents { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            FrameCursorPair extendedFrameCursor = Utility.CopyAndZeroPadDataFrame(frame, cursor, cursor.BitsLeft, 4 * 8);
            contents = new IeMultipleTbfDownlinkAssignment_NonDistributionPart();
            contents.Decode(extendedFrameCursor.Frame, extendedFrameCursor.Cursor, context);
        }
    }

    /// <summary>
    /// MBMS Session Parameters List (44.018): Length of MBMS Bearer Identity bit (3), then { 1 &lt;MBMS Bearer Identity&gt;
    /// &lt;Estimated Session Duration : bit (8)&gt; { 0 | 1 &lt;MBMS Radio Bearer Starting Time : bit (16)&gt; } } ** 0.
    /// </summary>
    [Serializable]
    public class IeMbmsSessionParametersList
    {
        public byte LengthofMbmsBearerIdentity { get; internal set; }
        public ReadOnlyCollection<SessionParametersListElement> SessionParametersList { get; internal set; }

        [Serializable]
        public class SessionParametersListElement
        {
            public IeMbmsBearerIdentity id { get; internal set; }
            public IeEstimatedSessionDuration duration { get; internal set; }
            public IeStartingTime OptionalmbmsStartTime { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte lengthofMbmsBearerIdentity)
            {
                id = new IeMbmsBearerIdentity();
                id.Decode(frame, cursor, context, lengthofMbmsBearerIdentity);
                duration = new IeEstimatedSessionDuration();
                duration.Decode(frame, cursor, context);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    OptionalmbmsStartTime = new IeStartingTime();
                    OptionalmbmsStartTime.Decode(frame, cursor, context);
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            LengthofMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            var list = new List<SessionParametersListElement>();
            while (cursor.BitsLeft > 0 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var element = new SessionParametersListElement();
                element.Decode(frame, cursor, context, LengthofMbmsBearerIdentity);
                list.Add(element);
            }
            SessionParametersList = new ReadOnlyCollection<SessionParametersListElement>(list);
        }
    }

    /// <summary>
    /// Non-GPRS Cell Options IE (44.060 12.26): ATT bit (1), { 0 (no periodic updating) | 1 &lt;T3212 : bit (8)&gt; }, NECI, PWRC,
    /// DTX bit (2), RADIO-LINK_TIMEOUT bit (4), BS_AG_BLKS_RES bit (3), CCCH_CONF bit (3), BS_PA_MFRMS bit (3),
    /// MAX_RETRANS bit (2), TX_INTEGER bit (4), EC, MS_TXPWR_MAX_CCCH bit (5), { 0 | 1 &lt;extension&gt; }.
    /// </summary>
    [Serializable]
    public class IeNonGprsCellOptions
    {
        public byte ATT { get; internal set; }
        public IeT3212 OptionalT3212 { get; internal set; }
        public IeDummyIE OptionalnoPeriodicLAU { get; internal set; }
        public byte NECI { get; internal set; }
        public byte PWRC { get; internal set; }
        public byte DTX { get; internal set; }
        public byte RADIO_LINK_TIMEOUT { get; internal set; }
        public byte BS_AG_BLKS_RES { get; internal set; }
        public byte CCCH_CONF { get; internal set; }
        public byte BS_PA_MFRMS { get; internal set; }
        public byte MAX_RETRANS { get; internal set; }
        public byte TX_INTEGER { get; internal set; }
        public byte EC { get; internal set; }
        public byte MS_TXPWR_MAX_CCCH { get; internal set; }
        public IeNonGprsCellOptions_ExtensionInformation OptionalextInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ATT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalT3212 = new IeT3212();
                OptionalT3212.Decode(frame, cursor, context);
            }
            else
            {
                OptionalnoPeriodicLAU = new IeDummyIE();
                OptionalnoPeriodicLAU.Decode(frame, cursor, context);
            }
            NECI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            PWRC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            DTX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            RADIO_LINK_TIMEOUT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            BS_AG_BLKS_RES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            CCCH_CONF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            BS_PA_MFRMS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            MAX_RETRANS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TX_INTEGER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            EC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            MS_TXPWR_MAX_CCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalextInfo = new IeNonGprsCellOptions_ExtensionInformation();
                OptionalextInfo.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// Uplink assignment of the Multiple TBF Uplink Assignment in GPRS mode: IeMultipleUplinkAssignmentStruct's fields, with an
    /// optional UPLINK_CONTROL_TIMESLOT bit (3) after EXTENDED_DYNAMIC_ALLOCATION.
    /// </summary>
    [Serializable]
    public class IeUplinkAssignmentStruct
    {
        public byte EXTENDED_DYNAMIC_ALLOCATION { get; internal set; }
        public TagUL_TS OptionalUL_TS { get; internal set; }
        public IeMultipleUplinkAssignmentStruct.TagP0 OptionalP0 { get; internal set; }
        public IeStartingFrameNumberDescription OptionalstartingFrameNumberDescription { get; internal set; }
        public IeMultipleUplinkAssignmentStruct.TagGLOBAL_TS OptionalGLOBAL_TS { get; internal set; }

        [Serializable]
        public class TagUL_TS
        {
            public byte UplinkControlTimeslot { get; internal set; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EXTENDED_DYNAMIC_ALLOCATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalUL_TS = new TagUL_TS { UplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) };
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalP0 = new IeMultipleUplinkAssignmentStruct.TagP0();
                OptionalP0.Decode(frame, cursor, context);
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalstartingFrameNumberDescription = new IeStartingFrameNumberDescription();
                OptionalstartingFrameNumberDescription.Decode(frame, cursor, context);
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalGLOBAL_TS = new IeMultipleUplinkAssignmentStruct.TagGLOBAL_TS();
                OptionalGLOBAL_TS.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// Downlink TBF assignment struct (44.060): { 0 &lt;PFI : bit (7)&gt; &lt;RLC_MODE : bit (1)&gt; | 1 &lt;RB Id : bit (5)&gt; },
    /// { 0 | 1 &lt;UPLINK_CONTROL_TIMESLOT : bit (3)&gt; }, TFI Assignment bit (5), CONTROL_ACK bit (1), { 0 | 1 &lt;EGPRS Window Size&gt; }.
    /// </summary>
    [Serializable]
    public class IeDownlinkTbfAssignmentStruct_11_2_31a
    {
        public TagPFI OptionalPFI { get; internal set; }
        public TagRB OptionalRB { get; internal set; }
        public TagUCT OptionalUCT { get; internal set; }
        public byte TFIAssignment { get; internal set; }
        public byte CONTROL_ACK { get; internal set; }
        public IeEgprsWindowSize OptionalegprsWindowSize { get; internal set; }

        [Serializable]
        public class TagPFI
        {
            public IePfi pfi { get; internal set; }
            public byte RLC_MODE { get; internal set; }
        }

        [Serializable]
        public class TagRB
        {
            public byte RbId { get; internal set; }
        }

        [Serializable]
        public class TagUCT
        {
            public byte uplinkControlTimeslot { get; internal set; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                var pfi = new IePfi();
                pfi.Decode(frame, cursor, context);
                OptionalPFI = new TagPFI { pfi = pfi, RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) };
            }
            else
            {
                OptionalRB = new TagRB { RbId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) };
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalUCT = new TagUCT { uplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) };
            }
            TFIAssignment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            CONTROL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalegprsWindowSize = new IeEgprsWindowSize();
                OptionalegprsWindowSize.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// NC Frequency List (44.060): { 0 | 1 &lt;NR_OF_REMOVED_FREQ : bit (5)&gt; { &lt;REMOVED_FREQ_INDEX : bit (6)&gt; } * (1 + val(NR_OF_REMOVED_FREQ)) }
    /// { 1 &lt;Add Frequency list struct&gt; } ** 0.
    /// </summary>
    [Serializable]
    public class IeNC_FrequencyListStruct
    {
        public TagREM_FREQ OptionalREM_FREQ { get; internal set; }
        public ReadOnlyCollection<IeAddFrequencyListStruct> addArray { get; internal set; }

        [Serializable]
        public class TagREM_FREQ
        {
            public byte NR_OF_REMOVED_FREQ { get; internal set; }
            public ReadOnlyCollection<byte> removedFreqs { get; internal set; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort calledFromSection)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var removed = new TagREM_FREQ { NR_OF_REMOVED_FREQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) };
                var indexes = new List<byte>();
                for (int i = 0; i < removed.NR_OF_REMOVED_FREQ + 1; i++)
                {
                    indexes.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                }
                removed.removedFreqs = new ReadOnlyCollection<byte>(indexes);
                OptionalREM_FREQ = removed;
            }
            var added = new List<IeAddFrequencyListStruct>();
            while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var item = new IeAddFrequencyListStruct();
                item.Decode(frame, cursor, context, calledFromSection);
                added.Add(item);
            }
            addArray = new ReadOnlyCollection<IeAddFrequencyListStruct>(added);
        }
    }
}
