using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    [Message(MessageIdentity.OnDevice_ReservationChangeLog)]
    [MessagePath("Mode Reports;OnDevice;General")]
    [DisplayName("Reservation Change Log")]
    [ParentMessage(0x11, 0x04, typeof(GeneralOnDeviceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class OnDeviceReservationChangeLog : GeneralOnDeviceMessage
    {
        private ServiceId serviceReservationId;
        private ContextId contextReservationId;
        private ReservationState reservationState;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(OnDeviceReservationChangeLog));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceReservationChangeLog(identity, data);
        }

        protected OnDeviceReservationChangeLog(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ServiceId ServiceReservationId
        {
            get
            {
                return this.serviceReservationId;
            }

            internal set
            {
                this.serviceReservationId = value;
            }
        }

        public ContextId ContextReservationId
        {
            get
            {
                return this.contextReservationId;
            }

            internal set
            {
                this.contextReservationId = value;
            }
        }

        public ReservationState ReservationState
        {
            get
            {
                return this.reservationState;
            }

            internal set
            {
                this.reservationState = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ServiceReservationId = (ServiceId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ContextReservationId = (ContextId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ReservationState = (ReservationState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
    }
}
