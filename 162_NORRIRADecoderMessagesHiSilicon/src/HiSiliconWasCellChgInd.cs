using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon WCDMA Access Stratum Cell Change Data
    /// </summary>
    [MessageAttribute((MessageIdentity)64555)]
    [DisplayName("WCDMA Access Stratum Cell Change Data")]
    [ParentMessageAttribute(22327323, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconWasCellChgInd : HiSiliconReportedDataMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconWasCellChgInd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconWasCellChgInd(identity, data);
        }

        protected HiSiliconWasCellChgInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        byte reportType;
        /// <summary>
        /// [User Comment] Report a type: UE event report (event report)
        /// </summary>
        public byte ReportType
        {
            get
            {
                return this.reportType;
            }
            internal set
            {
                this.reportType = value;
            }
        }


        ushort dlFreq;
        /// <summary>
        /// [User Comment] Downlink frequency in Wcdma descrete frequency number (0-16383)
        /// </summary>
        public ushort DlFreq
        {
            get
            {
                return this.dlFreq;
            }
            internal set
            {
                this.dlFreq = value;
            }
        }


        ushort ulFreq;
        /// <summary>
        /// [User Comment] Uplink frequency in Wcdma descrete frequency number (0-16383)
        /// </summary>
        public ushort UlFreq
        {
            get
            {
                return this.ulFreq;
            }
            internal set
            {
                this.ulFreq = value;
            }
        }


        byte cellBarredFlg;
        /// <summary>
        /// [User Comment] Barred or No. 0:No  1:Barred.
        /// </summary>
        public byte CellBarredFlg
        {
            get
            {
                return this.cellBarredFlg;
            }
            internal set
            {
                this.cellBarredFlg = value;
            }
        }


        byte cellReservFlg;
        /// <summary>
        /// [User Comment] Reserved for operator use or not. 0:No  1:Reserved
        /// </summary>
        public byte CellReservFlg
        {
            get
            {
                return this.cellReservFlg;
            }
            internal set
            {
                this.cellReservFlg = value;
            }
        }


        byte cellCampedFlg;
        /// <summary>
        /// [User Comment] Camped flag. 0: Camped  1: Not camped
        /// </summary>
        public byte CellCampedFlg
        {
            get
            {
                return this.cellCampedFlg;
            }
            internal set
            {
                this.cellCampedFlg = value;
            }
        }


        ushort rncId;
        /// <summary>
        /// [User Comment] RNC(radio network controller)ID
        /// </summary>
        public ushort RncId
        {
            get
            {
                return this.rncId;
            }
            internal set
            {
                this.rncId = value;
            }
        }


        ushort ueUraId;
        /// <summary>
        /// [User Comment] URAID
        /// </summary>
        public ushort UeUraId
        {
            get
            {
                return this.ueUraId;
            }
            internal set
            {
                this.ueUraId = value;
            }
        }

        
        ushort cellID;
        /// <summary>
        /// [User Comment] Cell ID: (0-65535)
        /// </summary>
        public ushort CellID
        {
            get
            {
                return this.cellID;
            }
            internal set
            {
                this.cellID = value;
            }
        }

        
        byte callAccs;
        /// <summary>
        /// [User Comment] Wcdma ID accessible or not. 0: Accessible  1: IMSI unaccessible 2:Emergence not accessible
        /// </summary>
        public byte CallAccs
        {
            get
            {
                return this.callAccs;
            }
            internal set
            {
                this.callAccs = value;
            }
        }


        ushort primaryScramCode;
        /// <summary>
        /// [User Comment] Primary SC(0-511)
        /// </summary>
        public ushort PrimaryScramCode
        {
            get
            {
                return this.primaryScramCode;
            }
            internal set
            {
                this.primaryScramCode = value;
            }
        }
        
        
        ushort scndDlFreq;
        /// <summary>
        /// [User Comment] Downlink frequency of second cell for dual cell
        /// </summary>
        public ushort ScndDlFreq
        {
            get
            {
                return this.scndDlFreq;
            }
            internal set
            {
                this.scndDlFreq = value;
            }
        }

        /// <summary>
        /// Provides decoding for the message hiSiliconWasCellChgInd
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                this.ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //bs
                if (ReportType > 1)
                    context.AddRangeFaultWarning(StringTableIdentity.IDS_FAULT_OUT_OF_RANGE, reportType, StringTableIdentity.IDS_ASCIISTRING50138, cursor.BitPosition - 8, cursor.BitPosition - 1);
                cursor.Move(8);
                DlFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                UlFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                CellBarredFlg = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //bs
                if (CellBarredFlg > 1)
                    context.AddRangeFaultWarning(StringTableIdentity.IDS_FAULT_OUT_OF_RANGE, cellBarredFlg, StringTableIdentity.IDS_ASCIISTRING50138, cursor.BitPosition - 8, cursor.BitPosition - 1);
                CellReservFlg = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //bs
                if (CellReservFlg > 1)
                    context.AddRangeFaultWarning(StringTableIdentity.IDS_FAULT_OUT_OF_RANGE, cellReservFlg, StringTableIdentity.IDS_ASCIISTRING50138, cursor.BitPosition - 8, cursor.BitPosition - 1);
                CellCampedFlg = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //bs
                if (CellCampedFlg > 1)
                    context.AddRangeFaultWarning(StringTableIdentity.IDS_FAULT_OUT_OF_RANGE, cellCampedFlg, StringTableIdentity.IDS_ASCIISTRING50138, cursor.BitPosition - 8, cursor.BitPosition - 1);
                cursor.Move(8);
                RncId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                UeUraId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                CellID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                CallAccs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //bs
                if (CallAccs > 1)
                    context.AddRangeFaultWarning(StringTableIdentity.IDS_FAULT_OUT_OF_RANGE, callAccs, StringTableIdentity.IDS_ASCIISTRING50138, cursor.BitPosition - 8, cursor.BitPosition - 1);
                cursor.Move(8);
                PrimaryScramCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                ScndDlFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //bs
                cursor.Move(16);
            }
        }
    }
}
