using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IePdcchTpcConfigurationForPusch
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePdcchTpcConfigurationForPusch
    {
        private ConfigurationBit puschTpcCfgPresent;
        private IePdcchTpcConfigurationForPusch.TagConfiguration optionalConfiguration;

        /// <summary>
        /// Gets PuschTpcCfgPresent
        /// </summary>
        public ConfigurationBit PuschTpcCfgPresent
        {
            get { return this.puschTpcCfgPresent; }

            internal set { this.puschTpcCfgPresent = value; }
        }

        /// <summary>
        /// Gets OptionalConfiguration
        /// </summary>
        public IePdcchTpcConfigurationForPusch.TagConfiguration OptionalConfiguration
        {
            get { return this.optionalConfiguration; }

            internal set { this.optionalConfiguration = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
        /// <param name="context">DecoderContext for decoding Message element.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int configuration_bit;

            configuration_bit = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.puschTpcCfgPresent = (ConfigurationBit)configuration_bit;

            if (this.puschTpcCfgPresent == ConfigurationBit.ConfigurationPresent)
            {
                IePdcchTpcConfigurationForPusch.TagConfiguration local_optional_configuration = new IePdcchTpcConfigurationForPusch.TagConfiguration();
                local_optional_configuration.Decode(frame, cursor, context);
                this.OptionalConfiguration = local_optional_configuration;
            }
            else
            {
                cursor.Move(23);
            }
        }

        /// <summary>
        /// Represents an TagConfiguration
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagConfiguration
        {
            private EnabledBit tpcPusch;
            private IePdcchTpcConfigurationForPusch.TagConfiguration.TagEnabled optionalEnabled;

            /// <summary>
            /// Gets TpcPusch
            /// </summary>
            public EnabledBit TpcPusch
            {
                get { return this.tpcPusch; }

                internal set { this.tpcPusch = value; }
            }

            /// <summary>
            /// Gets OptionalEnabled
            /// </summary>
            public IePdcchTpcConfigurationForPusch.TagConfiguration.TagEnabled OptionalEnabled
            {
                get { return this.optionalEnabled; }

                internal set { this.optionalEnabled = value; }
            }

            /// <summary>
            /// Decodes the specified frame.
            /// </summary>
            /// <param name="frame">The data frame.</param>
            /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
            /// <param name="context">DecoderContext for decoding Message element.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int enabled_bit;

                enabled_bit = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.tpcPusch = (EnabledBit)enabled_bit;

                if (this.TpcPusch == EnabledBit.Enabled)
                {
                    IePdcchTpcConfigurationForPusch.TagConfiguration.TagEnabled local_optional_enabled = new IePdcchTpcConfigurationForPusch.TagConfiguration.TagEnabled();
                    local_optional_enabled.Decode(frame, cursor, context);
                    this.OptionalEnabled = local_optional_enabled;
                }
                else
                {
                    cursor.Move(22);
                }
            }

            /// <summary>
            /// Represents an TagEnabled
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagEnabled
            {
                private ushort tpcRnti;
                private byte dciFormat;
                private byte tpcIndex;

                /// <summary>
                /// Gets TpcRnti
                /// </summary>
                public ushort TpcRnti
                {
                    get { return this.tpcRnti; }

                    internal set { this.tpcRnti = value; }
                }

                /// <summary>
                /// Gets DciFormat
                /// </summary>
                public byte DciFormat
                {
                    get { return this.dciFormat; }

                    internal set { this.dciFormat = value; }
                }

                /// <summary>
                /// Gets TpcIndex
                /// </summary>
                public byte TpcIndex
                {
                    get { return this.tpcIndex; }

                    internal set { this.tpcIndex = value; }
                }

                /// <summary>
                /// Decodes the specified frame.
                /// </summary>
                /// <param name="frame">The data frame.</param>
                /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
                /// <param name="context">DecoderContext for decoding Message element.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.TpcRnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    this.DciFormat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.TpcIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
        }
    }
}
