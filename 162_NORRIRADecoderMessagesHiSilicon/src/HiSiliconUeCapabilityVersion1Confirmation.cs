using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
    
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon UE Capability Version 1 Confirmation.
    /// </summary>
    [Message((MessageIdentity)65316)]
    [ParentMessage(3344, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("UE Capability Confirmation")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconUeCapabilityVersion1Confirmation : HiSiliconCommandResponseMessage
    {
        private byte mUeAccessStratumRelease;
        private byte mUeCategory;
        private IeFeatureGroupIndicators mFeatureGroupIndicators;

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeCapabilityVersion1Confirmation));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeCapabilityVersion1Confirmation(identity, data);
        }

        protected HiSiliconUeCapabilityVersion1Confirmation(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }

        public byte UeAccessStratumRelease
        {
            get
            {
                return mUeAccessStratumRelease;
            }
            internal set
            {
                mUeAccessStratumRelease = value;
            }
        }

        public byte UeCategory
        {
            get
            {
                return mUeCategory;
            }
            internal set
            {
                mUeCategory = value;
            }
        }

        public IeFeatureGroupIndicators FeatureGroupIndicators
        {
            get
            {
                return mFeatureGroupIndicators;
            }
            internal set
            {
                mFeatureGroupIndicators = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.UeAccessStratumRelease = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.UeCategory = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(16);
            IeFeatureGroupIndicators featureGroupIndicators = new IeFeatureGroupIndicators();
            featureGroupIndicators.Decode(frame, cursor, context);
            this.FeatureGroupIndicators = featureGroupIndicators;
        }
    }
}
