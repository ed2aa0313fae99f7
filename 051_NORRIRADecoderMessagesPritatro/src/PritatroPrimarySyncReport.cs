using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)(20723))]
    [ParentMessage(new ushort[] { (ushort)3, (ushort)19 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("Primary Synch Channel Report")]
    public class PritatroPrimarySyncReport : PritatroGeneralFormatMessage
    {
        private ReadOnlyCollection<DetectedSyncsElement> m_detectedSyncs;
        private ushort m_uarfcn;

        private ushort m_numberOfDetectedSyncs;

        private short m_utraCarrierRssi;

        private IeStopSyncPattern m_stopSyncPattern;

        #region Accessors
        public ushort UARFCN
        {
            get
            {
                return this.m_uarfcn;
            }
            internal set
            {
                this.m_uarfcn = value;
            }
        }

        public ushort NumberOfDetectedSyncs
        {
            get
            {
                return this.m_numberOfDetectedSyncs;
            }
            internal set
            {
                this.m_numberOfDetectedSyncs = value;
            }
        }

        public short UtraCarrierRssi
        {
            get
            {
                return this.m_utraCarrierRssi;
            }
            internal set
            {
                this.m_utraCarrierRssi = value;
            }
        }

        public ReadOnlyCollection<DetectedSyncsElement> DetectedSyncs
        {
            get
            {
                if (this.m_detectedSyncs == null)
                {
                    this.m_detectedSyncs = new ReadOnlyCollection<DetectedSyncsElement>(new List<DetectedSyncsElement>());
                }
                return this.m_detectedSyncs;
            }
            internal set
            {
                this.m_detectedSyncs = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        #endregion

        #region MessageIdentifier
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessageIdentifier(IsRootIdentifier = true)]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPrimarySyncReport));
        }
        #endregion

        #region MessageConstructor
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroPrimarySyncReport(identity, data);
        }

        protected PritatroPrimarySyncReport(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion

        #region Decode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (UARFCN > 16383)
                {
                    context.AddRangeFaultWarning("Bad value for UARFCN", UARFCN, "Range [0, 16383]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            {
                NumberOfDetectedSyncs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (NumberOfDetectedSyncs < 1 || NumberOfDetectedSyncs > 16)
                {
                    context.AddRangeFaultWarning("Bad value for NumberOfDetectedSyncs", NumberOfDetectedSyncs, "Range [1, 16]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            {
                UtraCarrierRssi = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                if (UtraCarrierRssi < -128 || UtraCarrierRssi > 127)
                {
                    context.AddRangeFaultWarning("Bad value for UtraCarrierRssi", UtraCarrierRssi, "Range [-128, 127]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            {
                int capacity;
                if (NumberOfDetectedSyncs > 16)
                    capacity = 16;
                else
                    capacity = NumberOfDetectedSyncs;
                List<DetectedSyncsElement> container = new List<DetectedSyncsElement>(capacity);
                for (int i = 0; i < 16 && i < NumberOfDetectedSyncs; i++)
                {
                    DetectedSyncsElement value = new DetectedSyncsElement();
                    value.Decode(frame, cursor, context);
                    container.Add(value);
                }
                DetectedSyncs = new ReadOnlyCollection<DetectedSyncsElement>(container);
            }
            {
                IeStopSyncPattern value = new IeStopSyncPattern();
                value.Decode(frame, cursor, context);
                stopSyncPattern = value;
            }
        }
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class DetectedSyncsElement
        {
            private ushort m_relativePathDelay;

            private short m_rscp;

            #region Accessors
            public ushort RelativePathDelay_x4
            {
                get
                {
                    return this.m_relativePathDelay;
                }
                internal set
                {
                    this.m_relativePathDelay = value;
                }
            }

            public short Rscp
            {
                get
                {
                    return this.m_rscp;
                }
                internal set
                {
                    this.m_rscp = value;
                }
            }
            #endregion

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    RelativePathDelay_x4 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    if (RelativePathDelay_x4 > 10239)
                    {
                        context.AddRangeFaultWarning("Bad value for RelativePathDelay_x4", RelativePathDelay_x4, "Range [0, 10239]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                }
                {
                    Rscp = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                    if (Rscp < -128 || Rscp > 127)
                    {
                        context.AddRangeFaultWarning("Bad value for Rscp", Rscp, "Range [-128, 127]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                }
            }
        }
    }
}
