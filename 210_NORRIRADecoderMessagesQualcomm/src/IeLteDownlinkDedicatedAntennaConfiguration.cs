using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IeLteDownlinkDedicatedAntennaConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteDownlinkDedicatedAntennaConfiguration
    {
        private uint codebookSubsetRestrictionLeastSignificantWord;
        private uint codebookSubsetRestrictionMostSignificantWord;
        private ConfigurationBit antennaDedicatedCfgPresent;
        private IeLteDownlinkDedicatedAntennaConfiguration.TagConfiguration optionalConfiguration;

        /// <summary>
        /// Gets CodebookSubsetRestrictionLeastSignificantWord
        /// </summary>
        public uint CodebookSubsetRestrictionLeastSignificantWord
        {
            get { return this.codebookSubsetRestrictionLeastSignificantWord; }

            internal set { this.codebookSubsetRestrictionLeastSignificantWord = value; }
        }

        /// <summary>
        /// Gets CodebookSubsetRestrictionMostSignificantWord
        /// </summary>
        public uint CodebookSubsetRestrictionMostSignificantWord
        {
            get { return this.codebookSubsetRestrictionMostSignificantWord; }

            internal set { this.codebookSubsetRestrictionMostSignificantWord = value; }
        }

        /// <summary>
        /// Gets AntennaDedicatedCfgPresent
        /// </summary>
        public ConfigurationBit AntennaDedicatedCfgPresent
        {
            get { return this.antennaDedicatedCfgPresent; }

            internal set { this.antennaDedicatedCfgPresent = value; }
        }

        /// <summary>
        /// Gets OptionalConfiguration
        /// </summary>
        public IeLteDownlinkDedicatedAntennaConfiguration.TagConfiguration OptionalConfiguration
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
            this.CodebookSubsetRestrictionLeastSignificantWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CodebookSubsetRestrictionMostSignificantWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            uint local_antenna_dedicated_configuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

            byte[] local_antenna_dedicated_configuration_bytes = new byte[1];
            Cursor local_antenna_dedicated_cursor = new ReverseCursor(8, true);
            local_antenna_dedicated_configuration_bytes[0] = (byte)(local_antenna_dedicated_configuration & 0xFF);
            int local_antenna_dedicated_configuration_present = (int)DataBitConverter.ToUInt32BigEndian(local_antenna_dedicated_configuration_bytes, local_antenna_dedicated_cursor, 1);
            this.antennaDedicatedCfgPresent = (ConfigurationBit)local_antenna_dedicated_configuration_present;

            if (this.AntennaDedicatedCfgPresent == ConfigurationBit.ConfigurationPresent)
            {
                DataFrame local_configuration_frame = new DataFrame(local_antenna_dedicated_configuration_bytes, local_antenna_dedicated_configuration_bytes.Length);
                IeLteDownlinkDedicatedAntennaConfiguration.TagConfiguration local_optional_configuration = new IeLteDownlinkDedicatedAntennaConfiguration.TagConfiguration();
                local_optional_configuration.Decode(local_configuration_frame, local_antenna_dedicated_cursor, context);

                this.OptionalConfiguration = local_optional_configuration;
            }
            else
            {
                local_antenna_dedicated_cursor.Move(7);
            }
        }

        /// <summary>
        /// Represents an TagConfiguration
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagConfiguration
        {
            private AntennaTransmissionMode transmissionMode;
            private EnabledBit txAntennaSelection;
            private System.Nullable<TxAntennaSelectionControl> optionalTxAntennaSelectionControl;

            /// <summary>
            /// Gets TransmissionMode
            /// </summary>
            public AntennaTransmissionMode TransmissionMode
            {
                get { return this.transmissionMode; }

                internal set { this.transmissionMode = value; }
            }

            /// <summary>
            /// Gets TxAntennaSelection
            /// </summary>
            public EnabledBit TxAntennaSelection
            {
                get { return this.txAntennaSelection; }

                internal set { this.txAntennaSelection = value; }
            }

            /// <summary>
            /// Gets OptionalTxAntennaSelectionControl
            /// </summary>
            public System.Nullable<TxAntennaSelectionControl> OptionalTxAntennaSelectionControl
            {
                get { return this.optionalTxAntennaSelectionControl; }

                internal set { this.optionalTxAntennaSelectionControl = value; }
            }

            /// <summary>
            /// Decodes the specified frame.
            /// </summary>
            /// <param name="frame">The data frame.</param>
            /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
            /// <param name="context">DecoderContext for decoding Message element.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int local_transmission_mode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.TransmissionMode = (AntennaTransmissionMode)local_transmission_mode;

                int local_tx_antenna_selection = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                this.TxAntennaSelection = (EnabledBit)local_tx_antenna_selection;

                if (this.TxAntennaSelection == EnabledBit.Enabled)
                {
                    local_tx_antenna_selection = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.OptionalTxAntennaSelectionControl = ((TxAntennaSelectionControl)local_tx_antenna_selection);
                }
                else
                {
                    cursor.Move(1);
                }

                cursor.Move(1);
            }
        }
    }
}
