using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Holds all data for Qualcomm1xEvdoRevAMultiuserForwardStatistics.
    /// 
    /// Message containing EV-DO Rev A Multi-User Forward Statistics.
    /// </summary>
    [Message(MessageIdentity.Qualcomm1xEvdoRevAMultiuserForwardStatistics)]
    [ParentMessage(4499, typeof(QualcommCdmaLogrecordMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("EV-DO Rev A Multi-User Forward Statistics")]
    public class Qualcomm1xEvdoRevAMultiuserForwardStatistics : Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SequenceNumberQ = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_1024bits_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC5_2048bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC5_2048bits_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC8_3072bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC8_3072bits_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC10_4096bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC10_4096bits_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC13_5120bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC13_5120bits_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            global::System.Collections.Generic.List<global::System.UInt32> tc3_128bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(4);
            for (global::System.Int32 index = 0; index < 4; index++)
            {
                tc3_128bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC3_128bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc3_128bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc3_256bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(4);
            for (global::System.Int32 index = 0; index < 4; index++)
            {
                tc3_256bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC3_256bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc3_256bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc3_512bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(4);
            for (global::System.Int32 index = 0; index < 4; index++)
            {
                tc3_512bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC3_512bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc3_512bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc3_1024bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(4);
            for (global::System.Int32 index = 0; index < 4; index++)
            {
                tc3_1024bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC3_1024bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc3_1024bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc5_2048bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(4);
            for (global::System.Int32 index = 0; index < 4; index++)
            {
                tc5_2048bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC5_2048bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc5_2048bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc8_3072bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(2);
            for (global::System.Int32 index = 0; index < 2; index++)
            {
                tc8_3072bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC8_3072bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc8_3072bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc10_4096bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(2);
            for (global::System.Int32 index = 0; index < 2; index++)
            {
                tc10_4096bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC10_4096bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc10_4096bitPackets);

            global::System.Collections.Generic.List<global::System.UInt32> tc13_5120bitPackets = new global::System.Collections.Generic.List<global::System.UInt32>(2);
            for (global::System.Int32 index = 0; index < 2; index++)
            {
                tc13_5120bitPackets.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.TC13_5120bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(tc13_5120bitPackets);
        }
        protected Qualcomm1xEvdoRevAMultiuserForwardStatistics(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics(identity, data);
        }
        public System.UInt32 SequenceNumberQ
        {
            get
            {
                return this.m_sequenceNumberQ;
            }
            internal set
            {
                this.m_sequenceNumberQ = value;
            }
        }
        public System.UInt32 TC3_128bits_Good
        {
            get
            {
                return this.m_tC3_128bits_Good;
            }
            internal set
            {
                this.m_tC3_128bits_Good = value;
            }
        }
        public System.UInt32 TC3_256bits_Good
        {
            get
            {
                return this.m_tC3_256bits_Good;
            }
            internal set
            {
                this.m_tC3_256bits_Good = value;
            }
        }
        public System.UInt32 TC3_512bits_Good
        {
            get
            {
                return this.m_tC3_512bits_Good;
            }
            internal set
            {
                this.m_tC3_512bits_Good = value;
            }
        }
        public System.UInt32 TC3_1024bits_Good
        {
            get
            {
                return this.m_tC3_1024bits_Good;
            }
            internal set
            {
                this.m_tC3_1024bits_Good = value;
            }
        }
        public System.UInt32 TC3_1024bits_Bad
        {
            get
            {
                return this.m_tC3_1024bits_Bad;
            }
            internal set
            {
                this.m_tC3_1024bits_Bad = value;
            }
        }
        public System.UInt32 TC5_2048bits_Good
        {
            get
            {
                return this.m_tC5_2048bits_Good;
            }
            internal set
            {
                this.m_tC5_2048bits_Good = value;
            }
        }
        public System.UInt32 TC5_2048bits_Bad
        {
            get
            {
                return this.m_tC5_2048bits_Bad;
            }
            internal set
            {
                this.m_tC5_2048bits_Bad = value;
            }
        }
        public System.UInt32 TC8_3072bits_Good
        {
            get
            {
                return this.m_tC8_3072bits_Good;
            }
            internal set
            {
                this.m_tC8_3072bits_Good = value;
            }
        }
        public System.UInt32 TC8_3072bits_Bad
        {
            get
            {
                return this.m_tC8_3072bits_Bad;
            }
            internal set
            {
                this.m_tC8_3072bits_Bad = value;
            }
        }
        public System.UInt32 TC10_4096bits_Good
        {
            get
            {
                return this.m_tC10_4096bits_Good;
            }
            internal set
            {
                this.m_tC10_4096bits_Good = value;
            }
        }
        public System.UInt32 TC10_4096bits_Bad
        {
            get
            {
                return this.m_tC10_4096bits_Bad;
            }
            internal set
            {
                this.m_tC10_4096bits_Bad = value;
            }
        }
        public System.UInt32 TC13_5120bits_Good
        {
            get
            {
                return this.m_tC13_5120bits_Good;
            }
            internal set
            {
                this.m_tC13_5120bits_Good = value;
            }
        }
        public System.UInt32 TC13_5120bits_Bad
        {
            get
            {
                return this.m_tC13_5120bits_Bad;
            }
            internal set
            {
                this.m_tC13_5120bits_Bad = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC3_128bitPackets
        {
            get
            {
                if (this.m_tC3_128bitPackets == null)
                {
                    this.m_tC3_128bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC3_128bitPackets;
            }
            internal set
            {
                this.m_tC3_128bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC3_256bitPackets
        {
            get
            {
                if (this.m_tC3_256bitPackets == null)
                {
                    this.m_tC3_256bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC3_256bitPackets;
            }
            internal set
            {
                this.m_tC3_256bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC3_512bitPackets
        {
            get
            {
                if (this.m_tC3_512bitPackets == null)
                {
                    this.m_tC3_512bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC3_512bitPackets;
            }
            internal set
            {
                this.m_tC3_512bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC3_1024bitPackets
        {
            get
            {
                if (this.m_tC3_1024bitPackets == null)
                {
                    this.m_tC3_1024bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC3_1024bitPackets;
            }
            internal set
            {
                this.m_tC3_1024bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC5_2048bitPackets
        {
            get
            {
                if (this.m_tC5_2048bitPackets == null)
                {
                    this.m_tC5_2048bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC5_2048bitPackets;
            }
            internal set
            {
                this.m_tC5_2048bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC8_3072bitPackets
        {
            get
            {
                if (this.m_tC8_3072bitPackets == null)
                {
                    this.m_tC8_3072bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC8_3072bitPackets;
            }
            internal set
            {
                this.m_tC8_3072bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC10_4096bitPackets
        {
            get
            {
                if (this.m_tC10_4096bitPackets == null)
                {
                    this.m_tC10_4096bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC10_4096bitPackets;
            }
            internal set
            {
                this.m_tC10_4096bitPackets = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> TC13_5120bitPackets
        {
            get
            {
                if (this.m_tC13_5120bitPackets == null)
                {
                    this.m_tC13_5120bitPackets = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
                }
                return this.m_tC13_5120bitPackets;
            }
            internal set
            {
                this.m_tC13_5120bitPackets = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC3_128bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC3_256bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC3_512bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC3_1024bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC5_2048bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC8_3072bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC10_4096bitPackets;
        private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_tC13_5120bitPackets;
        private System.UInt32 m_sequenceNumberQ;
        private System.UInt32 m_tC3_128bits_Good;
        private System.UInt32 m_tC3_256bits_Good;
        private System.UInt32 m_tC3_512bits_Good;
        private System.UInt32 m_tC3_1024bits_Good;
        private System.UInt32 m_tC3_1024bits_Bad;
        private System.UInt32 m_tC5_2048bits_Good;
        private System.UInt32 m_tC5_2048bits_Bad;
        private System.UInt32 m_tC8_3072bits_Good;
        private System.UInt32 m_tC8_3072bits_Bad;
        private System.UInt32 m_tC10_4096bits_Good;
        private System.UInt32 m_tC10_4096bits_Bad;
        private System.UInt32 m_tC13_5120bits_Good;
        private System.UInt32 m_tC13_5120bits_Bad;
    }

}
