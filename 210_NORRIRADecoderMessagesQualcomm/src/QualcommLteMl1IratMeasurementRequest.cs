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
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.eINFO_ML1_IRAT_MEASUREMENT_REQ)]
    [ParentMessage(45447, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 IRAT Measurement Request")]
    public class QualcommLteMl1IratMeasurementRequest : QualcommLteLogrecordMessage {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1IratMeasurementRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteMl1IratMeasurementRequest(identity, data);
        }

        protected QualcommLteMl1IratMeasurementRequest(MessageIdentity identity, Frame data): base(identity, data) {
        }

        private byte ipj;//Field Generics.ByteField
        public byte Version {
            get { return ipj; }
            internal set {
                ipj = value;
            }
        }

        private byte ipk;//Field Generics.ByteField
        public byte NumberSubpackets {
            get { return ipk; }
            internal set {
                ipk = value;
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

            if (!(Version >= 1 && Version <= 1)) {
                context.AddRangeFaultWarning(Strings.QualcommLteMl1IratMeasurementRequest_Version_OutsideOfPermittedRange, Version, Strings.QualcommLteMl1IratMeasurementRequest_PermittedRangeFromZeroToOne, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            //ReservedField.Note Note: (Used to be WCDMA subpacket version enumeration)
            NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor); //Field Generics.ByteField

            //ReservedField.Note Note: (Used to be Number of Cells field), 0 if no cells measured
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
