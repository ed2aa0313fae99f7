using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.IdentityRepository;

using IeAsciiString_NullTerminated = NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated;


namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Holds an object of the <see cref="NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanData"/> message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("DRT WiMAX Pilot Scan Data")]
    [MessageIdentification.ParentMessage(513, typeof(global::NORRIRA.Decoder.Messages.Drt.DrtMessage))]
    [MessageIdentification.MessagePath("Mode Reports;DRT;WIMAX")]
    [MessageIdentification.Message(MessageIdentity.DrtWimaxPreambleScanData)]
    public class DrtWimaxPreambleScanData : global::NORRIRA.Decoder.Messages.Drt.DrtMessage
    {
        
        #region Message identification members
        
        /// <summary>
        /// Checks, whether or not a message should be created for the given data.
        /// </summary>
        /// <param name="manager">Reference to the <see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> object found during probing.</param>
        /// <param name="cursor">Reference to the more specific <see cref="NORRIRA.DataModel.Cursor"/> object created during probing.</param>
        /// <param name="data">More specific <see cref="NORRIRA.DataModel.Frame"/> instance.</param>
        /// <param name="context">Reference to the <see cref="NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext"/> used during probing.</param>
        /// <returns>Returns the created <see cref="NORRIRA.DataModel.Message"/> object.</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWimaxPreambleScanData));
        }
        
        /// <summary>
        /// Creates a <see cref="DrtWimaxPreambleScanData"/> from the given data.
        /// </summary>
        /// <param name="identity">Message.identity of the new message</param>
        /// <param name="data">Provides the data context to the new message</param>
        /// <returns>The new message.</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new DrtWimaxPreambleScanData(identity, data);
        }
        
        /// <summary>
        /// Constructs a <see cref="DrtWimaxPreambleScanData"/> object.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">Provides the data context.</param>
        protected DrtWimaxPreambleScanData(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        
        #region Member variables
        
        private ReadOnlyCollection<IeWimaxMeasurementDataRec> m_wimaxMeasurementDataRec;
        private ushort m_numberOfWimaxMeasurementDataRec;
        #endregion
        
        #region Public properties
        
        /// <summary>
        /// Gets number of wimaxMeasurementDataRec
        /// </summary>
        [DisplayName("Number of wimaxMeasurementDataRec")]
        public ushort numberOfWimaxMeasurementDataRec
        {
            get
            {
                return this.m_numberOfWimaxMeasurementDataRec;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_numberOfWimaxMeasurementDataRec = value;
            }
        }
        
        /// <summary>
        /// Gets Collection of the wimaxMeasurementDataRec
        /// </summary>
        [DisplayName("Collection of the wimaxMeasurementDataRec")]
        [MaintenanceLog(new string[] { "NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec" })]
        public ReadOnlyCollection<IeWimaxMeasurementDataRec> WimaxMeasurementDataRec
        {
            get
            {
                if (m_wimaxMeasurementDataRec == null)
                {
                    m_wimaxMeasurementDataRec = new ReadOnlyCollection<IeWimaxMeasurementDataRec>(new List<IeWimaxMeasurementDataRec>());
                }
                return this.m_wimaxMeasurementDataRec;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_wimaxMeasurementDataRec = value;
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); // required to call when implementing message decoding

            this.numberOfWimaxMeasurementDataRec = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if (this.numberOfWimaxMeasurementDataRec > 65536)
            {
                capacity = 65536;
            }
            else
            {
                capacity = numberOfWimaxMeasurementDataRec;
            }
            List<IeWimaxMeasurementDataRec> wimaxMeasurementDataRec = new List<IeWimaxMeasurementDataRec>(capacity);

            for (int i = 0; i < 65536 && i < numberOfWimaxMeasurementDataRec; i++)
            {
                IeWimaxMeasurementDataRec wimaxMeasurementDataRec_ele = new IeWimaxMeasurementDataRec();
                wimaxMeasurementDataRec_ele.Decode(frame, cursor, context);
                wimaxMeasurementDataRec.Add(wimaxMeasurementDataRec_ele);
            }
            this.WimaxMeasurementDataRec = new ReadOnlyCollection<IeWimaxMeasurementDataRec>(wimaxMeasurementDataRec);
        }
        #endregion
    }
}
