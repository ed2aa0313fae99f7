using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable]
    [Message(MessageIdentity.eINFO_ML1_IDLE_NEIGHBOR_CELL_MEAS_REQ_RSP)]
    [ParentMessage(45458, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Idle Neighbor Cell Measurement Request/Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket : QualcommLteLogrecordMessage {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket(identity, data);
        }

        protected QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket(MessageIdentity identity, Frame data): base(identity, data) {
        }

        private byte ipg;//Field Generics.ByteField
        public byte Version {
            get {
                return ipg;
            }
            internal set {
                ipg = value;
            }
        }

        private byte iph;//Field Generics.ByteField
        public byte NumberSubpackets {
            get { return iph; }
            internal set {
                iph = value;
            }
        }

        private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;//CollectionField
        public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets {
            get {
                if (m_subpackets == null) {
                    m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new List<IeIdleModeLogSubpacketStructure>()); //Constructor generator
                }
                return m_subpackets;
            }
            internal set {
                m_subpackets = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor); //Field Generics.ByteField

            //ReservedField.Note Note: (Used to be WCDMA subpacket version enumeration)
            NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor); //Field Generics.ByteField

            //ReservedField.Note Note: (Used to be Number of Cells field)
            cursor.Move(16);
            List<IeIdleModeLogSubpacketStructure> SubpacketsLocal = new List<IeIdleModeLogSubpacketStructure>(((NumberSubpackets <= 256) ? NumberSubpackets : 256));
            for (int i = 0; i < NumberSubpackets && i < 256; i++) {
                IeIdleModeLogSubpacketStructure IeIdleModeLogSubpacketStructure = new IeIdleModeLogSubpacketStructure();
                IeIdleModeLogSubpacketStructure.Decode(frame, cursor, context);
                SubpacketsLocal.Add(IeIdleModeLogSubpacketStructure);
            }
            Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(SubpacketsLocal);
        }
    }
}
