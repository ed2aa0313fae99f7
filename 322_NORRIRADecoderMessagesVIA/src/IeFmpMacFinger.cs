using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.VIA {
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFmpMacFinger {
        private ViaFmpMacAllocState allocStatus; // U
        private byte assocFinger;                // U
        private ViaCommonFlag assigned;          // U
        private ViaAntenna assocAnt;             // U
        private ushort pilotPn;                  // U
        private short offsetTc16m;               // S
        private short offsetTc16d;               // S
        private ushort fingerPosM;               // U
        private ushort fingerPosD;               // U
        private double pwrEstMaindB;             // 10 * log10(Main/2^16)
        private double pwrEstDivdB;              // 10 * log10(Div/2^16)
        private ushort pwrOnTimeM;               // U
        private ushort pwrOnTimeD;               // U
        private ViaTimerStatus dropTmr;               // U
        private ViaTimerStatus graceTmr;              // U
       
        /// <summary> Indicates if this finger has allocated MAC.</summary>
        public ViaFmpMacAllocState AllocStatus {
            internal set { this.allocStatus = value; }
            get { return this.allocStatus; }
            }

        /// <summary> Identification of finger which can be assigned to the state machine finger whose data is reported in the same record as this information element.</summary>
        public byte AssocFinger {
            internal set { this.assocFinger = value; }
            get { return this.assocFinger; }
            }

        /// <summary> Flag that indicates whether this multiple access finger is the first finger in the set of fingers assigned to this state machine. 
        ///           </summary>
        public ViaCommonFlag Assigned {
            internal set { this.assigned = value; }
            get { return this.assigned; }
            }

        /// <summary> Antenna utilized by the finger which can be assigned to the state machine finger whose data is reported in the same record as this information element.</summary>
        public ViaAntenna AssocAnt {
            internal set { this.assocAnt = value; }
            get { return this.assocAnt; }
            }

        /// <summary> Indicates PN of the send finger.</summary>
        public ushort PilotPn {
            internal set { this.pilotPn = value; }
            get { return this.pilotPn; }
            }

        /// <summary> Offset at finger which can be assigned to the state machine finger whose data is reported in the same record as this information element.
        ///           </summary>
        public short OffsetTc16M {
            internal set { this.offsetTc16m = value; }
            get { return this.offsetTc16m; }
            }

        /// <summary> Offset at finger which can be assigned to the state machine finger whose data is reported in the same record as this information element.
        ///           </summary>
        public short OffsetTc16D {
            internal set { this.offsetTc16d = value; }
            get { return this.offsetTc16d; }
            }

        /// <summary> Position of finger/path.</summary>
        public ushort FingerPosM {
            internal set { this.fingerPosM = value; }
            get { return this.fingerPosM; }
            }

        /// <summary> Position of finger/path.</summary>
        public ushort FingerPosD {
            internal set { this.fingerPosD = value; }
            get { return this.fingerPosD; }
            }

        public double PwrEstMaindB {
            internal set { this.pwrEstMaindB = value; }
            get { return this.pwrEstMaindB; }
            }

        public double PwrEstDivdB {
            internal set { this.pwrEstDivdB = value; }
            get { return this.pwrEstDivdB; }
            }

        public ushort PwrOnTimeM {
            internal set { this.pwrOnTimeM = value; }
            get { return this.pwrOnTimeM; }
            }

        public ushort PwrOnTimeD {
            internal set { this.pwrOnTimeD = value; }
            get { return this.pwrOnTimeD; }
            }

        /// <summary> Indicates if FMPFingerDropTimer timer is expired.

        ///           </summary>
        public ViaTimerStatus DropTmr {
            internal set { this.dropTmr = value; }
            get { return this.dropTmr; }
            }

        /// <summary> Indicates if FMPFingerGraceTimerExpired timer is expired.

        ///           </summary>
        public ViaTimerStatus GraceTmr {
            internal set { this.graceTmr = value; }
            get { return this.graceTmr; }
            }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            uint temporaryVar0 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.AllocStatus = (ViaFmpMacAllocState) temporaryVar0;
            this.AssocFinger = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint temporaryVar1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.Assigned = (ViaCommonFlag) temporaryVar1;
            uint temporaryVar2 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.AssocAnt = (ViaAntenna) temporaryVar2;
            this.PilotPn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OffsetTc16M = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.OffsetTc16D = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.FingerPosM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.FingerPosD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PwrEstMaindB = System.Math.Log10(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) / Math.Pow(2, 16)) * 10;
            this.PwrEstDivdB = System.Math.Log10(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) / Math.Pow(2, 16)) * 10;
            this.PwrOnTimeM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PwrOnTimeD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint temporaryVar3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.DropTmr = (ViaTimerStatus) temporaryVar3;
            uint temporaryVar4 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.GraceTmr = (ViaTimerStatus) temporaryVar4;
            }
        }
    }
