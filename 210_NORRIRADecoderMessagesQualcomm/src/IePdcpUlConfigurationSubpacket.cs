using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePdcpUlConfigurationSubpacket
    {

        /// <summary>
        /// DummyIE,Optional Version Number field to handle unhandled versions
        /// </summary>
        IeDummyIE gaw;
        public IeDummyIE OptionalUnhandledVersion
        {
            get { return gaw; }
            internal set { gaw = value; }
        }

        /// <summary>
        /// LtePdcpConfigurationReason
        /// </summary>
        LtePdcpConfigurationReason gax;
        public LtePdcpConfigurationReason ConfigurationReason
        {
            get { return gax; }
            internal set { gax = value; }
        }

        /// <summary>
        /// SrbCipherAlgorithm
        /// </summary>
        SrbCipherAlgorithm gay;
        public SrbCipherAlgorithm SrbCipherAlgorithm
        {
            get { return gay; }
            internal set { gay = value; }
        }

        /// <summary>
        /// SrbCipherKeyIndex
        /// </summary>
        byte gaz;
        public byte SrbCipherKeyIndex
        {
            get { return gaz; }
            internal set { gaz = value; }
        }

        /// <summary>
        /// SrbIntegrityAlgorithm
        /// </summary>
        SrbIntegrityAlgorithm gba;
        public SrbIntegrityAlgorithm SrbIntegrityAlgorithm
        {
            get { return gba; }
            internal set { gba = value; }
        }

        /// <summary>
        /// SrbIntegrityKeyIndex
        /// </summary>
        byte gbb;
        public byte SrbIntegrityKeyIndex
        {
            get { return gbb; }
            internal set { gbb = value; }
        }

        /// <summary>
        /// DrbCipherAlgorithm
        /// </summary>
        SrbCipherAlgorithm gbc;
        public SrbCipherAlgorithm DrbCipherAlgorithm
        {
            get { return gbc; }
            internal set { gbc = value; }
        }

        /// <summary>
        /// DrbCipherKeyIndex
        /// </summary>
        byte gbd;
        public byte DrbCipherKeyIndex
        {
            get { return gbd; }
            internal set { gbd = value; }
        }

        /// <summary>
        /// arraySize
        /// </summary>
        byte gbe;
        public byte ArraySize
        {
            get { return gbe; }
            internal set { gbe = value; }
        }

        /// <summary>
        /// numReleasedRb
        /// </summary>
        byte gbf;
        public byte NumReleasedRb
        {
            get { return gbf; }
            internal set { gbf = value; }
        }

        /// <summary>
        /// releasedRbsConfigurationIndex
        /// </summary>
        ReadOnlyCollection<byte> m_releasedRbsConfigurationIndex;
        public ReadOnlyCollection<byte> ReleasedRbsConfigurationIndex
        {
            get { if (m_releasedRbsConfigurationIndex == null) m_releasedRbsConfigurationIndex = new ReadOnlyCollection<byte>(new List<byte>()); return m_releasedRbsConfigurationIndex; }
            internal set { m_releasedRbsConfigurationIndex = value; }
        }

        /// <summary>
        /// numAddedOrModifiedRb
        /// </summary>
        byte gbg;
        public byte NumberOfAddedOrModifiedRb
        {
            get { return gbg; }
            internal set { gbg = value; }
        }

        /// <summary>
        /// addedOrModifiedRbs
        /// </summary>
        ReadOnlyCollection<AddedOrModifiedRbsElement> m_addedOrModifiedRbs;
        public ReadOnlyCollection<AddedOrModifiedRbsElement> AddedOrModifiedRbs
        {
            get { if (m_addedOrModifiedRbs == null) m_addedOrModifiedRbs = new ReadOnlyCollection<AddedOrModifiedRbsElement>(new List<AddedOrModifiedRbsElement>()); return m_addedOrModifiedRbs; }
            internal set { m_addedOrModifiedRbs = value; }
        }

        /// <summary>
        /// numActiveRb
        /// </summary>
        byte gbh;
        public byte NumActiveRb
        {
            get { return gbh; }
            internal set { gbh = value; }
        }

        /// <summary>
        /// activeRbs
        /// </summary>
        ReadOnlyCollection<ActiveRadioBearersElement> m_activeRadioBearers;
        public ReadOnlyCollection<ActiveRadioBearersElement> ActiveRadioBearers
        {
            get { if (m_activeRadioBearers == null) m_activeRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(new List<ActiveRadioBearersElement>()); return m_activeRadioBearers; }
            internal set { m_activeRadioBearers = value; }
        }

        /// <summary>
        /// IePdcpUlConfigurationSubpacket IE decode
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The decoding position cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubpacketVersion)
        {

            // Unhandled subpacket version
            if (SubpacketVersion > 2)
            {
                IeDummyIE tUnhandledIe = new IeDummyIE();
                tUnhandledIe.Decode(frame, cursor, context);
                OptionalUnhandledVersion = tUnhandledIe;
                return;
            }

            {
                int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                ConfigurationReason = (LtePdcpConfigurationReason)tData;
            }

            {
                int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                SrbCipherAlgorithm = (SrbCipherAlgorithm)tData;
            }

            {
                SrbCipherKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                SrbIntegrityAlgorithm = (SrbIntegrityAlgorithm)tData;
            }

            {
                SrbIntegrityKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                int tData = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                DrbCipherAlgorithm = (SrbCipherAlgorithm)tData;
            }

            {
                DrbCipherKeyIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                ArraySize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                NumReleasedRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            // PushBitLimit(
            //    Expression: ArraySize * 8
            //    Unit: bit
            cursor.PushBitLimit((int)(ArraySize * 8));
            try
            {
                {
                    List<byte> tList =
                        new List<byte>((NumReleasedRb < 256) ? (int)NumReleasedRb : 256);
                    for (int tindex1 = 0; ((tindex1 < 256) && (tindex1 < NumReleasedRb)); ++tindex1)
                    {
                        {
                            byte tval = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                            tList.Add(tval);
                        }
                    }
                    ReleasedRbsConfigurationIndex = new ReadOnlyCollection<byte>(tList);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            {
                NumberOfAddedOrModifiedRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            // PushBitLimit(
            //    Expression: ArraySize * 16
            //    Unit: bit
            cursor.PushBitLimit((int)(ArraySize * 16));
            try
            {
                {
                    List<AddedOrModifiedRbsElement> tList =
                        new List<AddedOrModifiedRbsElement>((NumberOfAddedOrModifiedRb < 256) ? (int)NumberOfAddedOrModifiedRb : 256);
                    for (int tindex2 = 0; ((tindex2 < 256) && (tindex2 < NumberOfAddedOrModifiedRb)); ++tindex2)
                    {
                        {
                            AddedOrModifiedRbsElement tie = new AddedOrModifiedRbsElement();
                            tie.Decode(frame, cursor, context);

                            tList.Add(tie);
                        }
                    }
                    AddedOrModifiedRbs = new ReadOnlyCollection<AddedOrModifiedRbsElement>(tList);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            {
                NumActiveRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                List<ActiveRadioBearersElement> tList2 =
                    new List<ActiveRadioBearersElement>((NumActiveRb < 256) ? (int)NumActiveRb : 256);
                for (int tIndex = 0; ((tIndex < 256) && (tIndex < NumActiveRb)); ++tIndex)
                {
                    {
                        ActiveRadioBearersElement tie = new ActiveRadioBearersElement();
                        tie.Decode(frame, cursor, context, SubpacketVersion);

                        tList2.Add(tie);
                    }
                }
                ActiveRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(tList2);
            }

        }

    }
}


#pragma warning restore 1591
