using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Type holding normalized data extracted from an IE
    /// </summary>
    /// <remarks>
    /// This type will contain data extracted from the IE. The contained data has been
    /// normalized to appear independent of the specific encoding of the IE.
    /// </remarks>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAccessPointName_DnsName
    {
        private ReadOnlyCollection<byte> m_name;

        /// <summary>
        /// Property holding an byte array
        /// </summary>
        /// <remarks>
        /// octets 3 to z represent the DNS name [3GPP TS 23.003] [87]; FQDN presented usingthe "dot"
        /// notation
        ///  
        /// Contiguous field formed from individual 8-bit fields.
        /// </remarks>
        public ReadOnlyCollection<byte> Name
        {
            get
            {
                if (m_name == null) { m_name = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }

        /// <summary>
        /// Method extracting data from an information element
        /// </summary>
        /// <param name="frame">
        /// Underlying message frame adapter
        /// </param>
        /// <param name="cursor">
        /// Cursor referencing the value to be decoded
        /// </param>
        /// <param name="context">
        /// Decoder context allowing data to be shared between IeDecode actions
        /// </param>
        /// <remarks>
        /// Method will decode field based on cursor and supplied data in context.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            int bytesProcessed = 0;
            List<byte> name__ = new List<byte>();

            while (bytesProcessed < length && cursor.BitsLeft >= 8)
            {
                int labelLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                bytesProcessed++;

                List<byte> newLabel = new List<byte>(labelLength);
                for (int i = 0; bytesProcessed < length && i < labelLength && cursor.BitsLeft >= 8; i++, bytesProcessed++)
                {
                    byte newData = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    newLabel.Add(newData);
                }

                CensorLabel(newLabel);

                if (name__.Count > 0)
                {
                    name__.Add(0x2e);
                }

                name__.AddRange(newLabel);
            }

            Name = new ReadOnlyCollection<byte>(name__);
        }

        private static void CensorLabel(List<byte> label)
        {
        }
    }
}
