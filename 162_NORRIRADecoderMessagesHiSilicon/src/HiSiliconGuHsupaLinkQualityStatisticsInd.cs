using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64788)]
    [DisplayName("HSUPA Link Quality Statistics Data")]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [ParentMessage(22345013, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuHsupaLinkQualityStatisticsInd : HiSiliconReportedDataMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuHsupaLinkQualityStatisticsInd));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuHsupaLinkQualityStatisticsInd(identity, data);
        }

        #endregion

        protected HiSiliconGuHsupaLinkQualityStatisticsInd(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents> m_hsupaLinkQualityStatistics;
        private uint cbv;
        public uint CarrierNum
        {
            get
            {
                return cbv;
            }
            internal set
            {
                cbv = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents> HsupaLinkQualityStatistics
        {
            get
            {
                if (this.m_hsupaLinkQualityStatistics == null) {
					this.m_hsupaLinkQualityStatistics = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents>());
				}

                return m_hsupaLinkQualityStatistics;
            }
            internal set
            {
                m_hsupaLinkQualityStatistics = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			// Type: Structure scalars
			// Decode element CarrierNumCarrierNum * 32 CarrierNum
			// Declared MDT
			CarrierNum = frame.Data.ToUInt32LittleEndian(cursor); 
			if (this.CarrierNum > 255)
			{
				context.AddRangeFaultWarning(@"The value of the CarrierNum field out of range of 0, 255", (object)(this.CarrierNum), @"This value is decoded from the message.", cursor.BitPosition - 32, cursor.BitPosition - 1);

			}

			uint hsupaLinkQualityStatisticsCount = this.CarrierNum <= 255 ? this.CarrierNum : 255u;
			System.Collections.Generic.List<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents> hsupaLinkQualityStatistics = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents>((int)hsupaLinkQualityStatisticsCount);
			for (int i = 0; i < hsupaLinkQualityStatisticsCount; i++)
			{
				NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents temp = new NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents();
				temp.Decode(frame, cursor, context);
				hsupaLinkQualityStatistics.Add(temp);
			}

			this.HsupaLinkQualityStatistics = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents>(hsupaLinkQualityStatistics);

        }

    }
}
