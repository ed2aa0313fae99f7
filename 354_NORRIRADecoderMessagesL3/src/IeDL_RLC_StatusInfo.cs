namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: dl_RLC_StatusInfo
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RLC_StatusInfo
    {
        /// <summary>
        /// Bitmap
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: TimerStatusProhibit
        /// </summary>
        public System.Nullable<TimerStatusProhibit> OptionaltimerStatusProhibit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: TimerEPC
        /// </summary>
        public System.Nullable<TimerEPC> Optionaldummy
        {
            get;
            internal set;
        }
        /// <summary>
        /// missingPDU_Indicator
        /// </summary>
        public byte missingPDU_Indicator
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: TimerStatusPeriodic
        /// </summary>
        public System.Nullable<TimerStatusPeriodic> OptionaltimerStatusPeriodic
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decoder for npdu
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {

            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();

            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 3);

            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int tmpvar_1 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));

                this.OptionaltimerStatusProhibit = new System.Nullable<TimerStatusProhibit>(((TimerStatusProhibit)(tmpvar_1)));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int tmpvar_2 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));

                this.Optionaldummy = new System.Nullable<TimerEPC>(((TimerEPC)(tmpvar_2)));
            }

            this.missingPDU_Indicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                int tmpvar_3 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                this.OptionaltimerStatusPeriodic = new System.Nullable<TimerStatusPeriodic>(((TimerStatusPeriodic)(tmpvar_3)));
            }
        }
    }
}
