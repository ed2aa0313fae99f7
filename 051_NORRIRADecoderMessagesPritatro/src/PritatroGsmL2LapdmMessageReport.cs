using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [Message(MessageIdentity.EMPSL_GSM_L2_LAPDM)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] { (ushort)MessageGroupIdentity.EMPSL_NEW_FORMAT, (ushort)(MessageGroupIdentity.EMPSL_ENGINE + MessageGroupIdentity.EMPSL_ENGINE_SUB_LAYER3_SIGNALING + MessageIdentity.EMPSL_LAYER3_SIGNALING_L2_DATA) }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("GSM L2 LAPDm Message Report")]
    public class PritatroGsmL2LapdmMessageReport : PritatroGeneralFormatMessage
    {
        #region Members

        ReadOnlyCollection<Byte> m_data;
        Byte m_l2Direction;
        Byte m_l2Length;
        IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmL2LapdmMessageReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {

            return new PritatroGsmL2LapdmMessageReport(identity, data);
        }

        protected PritatroGsmL2LapdmMessageReport(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {

        }

        #endregion

        #region Information Elements

        public Byte L2Direction
        {
            get
            {

                return m_l2Direction;
            }

            internal set
            {

                m_l2Direction = value;
            }
        }

        public Byte L2Length
        {
            get
            {

                return m_l2Length;
            }

            internal set
            {

                m_l2Length = value;
            }
        }

        public ReadOnlyCollection<Byte> Data
        {
            get
            {
                // Setup a readonly collection if not yet assigned.
                if (m_data == null)
                {
                    m_data = new ReadOnlyCollection<Byte>(new List<Byte>());
                }

                return m_data;
            }

            internal set
            {

                // Expose the actual ReadOnlyCollection instance.
                m_data = value;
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

        #region Decoder Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);

            this.L2Direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.L2Direction > 1)
            {
                
                context.AddRangeFaultWarning(FineGrainedFaultWarnings.WMIEVALUE, this.L2Direction, Messages.StdMessageText.CHECK_SPEC_COMPLIANCE, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            L2Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Int32 i;
            cursor.PushBitLimit(L2Length * 8);
            try
            {
                var data = new List<Byte>((Int32)(L2Length > Byte.MaxValue ? Byte.MaxValue : L2Length));
                for (i = 0; i < Byte.MaxValue && i < L2Length; i++)
                {
                    data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.Data = new ReadOnlyCollection<Byte>(data);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeStopSyncPattern _stopSyncPattern = new IeStopSyncPattern();
            _stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = _stopSyncPattern;
        }

        #endregion
    }
}
