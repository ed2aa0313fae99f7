using System;
using System.CodeDom.Compiler;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    /// <summary>
    /// PDCPUL configuration (subpacket 188)
    /// Contains the original information element types and decode fragments from the protocol
    /// </summary>
    partial class IePdcpUlConfigurationSubpacket
    {
        /// <summary>
        /// addedOrModifiedRbs
        /// Representation of the array element addedOrModifiedRbsElement
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class AddedOrModifiedRbsElement
        {
            
            /// <summary>
            /// radioBearerConfigurationIndex
            /// </summary>
            byte gbi;
            public byte RadioBearerConfigurationIndex
            {
                get { return gbi; }
                internal set { gbi = value; }
            }
            
            /// <summary>
            /// action
            /// </summary>
            LteRadioBearerAction gbj;
            public LteRadioBearerAction Action
            {
                get { return gbj; }
                internal set { gbj = value; }
            }

            /// <summary>
            ///  addedOrModifiedRbsElement IE decode
            /// </summary>
            /// <param name="frame">The frame to decode</param>
            /// <param name="cursor">The decoding position cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                {
                    RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                {
                    int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    Action = (LteRadioBearerAction)tData;
                }
                
            }

        }

    }

    /// <summary>
    /// PDCPUL configuration (subpacket 188)
    /// Contains the original information element types and decode fragments from the protocol
    /// </summary>
    partial class IePdcpUlConfigurationSubpacket
    {
        /// <summary>
        /// activeRbs
        /// Representation of the array element activeRbsElement
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class ActiveRadioBearersElement
        {
            
            /// <summary>
            /// radioBearerId
            /// </summary>
            byte gbk;
            public byte RadioBearerId
            {
                get { return gbk; }
                internal set { gbk = value; }
            }
            
            /// <summary>
            /// radioBearerConfigurationIndex
            /// </summary>
            byte gbl;
            public byte RadioBearerConfigurationIndex
            {
                get { return gbl; }
                internal set { gbl = value; }
            }
            
            /// <summary>
            /// epsId
            /// </summary>
            byte gbm;
            public byte EpsId
            {
                get { return gbm; }
                internal set { gbm = value; }
            }
            
            /// <summary>
            /// radioBearerMode
            /// </summary>
            LteRadioBearerMode gbn;
            public LteRadioBearerMode RadioBearerMode
            {
                get { return gbn; }
                internal set { gbn = value; }
            }
            
            /// <summary>
            /// radioBearerType
            /// </summary>
            LteRadioBearerType gbo;
            public LteRadioBearerType RadioBearerType
            {
                get { return gbo; }
                internal set { gbo = value; }
            }
            
            /// <summary>
            /// pdcpSnLength
            /// </summary>
            byte gbp;
            public byte PdcpSnLength
            {
                get { return gbp; }
                internal set { gbp = value; }
            }
            
            /// <summary>
            /// discardTimerInMsec
            /// </summary>
            ushort gbq;
            public ushort DiscardTimerInMsec
            {
                get { return gbq; }
                internal set { gbq = value; }
            }
            
            /// <summary>
            /// rohcMaxCid
            /// </summary>
            byte gbr;
            public byte RohcMaxCid
            {
                get { return gbr; }
                internal set { gbr = value; }
            }
            
            /// <summary>
            /// TagVersion2,Optional Version Number field handling
            /// </summary>
            TagVersion2 gbs;
            public TagVersion2 OptionalVersion2
            {
                get { return gbs; }
                internal set { gbs = value; }
            }
            
            /// <summary>
            /// rohcMask
            /// </summary>
            uint gbt;
            public uint RohcMask
            {
                get { return gbt; }
                internal set { gbt = value; }
            }

            /// <summary>
            ///  activeRbsElement IE decode
            /// </summary>
            /// <param name="frame">The frame to decode</param>
            /// <param name="cursor">The decoding position cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubpacketVersion)
            {
                
                {
                    RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                {
                    RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                {
                    EpsId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                {
                    int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    RadioBearerMode = (LteRadioBearerMode)tData;
                }
                
                {
                    int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    RadioBearerType = (LteRadioBearerType)tData;
                }
                
                {
                    PdcpSnLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                {
                    DiscardTimerInMsec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    
                    
                }
                
                {
                    RohcMaxCid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                if (SubpacketVersion == 2)
                {
                    {
                        TagVersion2 ff_upFragmentDecodeVar = new TagVersion2();
                        ff_upFragmentDecodeVar.Decode(frame, cursor, context);
                        this.OptionalVersion2 = ff_upFragmentDecodeVar;
                    }
                }
                
                {
                    RohcMask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                    
                    
                }
                
            }



            /// <summary>
            ///  TagVersion2 Internal type container
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersion2
            {
                
                /// <summary>
                /// rohcEnabled
                /// </summary>
                byte gbu;
                public byte RohcEnabled
                {
                    get { return gbu; }
                    internal set { gbu = value; }
                }

                /// <summary>
                ///  TagVersion2 IE decode
                /// </summary>
                /// <param name="frame">The frame to decode</param>
                /// <param name="cursor">The decoding position cursor</param>
                /// <param name="context">The decoding context</param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    {
                        RohcEnabled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    }
                    
                }

            }

        }

    }
}
#pragma warning restore 1591
