/*
 * Models one WCDMA finger, identified by a Uarfcn and a ScramblingCode that are fixed at
 * construction, along with RSSI, EcNo and RSCP readings, slot data and a finger type. The three
 * readings are linked in dB terms: when one stored reading is not valid, its getter derives it
 * from the other two stored readings (RSSI = RSCP - EcNo, EcNo = RSCP - RSSI, RSCP = EcNo + RSSI).
 * Setters ignore null, so the backing fields always hold an object on which the getters can test
 * IsValid. Clone builds a new finger from cloned copies of the values read through the public
 * getters.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// WCDMA Finger 객체.
    /// </summary>
    public class WcdmaFinger : ICloneable<WcdmaFinger>
    {
        #region 생성자

        /// <summary>
        /// 기본 생성자.
        /// </summary>
        /// <param name="uarfcn">Uarfcn</param>
        /// <param name="sc">Sc</param>
        public WcdmaFinger(Uarfcn uarfcn, ScramblingCode sc)
        {
            // The getters dereference these fields and the setters skip null, so starting the
            // fields at InvalidValue keeps them non-null for the whole life of the object.
            this.rssi = ReceivedSignalStrength.InvalidValue;
            this.ecno = EcNo.InvalidValue;
            this.rscp = ReceivedSignalCodePower.InvalidValue;

            // Uarfcn and ScramblingCode have private setters, so this constructor is the only
            // place they are set.
            this.Uarfcn = uarfcn;
            this.ScramblingCode = sc;
            this.Rssi = ReceivedSignalStrength.InvalidValue;
            this.EcNo = EcNo.InvalidValue;
            this.Rscp = ReceivedSignalCodePower.InvalidValue;
        }

        #endregion

        #region 객체 프로퍼티

        private ReceivedSignalStrength rssi;

        private EcNo ecno;
        
        private ReceivedSignalCodePower rscp;

        private Uarfcn uarfcn;

        /// <summary>
        /// WCDMA Finger 의 Uarfcn.
        /// </summary>
        public Uarfcn Uarfcn
        {
            get { return this.uarfcn; }
            private set { this.uarfcn = value; }
        }

        private ScramblingCode scramblingCode;

        /// <summary>
        /// WCDMA Finger 의 ScramblingCode.
        /// </summary>
        public ScramblingCode ScramblingCode
        {
            get { return this.scramblingCode; }
            private set { this.scramblingCode = value; }
        }

        /// <summary>
        /// Gets or sets Slot
        /// </summary>
        public byte Slot { get; set; }

        /// <summary>
        /// Finger 의 Slot 위치 임.
        /// </summary>
        public double SlotPosition { get; set; }

        /// <summary>
        /// Finger 의 Rssi.
        /// </summary>
        public ReceivedSignalStrength Rssi
        {
            get
            {
                // With no valid stored RSSI, rscp at -85 dBm and ecno at -10 dB, the getter
                // returns -85 - (-10) = -75 dBm; the derived value is computed again on each read
                // and never stored.
                if (this.rssi.IsValid == true)
                {
                    return this.rssi;
                }
                else
                {
                    return this.CalculateRssiFromEcNoAndRscp();
                }
            }

            set
            {
                // A null assignment is ignored and the previous reading is kept.
                if (value != null)
                {
                    this.rssi = value;
                }
            }
        }

        /// <summary>
        /// Finger 의 EcNo.
        /// </summary>
        public EcNo EcNo
        {
            get
            {
                if (this.ecno.IsValid == true)
                {
                    return this.ecno;
                }
                else
                {
                    // The derivation reads the stored rscp and rssi fields, not the properties, so
                    // it never builds on another derived value; if only one of the three readings
                    // is stored, the result is invalid.
                    return this.CalculateEcNoFromRssiAndRscp();
                }
            }

            set
            {
                if (value != null)
                {
                    this.ecno = value;
                }
            }
        }

        /// <summary>
        /// Finger 의 Rscp.
        /// </summary>
        public ReceivedSignalCodePower Rscp
        {
            get
            {
                if (this.rscp.IsValid == true)
                {
                    return this.rscp;
                }
                else
                {
                    return this.CalculateRscpFromRssiAndEcNo();
                }
            }

            set
            {
                if (value != null)
                {
                    this.rscp = value;
                }
            }
        }

        private WcdmaFingerTypeValue fingerType;

        /// <summary>
        /// Finger의 종류.
        /// </summary>
        public WcdmaFingerTypeValue FingerType
        {
            get { return this.fingerType; }
            set { this.fingerType = value; }
        }

        #endregion

        #region 객체 함수

        /// <summary>
        /// 복사본을 모환한다.
        /// </summary>
        /// <returns>복사본.</returns>
        public WcdmaFinger Clone()
        {
            // Values are read through the getters, so a reading that the source only derives
            // becomes a stored reading in the clone.
            WcdmaFinger finger = new WcdmaFinger(this.Uarfcn.Clone(), this.ScramblingCode.Clone());
            finger.EcNo = this.EcNo.Clone();
            finger.Rssi = this.Rssi.Clone();
            finger.Rscp = this.Rscp.Clone();
            finger.Slot = this.Slot;
            finger.SlotPosition = this.SlotPosition;
            finger.FingerType = this.FingerType;

            return finger;
        }        

        /// <summary>
        /// Rssi 계산함.
        /// Rssi = Rscp - EcNo
        /// </summary>
        /// <returns>구해진 Rssi 값.</returns>
        private ReceivedSignalStrength CalculateRssiFromEcNoAndRscp()
        {
            // Reads the stored fields in dB and dBm; if either conversion yields no value, the
            // result is InvalidValue.
            double? ecno = this.ecno.ToDouble(Unit.dB);
            double? rscp = this.rscp.ToDouble(Unit.dBm);

            if (ecno.HasValue)
            {
                if (rscp.HasValue)
                {
                    return new ReceivedSignalStrength(rscp.Value - ecno.Value, Unit.dBm);
                }
            }

            return ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// EcNo 계산함.
        /// EcNo = Rscp - Rssi
        /// </summary>
        /// <returns>구해진 EcNo 값.</returns>
        private EcNo CalculateEcNoFromRssiAndRscp()
        {
            double? rscp = this.rscp.ToDouble(Unit.dBm);
            double? rssi = this.rssi.ToDouble(Unit.dBm);

            if (rscp.HasValue)
            {
                if (rssi.HasValue)
                {
                    // With rscp at -85 dBm and rssi at -75 dBm, this gives -10 dB.
                    return new EcNo(rscp.Value - rssi.Value, Unit.dB);
                }
            }

            return EcNo.InvalidValue;
        }

        /// <summary>
        /// Rscp 계산함.
        /// Rscp = EcNo + Rssi
        /// </summary>
        /// <returns>구해진 Rscp 값.</returns>
        private ReceivedSignalCodePower CalculateRscpFromRssiAndEcNo()
        {
            double? rssi = this.rssi.ToDouble(Unit.dBm);
            double? ecno = this.ecno.ToDouble(Unit.dB);

            if (rssi.HasValue)
            {
                if (ecno.HasValue)
                {
                    // With ecno at -10 dB and rssi at -75 dBm, this gives -85 dBm.
                    return new ReceivedSignalCodePower(ecno.Value + rssi.Value, Unit.dBm);
                }
            }

            return ReceivedSignalCodePower.InvalidValue;
        }
        #endregion
    }
}
