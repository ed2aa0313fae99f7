using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("WCDMA MAC AMR Update")]
    [MessageAttribute(MessageIdentity.Nokia_V3_Message_Layer_4_Group_17_Message_1)]
    [ParentMessageAttribute(new byte[] {4, 17, 0, }, typeof(NokiaV3Message))]
    public class NokiaWcdmaMacAmrRateUpdate
        : NokiaV3Message
    {
        #region Fields

        private System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement> m_rateChange_ARRAY;
        private byte m_rateChangeCount;
        #endregion

        #region Constructors

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,  typeof(NokiaWcdmaMacAmrRateUpdate));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaWcdmaMacAmrRateUpdate(identity, data);
        }

        protected NokiaWcdmaMacAmrRateUpdate(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Public Properties

        #region  public byte RateChangeCount 
        
        public byte RateChangeCount
        {
            get
            {
                return this.m_rateChangeCount;
            }
            internal set
            {
                this.m_rateChangeCount = value;
            }
        }

        #endregion


        #region  public System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement> RateChange_ARRAY 
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement> RateChange_ARRAY
        {
            get
            {
                if (null == this.m_rateChange_ARRAY)
                {
                    this.m_rateChange_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement>(new List<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement>());
                }
                return this.m_rateChange_ARRAY;
            }
            internal set
            {
                this.m_rateChange_ARRAY = value;
            }
        }
        #endregion


        #endregion
        #region protected override DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.RateChangeCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            List<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement> RateChange_ARRAY_list = new List<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement>(Math.Min((int)this.RateChangeCount, 255));
            for (int i = 0; i < 255 && i < this.RateChangeCount; i++)
            {
                NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement RateChange_ARRAY_temp = new NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement();
                RateChange_ARRAY_temp.Decode(frame, cursor, context);
                RateChange_ARRAY_list.Add(RateChange_ARRAY_temp);
            }
            this.RateChange_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NokiaWcdmaMacAmrRateUpdate.RateChange_ARRAYElement>(RateChange_ARRAY_list);
        }

        #endregion
        #region Sub Classes

        #region [GroupName(RateChange_ARRAY)] RateChange_ARRAYElement
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RateChange_ARRAYElement
        {
            #region Fields

            private byte m_direction;
            private byte m_macAmrRate;
            #endregion
            #region Public Properties

            #region  public byte Direction 
            
            public byte Direction
            {
                get
                {
                    return this.m_direction;
                }
                internal set
                {
                    this.m_direction = value;
                }
            }

            #endregion


            #region  public byte MacAmrRate 
            
            public byte MacAmrRate
            {
                get
                {
                    return this.m_macAmrRate;
                }
                internal set
                {
                    this.m_macAmrRate = value;
                }
            }
            #endregion


            #endregion
            #region public void Decode(...)
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Direction = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MacAmrRate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion
        #endregion

    }
}
