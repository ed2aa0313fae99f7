namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes a GPS NMEA Data
    /// </summary>
    [ParentMessage(573, typeof(TvpMessage))]
    [Message(MessageIdentity.Tvp_GpsNMEAProbe)]
    [DisplayName("GPS NMEA Data")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TvpGpsNMEAProbe : TvpMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_nMEAString = null;
        private byte m_ie = default;
        private byte m_length = default;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGpsNMEAProbe));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpGpsNMEAProbe(identity, data);
        }
        
        protected TvpGpsNMEAProbe(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data ) : 
                 base(identity, data)
        {
        }

        public byte IE
        {
            get
            {
                return this.m_ie;
            }
            internal set
            {
                this.m_ie = value;
            }
        }

        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> NMEAString
        {
            get
            {
                if((m_nMEAString == null))
                {
                    m_nMEAString = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_nMEAString;
            }
            internal set
            {
                this.m_nMEAString = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
            base.DecodeMessage(frame, cursor, context);
            IE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IE > 0)
            {
                context.AddRangeFaultWarning(string.Format(CultureInfo.InvariantCulture,("Wrong IE value:" + 
                        (IE + ". (Should mostly be 0.)"))), IE, "Wrong IE value", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 10) 
                        || (Length > 100)))
            {
                context.AddRangeFaultWarning(string.Format(CultureInfo.InvariantCulture,("Wrong length value:" + 
                        (Length + ". (Should mostly be between 10 and 100.)"))), Length, "Wrong Length value", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            cursor.PushBitLimit(Length * 8);
            try
            {
                System.Collections.Generic.List<byte> _nMEAString = new System.Collections.Generic.List<byte>(100);
                for (int i = 0; (i < 100); i++)
                {
                    if ((cursor.BitsLeft > 7))
                    {
                        _nMEAString.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    else
                    {
                        break;
                    }
                }
                this.NMEAString = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_nMEAString);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
