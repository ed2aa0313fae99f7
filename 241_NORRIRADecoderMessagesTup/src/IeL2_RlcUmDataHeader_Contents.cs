using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region IeL2_RlcUmDataHeader_Contents


    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeL2_RlcUmDataHeader_Contents
    {

        #region RlcUmDataHeaderArray
        private ReadOnlyCollection<RlcUmDataHeaderArrayElement> m_rlcUmDataHeaderArray = null;
        public ReadOnlyCollection<RlcUmDataHeaderArrayElement> RlcUmDataHeaderArray
        {
            get
            {
                if (m_rlcUmDataHeaderArray == null)
                    m_rlcUmDataHeaderArray = new ReadOnlyCollection<RlcUmDataHeaderArrayElement>(new List<RlcUmDataHeaderArrayElement>());
                return m_rlcUmDataHeaderArray;
            }
            internal set { m_rlcUmDataHeaderArray = value; }
        }
        
        #endregion

        #region OptionalMORE
        private IeL2_RlcUmDataHeader_Contents.TagMORE m_optionalMore;
        public IeL2_RlcUmDataHeader_Contents.TagMORE OptionalMORE
        {
            get { return m_optionalMore; }
            internal set { m_optionalMore = value; }
        }
        
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region RlcUmDataHeaderArray
            {
                List<RlcUmDataHeaderArrayElement> items = new List<RlcUmDataHeaderArrayElement>(5);
                for (int i = 0; i < 5 && cursor.BitsLeft > 23; ++i)
                {
                    RlcUmDataHeaderArrayElement item = new RlcUmDataHeaderArrayElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                RlcUmDataHeaderArray = new ReadOnlyCollection<RlcUmDataHeaderArrayElement>(items);
            }
            #endregion
            
            #region OptionalMORE
            if (cursor.BitsLeft > 0)
            {
                TagMORE result = new TagMORE();
                result.Decode(frame, cursor, context);
                OptionalMORE = result;
            }
            #endregion
        }

        #region RlcUmDataHeaderArrayElement
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RlcUmDataHeaderArrayElement
        {
            #region ReportFormat
            private byte m_reportFormat;
            public byte ReportFormat
            {
                get { return m_reportFormat; }
                internal set { m_reportFormat = value; }
            }
            
            #endregion

            #region OptionalFORMAT_1
            private RlcUmDataHeaderArrayElement.TagFORMAT_1 m_optionalFormat1;
            public RlcUmDataHeaderArrayElement.TagFORMAT_1 OptionalFORMAT_1
            {
                get { return m_optionalFormat1; }
                internal set { m_optionalFormat1 = value; }
            }
            
            #endregion
            
            #region OptionalFORMAT_2
            private RlcUmDataHeaderArrayElement.TagFORMAT_2 m_optionalFormat2;
            public RlcUmDataHeaderArrayElement.TagFORMAT_2 OptionalFORMAT_2
            {
                get { return m_optionalFormat2; }
                internal set { m_optionalFormat2 = value; }
            }
            
            #endregion
        
            #region OptionalFORMAT_3
            private RlcUmDataHeaderArrayElement.TagFORMAT_3 m_optionalFormat3;
            public RlcUmDataHeaderArrayElement.TagFORMAT_3 OptionalFORMAT_3
            {
                get { return m_optionalFormat3; }
                internal set { m_optionalFormat3 = value; }
            }
            
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ReportFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (ReportFormat < 1 || ReportFormat > 3)
                    context.AddRangeFaultWarning("ReportFormat", ReportFormat, "Values must be between 1 and 3", cursor.BitPosition - 8, cursor.BitPosition - 1);
                switch (ReportFormat)
                {
                    case 1:
                        {
                            RlcUmDataHeaderArrayElement.TagFORMAT_1 result = new RlcUmDataHeaderArrayElement.TagFORMAT_1();
                            result.Decode(frame, cursor, context);
                            OptionalFORMAT_1 = result;
                        }
                        break;
                    case 2:
                        {
                            RlcUmDataHeaderArrayElement.TagFORMAT_2 result = new RlcUmDataHeaderArrayElement.TagFORMAT_2();
                            result.Decode(frame, cursor, context);
                            OptionalFORMAT_2 = result;
                        }
                        break;
                    case 3:
                        {
                            RlcUmDataHeaderArrayElement.TagFORMAT_3 result = new RlcUmDataHeaderArrayElement.TagFORMAT_3();
                            result.Decode(frame, cursor, context);
                            OptionalFORMAT_3 = result;
                        }
                        break;
                    default:
                        break;
                }
            }
            
            #region TagFORMAT_1
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_1
            {
                #region LiType
                private byte m_liType;
                public byte LiType
                {
                    get { return m_liType; }
                    internal set { m_liType = value; }
                }
                
                #endregion
                
                #region Reserved
                private byte m_reserved;
                public byte Reserved
                {
                    get { return m_reserved; }
                    internal set { m_reserved = value; }
                }
                
                #endregion
                
                #region RadioBearerId
                private byte m_radioBearerId;
                public byte RadioBearerId
                {
                    get { return m_radioBearerId; }
                    internal set { m_radioBearerId = value; }
                }
                
                #endregion
        
                #region PduArray
                private ReadOnlyCollection<IeL2_UmdPdu> m_pduArray = null;
                public ReadOnlyCollection<IeL2_UmdPdu> PduArray
                {
                    get
                    {
                        if (m_pduArray == null)
                            m_pduArray = new ReadOnlyCollection<IeL2_UmdPdu>(new List<IeL2_UmdPdu>());
                        return m_pduArray;
                    }
                    internal set { m_pduArray = value; }
                }
                
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    LiType = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    if (LiType > 2)
                        context.AddRangeFaultWarning("LiType", LiType, "Values must be between 0 and 2", cursor.BitPosition - 2, cursor.BitPosition - 1);
                    Reserved = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    RadioBearerId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

                    #region PduArray
                    {
                        List<IeL2_UmdPdu> items = new List<IeL2_UmdPdu>(512);
                        for (int i = 0; i < 512 && cursor.BitsLeft > 7; ++i)
                        {
                            IeL2_UmdPdu item = new IeL2_UmdPdu();
                            item.Decode(frame, cursor, context, LiType);
                            items.Add(item);
                        }
                        this.PduArray = new ReadOnlyCollection<IeL2_UmdPdu>(items);
                    }
                    #endregion
                }
            }
            #endregion
            #region TagFORMAT_2
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_2
            {
                #region Length
                private byte m_length;
                public byte Length
                {
                    get { return m_length; }
                    internal set { m_length = value; }
                }
                
                #endregion

                #region TimeOffset
                private byte m_timeOffset;
                public byte TimeOffset
                {
                    get { return m_timeOffset; }
                    internal set { m_timeOffset = value; }
                }
                
                #endregion

                #region Reserved
                private byte m_reserved;
                public byte Reserved
                {
                    get { return m_reserved; }
                    internal set { m_reserved = value; }
                }
                
                #endregion
        
                #region RadioBearerId
                private byte m_radioBearerId;
                public byte RadioBearerId
                {
                    get { return m_radioBearerId; }
                    internal set { m_radioBearerId = value; }
                }
                
                #endregion
        
                #region PduArray
                private ReadOnlyCollection<IeL2_UmdPdu> m_pduArray = null;
                public ReadOnlyCollection<IeL2_UmdPdu> PduArray
                {
                    get
                    {
                        if (m_pduArray == null)
                            m_pduArray = new ReadOnlyCollection<IeL2_UmdPdu>(new List<IeL2_UmdPdu>());
                        return m_pduArray;
                    }
                    internal set { m_pduArray = value; }
                }
                
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (Length < 3 || Length > 254)
                        context.AddRangeFaultWarning("Length", Length, "Values must be between 3 and 254", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    cursor.PushBitLimit(Length * 8);
                    try
                    {
                        TimeOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        Reserved = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                        RadioBearerId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                        if (RadioBearerId > 32)
                            context.AddRangeFaultWarning("RadioBearerId", RadioBearerId, "Must be in range [1-32]", cursor.BitPosition - 6, cursor.BitPosition - 1);

                        #region PduArray
                        {
                            List<IeL2_UmdPdu> items = new List<IeL2_UmdPdu>(Length - 2 <= 252 ? Length - 2 : 252);
                            for (int i = 0; i < 252 && i < Length - 2; ++i)
                            {
                                IeL2_UmdPdu item = new IeL2_UmdPdu();
                                item.Decode(frame, cursor, context, 0);
                                items.Add(item);
                            }
                            this.PduArray = new ReadOnlyCollection<IeL2_UmdPdu>(items);
                        }
                        #endregion
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            #endregion
            #region TagFORMAT_3
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFORMAT_3
            {
                #region TimeStamp
                private uint m_timeStamp;
                public uint TimeStamp
                {
                    get { return m_timeStamp; }
                    internal set { m_timeStamp = value; }
                }
                
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    TimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                }
            }
            #endregion
        }
        #endregion

        #region TagMORE
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE
        {
            #region MoreThanDecoded
            private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_moreThanDecoded;
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE MoreThanDecoded
            {
                get { return m_moreThanDecoded; }
                internal set { m_moreThanDecoded = value; }
            }
            
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                result.Decode(frame, cursor, context);
                MoreThanDecoded = result;
            }
        }
        #endregion
    }
    #endregion
}
