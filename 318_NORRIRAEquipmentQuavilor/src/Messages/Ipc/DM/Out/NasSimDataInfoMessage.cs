/*
 * Parses a data-out message of seven fields in a fixed order: timestamp, 5-byte TAI, 5-byte STMSI,
 * a status byte, IMSI, 10-byte GUTI and an HPLMN search period byte. Only Timestamp and Imsi are
 * exposed.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Out
{
    [Serializable]
    internal class NasSimDataInfoMessage : DmLteDataOutMessage
    {
        private const int TaiFieldSize = 5;
        private const int StmsiFieldSize = 5;
        private const int GutiFieldSize = 10;

        private UIntField m_timeStamp;
        private ByteArrayField m_tai;
        private ByteArrayField m_stmsi;
        private ByteField m_simUpdateStatus;
        private ULongField m_imsi;
        private ByteArrayField m_guti;
        private ByteField m_hplmnSearchPeriod;

        internal NasSimDataInfoMessage(byte[] value, int size) : 
            base(value, size)
        {
            SetupFields();
        }

        internal uint Timestamp
        {
            get
            {
                return (uint)(this.m_timeStamp.Value);
            }
        }

        internal ulong Imsi
        {
            get
            {
                return (ulong)(this.m_imsi.Value);
            }
        }

        private void SetupFields()
        {
            // Creation order fixes each field's place. Imsi comes after the timestamp and the 11
            // bytes of TAI, STMSI and status, so inserting or resizing an earlier field shifts it.
            this.m_timeStamp = new UIntField(this);
            this.m_tai = new ByteArrayField(TaiFieldSize, this);
            this.m_stmsi = new ByteArrayField(StmsiFieldSize, this);
            this.m_simUpdateStatus = new ByteField(this);
            this.m_imsi = new ULongField(this);
            this.m_guti = new ByteArrayField(GutiFieldSize, this);
            this.m_hplmnSearchPeriod = new ByteField(this);
        }
    }
}
