namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 DTX-Info) DTX_Info
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDTX_Info
    {
        /// <summary> Gets or sets the Bitmap of Optional Flags </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> Gets or sets the _choice_2 </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>Gets or sets the IeDTX_E_DCH_TTI_10ms</summary>
        public IeDTX_E_DCH_TTI_10ms Optionaldtx_e_dch_TTI_10ms { get; internal set; }

        /// <summary>Gets or sets the IeDTX_E_DCH_TTI_2ms</summary>
        public IeDTX_E_DCH_TTI_2ms Optionaldtx_e_dch_TTI_2ms { get; internal set; }

        /// <summary>Gets or sets the UE_DTX_Cycle2InactivityThreshold</summary>
        public UE_DTX_Cycle2InactivityThreshold ue_dtx_cycle2InactivityThreshold { get; internal set; }

        /// <summary>Gets or sets the AsnUInt32</summary>
        public byte? Optionalue_dtx_cycle2DefaultSG { get; internal set; }

        /// <summary>Gets or sets the UE_DTX_long_preamble_length</summary>
        public UE_DTX_long_preamble_length? Optionalue_dtx_long_preamble_length { get; internal set; }

        /// <summary>Gets or sets the MAC_InactivityThreshold</summary>
        public MAC_InactivityThreshold mac_InactivityThreshold { get; internal set; }

        /// <summary>Gets or sets the CQI_DTX_Timer</summary>
        public CQI_DTX_Timer cqi_dtx_Timer { get; internal set; }

        /// <summary>Gets or sets the UE_DPCCH_Burst</summary>
        public UE_DPCCH_Burst ue_dpcch_Burst1 { get; internal set; }

        /// <summary>Gets or sets the UE_DPCCH_Burst</summary>
        public UE_DPCCH_Burst ue_dpcch_Burst2 { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE DTX-Info.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    IeDTX_E_DCH_TTI_10ms localOptionaldtx_e_dch_TTI_10ms = new IeDTX_E_DCH_TTI_10ms();
                    localOptionaldtx_e_dch_TTI_10ms.Decode(frame, cursor, context);
                    this.Optionaldtx_e_dch_TTI_10ms = localOptionaldtx_e_dch_TTI_10ms;
                    break;
                case 1:
                    IeDTX_E_DCH_TTI_2ms localOptionaldtx_e_dch_TTI_2ms = new IeDTX_E_DCH_TTI_2ms();
                    localOptionaldtx_e_dch_TTI_2ms.Decode(frame, cursor, context);
                    this.Optionaldtx_e_dch_TTI_2ms = localOptionaldtx_e_dch_TTI_2ms;
                    break;
            }

            int ue_dtx_cycle2InactivityThresholdLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ue_dtx_cycle2InactivityThreshold = (UE_DTX_Cycle2InactivityThreshold)ue_dtx_cycle2InactivityThresholdLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalue_dtx_cycle2DefaultSG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int localOptionalue_dtx_long_preamble_length = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Optionalue_dtx_long_preamble_length = (UE_DTX_long_preamble_length)localOptionalue_dtx_long_preamble_length;
            }

            int mac_InactivityThresholdLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.mac_InactivityThreshold = (MAC_InactivityThreshold)mac_InactivityThresholdLocal;

            int cqi_dtx_TimerLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.cqi_dtx_Timer = (CQI_DTX_Timer)cqi_dtx_TimerLocal;

            int ue_dpcch_Burst1Local = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.ue_dpcch_Burst1 = (UE_DPCCH_Burst)ue_dpcch_Burst1Local;

            int ue_dpcch_Burst2Local = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.ue_dpcch_Burst2 = (UE_DPCCH_Burst)ue_dpcch_Burst2Local;
        }
    }
}
