using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class represents the common information in LTE MAC Log Packets.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [System.Serializable]
    public class IeQualcommLteMacLogPacket
    {
        private byte m_version;
        /// <summary>
        /// Gets and sets the Version field.
        /// </summary>
        public byte Version
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }
        
        
        private TagKnownVersion m_optionalKnownVersion;
        /// <summary>
        /// Gets and sets the OptionalKnownVersion field.
        /// </summary>
        public TagKnownVersion OptionalKnownVersion
        {
            get
            {
                return this.m_optionalKnownVersion;
            }
            internal set
            {
                this.m_optionalKnownVersion = value;
            }
        }
        
        
        /// <summary>
        /// Decodes an IeQualcommLteMacLogPacket from the provided reader.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Version == 1))
            {
                TagKnownVersion knownVersion = new TagKnownVersion();
                knownVersion.Decode(frame, cursor, context);
                OptionalKnownVersion = knownVersion;
            }
            else
            {
                context.AddRangeFaultWarning("Version", Version, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
        }

        /// <summary>
        /// Constructor of the IeQualcommLteMacLogPacket class.
        /// </summary>
        public IeQualcommLteMacLogPacket()
        {
        }

        /// <summary>
        /// This class represents the known version information element.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        [System.Serializable]
        public class TagKnownVersion
        {
            private byte m_numberOfSubpackets;
            /// <summary>
            /// Gets and sets the NumberOfSubpackets field.
            /// </summary>
            public byte NumberOfSubpackets
            {
                get
                {
                    return this.m_numberOfSubpackets;
                }
                internal set
                {
                    this.m_numberOfSubpackets = value;
                }
            }
            
            
            private ushort m_reserved;
            /// <summary>
            /// Gets and sets the Reserved field.
            /// </summary>
            public ushort Reserved
            {
                get
                {
                    return this.m_reserved;
                }
                internal set
                {
                    this.m_reserved = value;
                }
            }
            
            
            private ReadOnlyCollection<IeQualcommLteMacLogSubpacket> m_subpackets;
            /// <summary>
            /// Gets and sets the Subpackets field.
            /// </summary>
            public ReadOnlyCollection<IeQualcommLteMacLogSubpacket> Subpackets
            {
                get
                {
                    if ((m_subpackets == null))
                    {
                        m_subpackets = new ReadOnlyCollection<IeQualcommLteMacLogSubpacket>(new System.Collections.Generic.List<IeQualcommLteMacLogSubpacket>());
                    }
                    return m_subpackets;
                }
                internal set
                {
                    m_subpackets = value;
                }
            }
            
            
            /// <summary>
            /// Decodes an TagKnownVersion from the provided reader.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NumberOfSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Reserved = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                int numberOfItems = ((NumberOfSubpackets > 256) ? 256 : NumberOfSubpackets);
                System.Collections.Generic.List<IeQualcommLteMacLogSubpacket> subpackets = new System.Collections.Generic.List<IeQualcommLteMacLogSubpacket>(numberOfItems);
                for (int i = 0; (i < NumberOfSubpackets); i = (i + 1))
                {
                    IeQualcommLteMacLogSubpacket subpackets_item = new IeQualcommLteMacLogSubpacket();
                    subpackets_item.Decode(frame, cursor, context);
                    subpackets.Add(subpackets_item);
                }
                Subpackets = new ReadOnlyCollection<IeQualcommLteMacLogSubpacket>(subpackets);
            }

            /// <summary>
            /// Constructor of the TagKnownVersion class.
            /// </summary>
            public TagKnownVersion()
            {
            }
        }
    }
}
