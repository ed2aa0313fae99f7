/*
 * Wraps a spectrum scan data message sent from receiver to server, creating only its status field
 * up front. The scan number is not parsed in the constructor; it is read from the raw data the
 * first time it is asked for and then cached.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    using System;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.DataModel;
    using NORRIRA.Common.LANSARO.Codes;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    [Serializable]
    public class SpectrumScanDataResponse : Message, IScanMessage
    {
        [CLSCompliant(false)]
        public const UInt16 SpectrumScanDataMessageOperationCode = 0x1203;
        
        private ShortField m_status;
        /// <summary>
        /// Null until ScanNumber first reads it; after that the cached value is returned without
        /// touching the data again.
        /// </summary>
        private Int16? scanNumber = null;

        // Written (it stood nowhere; the message factory reads the answer with it): the status after the header.
        public SpectrumScanDataResponse(byte[] value, int size)
            : base(value, size, NORRIRA.Equipment.PCTEL.Application.Enums.Direction.ReceiverToServer)
        {
            m_status = new ShortField(this);
        }

        public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
        {
            get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)this.Status; }
        }

        public Layer3Message Layer3Message
        {
            get { return (Layer3Message)this.Status; }
        }

        public MessageStatus MessageStatus
        {
            get { return (MessageStatus)this.Status; }
        }

        public Container Container
        {
            get { return new Container(this.Status); }
        }


        public Int16 ScanNumber
        {
            get
            {
                if (false == scanNumber.HasValue)
                {
                    // Reads a little-endian Int16 starting at fixed index 7 of the message's
                    // internal data, independent of the fields created in the constructor.
                    Cursor<byte> cursor = new Cursor<byte>(Length, false);
                    cursor.ArrayIndex = 7;
                    this.scanNumber = DataBitConverter.ToInt16LittleEndian(Data.GetInternalData(), cursor);
                }
                return scanNumber.Value;
            }
        }

        private Int16 Status
        {
            get { return m_status.Value; }
        }
    }
}
