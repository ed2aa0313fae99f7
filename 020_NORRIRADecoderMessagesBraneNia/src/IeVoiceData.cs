namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Voice Data as defined in the MSL specification.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeVoiceData
    {
        /// <summary>
        /// Private member back field for the Data property.
        /// </summary>
        private ReadOnlyCollection<short> m_data;

        /// <summary>
        /// Private member back field for the OptionalExtension property.
        /// </summary>
        private IeVoiceDataExtension m_optionalExtension;

        /// <summary>
        /// Gets or sets the VoiceDataExtension.
        /// </summary>
        public IeVoiceDataExtension OptionalExtension
        {
            get
            {
                return m_optionalExtension;
            }

            internal set
            {
                this.m_optionalExtension = value;
            }
        }

        /// <summary>
        /// Gets or sets the sequence of signed integers representing audio data.
        /// </summary>
        public ReadOnlyCollection<short> data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<short>(new List<short>());
                }

                return this.m_data;
            }

            internal set
            {
                this.m_data = value;
            }
        }

        /// <summary>
        /// This method decodes Voice Data from the cursor position in the data frame.
        /// </summary>
        /// <param name="frame">Data frame being decoded.</param>
        /// <param name="cursor">Cursor into the data element's payload data.</param>
        /// <param name="context">The current Decoder Context.</param>
        /// <param name="dataElementCount">The currently used data element count.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort dataElementCount)
        {
            bool voiceDataExtensionIncluded = dataElementCount % 16 == 2;

            int size = (cursor.BitsLeft / 16) - (voiceDataExtensionIncluded ? 2 : 0);
            var audioSampleElements = new List<short>();
            for (int i = 0; i < size; i++)
            {
                audioSampleElements.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }

            this.data = new ReadOnlyCollection<short>(audioSampleElements);

            if (!voiceDataExtensionIncluded)
            {
                return;
            }

            var extension = new IeVoiceDataExtension();
            ushort sequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ushort rx_checksum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var calculatedChecksum = (ushort)0;
            
            audioSampleElements.ForEach(delegate(short sample)
                                  {
                                      calculatedChecksum ^= (ushort)sample;
                                  });
            calculatedChecksum = (ushort)~calculatedChecksum;
            
            extension.Decode(sequenceNumber, rx_checksum, calculatedChecksum == rx_checksum);
            this.OptionalExtension = extension;
        }
    }
}
