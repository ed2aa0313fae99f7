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
    /// Holds an object of the <see cref="NORRIRA.Decoder.Messages.Drt.DrtUcdDataListVersion2"/> message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("DRT UCD Data List v2")]
    [MessageIdentification.ParentMessage(523, typeof(global::NORRIRA.Decoder.Messages.Drt.DrtMessage))]
    [MessageIdentification.MessagePath("Mode Reports;DRT;WIMAX")]
    [MessageIdentification.Message(MessageIdentity.DrtUcdDataListVersion2)]
    public class DrtUcdDataListVersion2 : global::NORRIRA.Decoder.Messages.Drt.DrtMessage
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
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtUcdDataListVersion2));
        }
        
        /// <summary>
        /// Creates a <see cref="DrtUcdDataListVersion2"/> from the given data.
        /// </summary>
        /// <param name="identity">Message.identity of the new message</param>
        /// <param name="data">Provides the data context to the new message</param>
        /// <returns>The new message.</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new DrtUcdDataListVersion2(identity, data);
        }
        
        /// <summary>
        /// Constructs a <see cref="DrtUcdDataListVersion2"/> object.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">Provides the data context.</param>
        protected DrtUcdDataListVersion2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
        }
        #endregion
        
        #region Member variables
        
        private ReadOnlyCollection<IeUcdData> m_ucdDataList;
        private ushort m_taskId;
        private ushort m_numberOfUcdData;
        #endregion
        
        #region Public properties
        
        /// <summary>
        /// Gets TASK ID
        /// </summary>
        [DisplayName("TASK ID")]
        public ushort TaskId
        {
            get
            {
                return this.m_taskId;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_taskId = value;
            }
        }
        
        /// <summary>
        /// Gets Number of UCD message
        /// </summary>
        [DisplayName("Number of UCD message")]
        public ushort numberOfUcdData
        {
            get
            {
                return this.m_numberOfUcdData;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_numberOfUcdData = value;
            }
        }
        
        /// <summary>
        /// Gets Collection of UCD messages.
        /// </summary>
        [DisplayName("Collection of UCD messages")]
        [MaintenanceLog(new string[] { "NORRIRA.Decoder.Messages.Drt.IeUcdData" })]
        public ReadOnlyCollection<IeUcdData> UcdDataList
        {
            get
            {
                if (m_ucdDataList == null)
                {
                    m_ucdDataList = new ReadOnlyCollection<IeUcdData>(new List<IeUcdData>());
                }
                return m_ucdDataList;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                m_ucdDataList = value;
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); // required to call when implementing message decoding

            this.TaskId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfUcdData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity;
            if (this.numberOfUcdData > 65536)
            {
                capacity = 65536;
            }
            else
            {
                capacity = numberOfUcdData;
            }
            List<IeUcdData> ucdDataList = new List<IeUcdData>(capacity);

            for (int i = 0; i < 65536 && i < numberOfUcdData; i++)
            {
                IeUcdData ucdData = new IeUcdData();
                ucdData.Decode(frame, cursor, context);
                ucdDataList.Add(ucdData);
            }
            this.UcdDataList = new ReadOnlyCollection<IeUcdData>(ucdDataList);
        }
        #endregion
    }
}
