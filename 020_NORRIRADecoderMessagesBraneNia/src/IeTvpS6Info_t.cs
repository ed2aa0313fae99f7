#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// S6 Info from TVP
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpS6Info_t
    {
        /// <value>GENERIC</value>
        public byte length { get; internal set; }

        private MobileCountryCode m_galsaren;

        /// <value>TP_Norrira_SE_L3_S6_Info</value>
        public IeLocationAreaIdentification Lai { get; internal set; }

        /// <value>TP_Norrira_SE_L3_S6_Info</value>
        public IeNasCellIdentity cellIdentity { get; internal set; }

        /// <summary>
        /// Decodes a IeTvpS6Info_t message from a binary log. This method is called
        /// by the framework when a message is decoded from a file or database or
        /// data is fetched from a phone.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian((frame.Data), cursor);

            if (this.length != 7)
            {
                context.AddRangeFaultWarning(Properties.Resources.Message_FaultInSubFieldMessage, this.length, "1 to 7", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            var lai = new IeLocationAreaIdentification();
            lai.Decode(frame, cursor, context);
            this.Lai = lai;

            var ci = new IeNasCellIdentity();
            ci.Decode(frame, cursor, context);
            this.cellIdentity = ci;
        }

        /// <value>This is the IeS6Info_t cMobileCountryCode property used internally to get the property from a internal</value>
        public MobileCountryCode MobileCountryCode
        {
            get
            {
                if (this.m_galsaren == null && this.Lai != null && this.Lai.plmn != null)
                {
                    this.m_galsaren = this.Lai.plmn.ExtractalvoZoCountryCode();
                }

                return this.m_galsaren;
            }
        }

        private MobileNetworkCode m_mnc;

        /// <value>This is the IeS6Info_t MobileNetworkCode property used internally to get the property from a internal</value>
        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                if (this.m_mnc == null)
                {
                    this.m_mnc = this.Lai.plmn.ExtractalvoZoNetworkCode();
                }

                return this.m_mnc;
            }
        }

        private LocationAreaCode m_lac;

        /// <value>This is the IeS6Info_t LocationAreaCode property used internally to get the property from a internal</value>
        public LocationAreaCode LocationAreaCode
        {
            get
            {
                if (this.m_lac == null)
                {
                    if (this.MobileCountryCode.IsValid || this.MobileNetworkCode.IsValid || Lai.Lac != Convert.ToUInt32("FFFF", 16))
                    {
                        this.m_lac = new LocationAreaCode((int)Lai.Lac);
                    }
                    else
                    {
                        this.m_lac = LocationAreaCode.InvalidValue;
                    }
                }

                return this.m_lac;
            }
        }

        private GsmCellIdentity m_ci;

        /// <value>This is the IeS6Info_t CellIdentity property used internally to get the property from a internal</value>
        public GsmCellIdentity GsmCellIdentity
        {
            get
            {
                if (this.m_ci == null)
                {
                    if (this.MobileCountryCode.IsValid || this.MobileNetworkCode.IsValid || this.cellIdentity.value != Convert.ToUInt32("FFFF", 16))
                    {
                        this.m_ci = new GsmCellIdentity((int)cellIdentity.value);
                    }
                    else
                    {
                        this.m_ci = GsmCellIdentity.InvalidValue;
                    }
                }

                return this.m_ci;
            }
        }
    }
}
