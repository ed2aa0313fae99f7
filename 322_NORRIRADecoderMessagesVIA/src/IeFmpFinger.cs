using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFmpFinger
    {
        ViaFmpMacAllocState _fmpAllocStatus;

        public ViaFmpMacAllocState FmpAllocStatus
        {
            get { return _fmpAllocStatus; }
            internal set { _fmpAllocStatus = value; }
        }


        byte _assocFinger;

        public byte AssocFinger
        {
            get { return _assocFinger; }
            internal set { _assocFinger = value; }
        }


        ViaCommonFlag _assigned;

        public ViaCommonFlag Assigned
        {
            get { return _assigned; }
            internal set { _assigned = value; }
        }


        ViaAntenna _assocAnt;

        public ViaAntenna AssocAnt
        {
            get { return _assocAnt; }
            internal set { _assocAnt = value; }
        }


        ViaFastTTrack _fastTTrack;

        public ViaFastTTrack FastTTrack
        {
            get { return _fastTTrack; }
            internal set { _fastTTrack = value; }
        }


        ViaTimerStatus _graceTmr;

        public ViaTimerStatus GraceTmr
        {
            get { return _graceTmr; }
            internal set { _graceTmr = value; }
        }


        ushort _pilotPn;

        public ushort PilotPn
        {
            get { return _pilotPn; }
            internal set { _pilotPn = value; }
        }


        short _offsetTc16;

        public short OffsetTc16
        {
            get { return _offsetTc16; }
            internal set { _offsetTc16 = value; }
        }


        ushort _fingerPos;

        public ushort FingerPos
        {
            get { return _fingerPos; }
            internal set { _fingerPos = value; }
        }


        double _snrEstdB;

        public double SnrEstdB
        {
            get { return _snrEstdB; }
            internal set { _snrEstdB = value; }
        }


        double _filtSnrEstdB;

        public double FiltSnrEstdB
        {
            get { return _filtSnrEstdB; }
            internal set { _filtSnrEstdB = value; }
        }


        double _pwrEstDivdB;

        public double PwrEstDivdB
        {
            get { return _pwrEstDivdB; }
            internal set { _pwrEstDivdB = value; }
        }


        ushort _pwrOnTime;

        public ushort PwrOnTime
        {
            get { return _pwrOnTime; }
            internal set { _pwrOnTime = value; }
        }


        ushort _pwrEarly;

        public ushort PwrEarly
        {
            get { return _pwrEarly; }
            internal set { _pwrEarly = value; }
        }


        ushort _pwrLate;

        public ushort PwrLate
        {
            get { return _pwrLate; }
            internal set { _pwrLate = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // UINT8                       FMP_ALLOC_STATUS;       /* Allocation status of the FMP_FINGER   */
            FmpAllocStatus = (ViaFmpMacAllocState)frame.Data.ToUInt32BigEndian(cursor, 8);

            // UINT8                       ASSOC_FINGER;           /* Associated finger number              */
            AssocFinger = frame.Data.ToByteBigEndian(cursor);

            // VIA_FMP_COMMON_FLAG         ASSIGNED;               /* Assigned or not                       */
            Assigned = (ViaCommonFlag)frame.Data.ToUInt32BigEndian(cursor, 8);

            // VIA_FMP_ANTENNA             ASSOC_ANT;              /* Associated antenna index              */
            AssocAnt = (ViaAntenna)frame.Data.ToUInt32BigEndian(cursor, 8);

            // VIA_FMP_FAST_T_TRACK        FAST_T_TRACK;           /* If a fast T-track or not              */
            FastTTrack = (ViaFastTTrack)frame.Data.ToUInt32BigEndian(cursor, 8);

            // VIA_FMP_TIMER_STAT          GRACE_TMR;              /* Grace timer running and stopped       */
            GraceTmr = (ViaTimerStatus)frame.Data.ToUInt32BigEndian(cursor, 8);

            // UINT16                      PILOT_PN;               /* Powen on Pilot PN                     */
            PilotPn = frame.Data.ToUInt16LittleEndian(cursor);

            // SINT16                      OFFSET_TC16;            /* Relative Ec/Io at power on            */
            OffsetTc16 = frame.Data.ToInt16LittleEndian(cursor);

            // UINT16                      FINGER_POS;             /* Initial pos of finger in 1/16 chips   */
            FingerPos = frame.Data.ToUInt16LittleEndian(cursor);

            // UINT16                      SNR_EST_16;             /* Initial estimated SNR_EST             */
            Func<ushort, double> snrEst16 = x => Math.Log10(x / Math.Pow(2, 9)) * 10;
            SnrEstdB = snrEst16(frame.Data.ToUInt16LittleEndian(cursor));

            // UINT16                      FILT_SNR_EST_16_LT;     /* Initial filtered SNR_EST_LT           */
            Func<ushort, double> filtSnrEst16_Lt = x => Math.Log10(x / Math.Pow(2, 9)) * 10;
            FiltSnrEstdB = filtSnrEst16_Lt(frame.Data.ToUInt16LittleEndian(cursor));

            // SINT16                      PWR_EST;                /* Power estimate from the below         */
            Func<ushort, double> pwrEst = x => Math.Log10(x / Math.Pow(2, 16)) * 10;
            PwrEstDivdB = pwrEst(frame.Data.ToUInt16LittleEndian(cursor));

            // UINT16                      PWR_ON_TIME_T16;        /* Timestamp in 1/16 chips of finger     */
            PwrOnTime = frame.Data.ToUInt16LittleEndian(cursor);

            // UINT16                      PWR_EARLY;              /* PI*PN conjugate sum on early side     */
            PwrEarly = frame.Data.ToUInt16LittleEndian(cursor);

            // UINT16                      PWR_LATE;               /* PI*PN conjucgate sum on late side     */
            PwrLate = frame.Data.ToUInt16LittleEndian(cursor);
        }
    }
}
