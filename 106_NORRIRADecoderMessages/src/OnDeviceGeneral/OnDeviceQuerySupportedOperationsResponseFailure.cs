using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using IR=NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    #region OnDeviceQuerySupportedOperationsResponseFailure Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34819 
    /// </summary>
    [DisplayName("Query Supported Operations Response Failure")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_QuerySupportedOperationsResponseFailure)]
    [ParentMessage(0, 3, typeof(GeneralOnDeviceMessage))]
    [MessagePath(@"Mode Reports;OnDevice;General")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQuerySupportedOperationsResponseFailure : GeneralOnDeviceMessage
    {
        #region Message Structure
        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_operationIdArray;
        private ushort m_numberOfOperations;
        #endregion

        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySupportedOperationsResponseFailure));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceQuerySupportedOperationsResponseFailure(identity, data);
        }

        protected OnDeviceQuerySupportedOperationsResponseFailure(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// NumberOfOperations
        /// Source field name: NumberOfOperations
        /// </summary>
        public ushort NumberOfOperations
        {
            get { return m_numberOfOperations; }
            internal set { m_numberOfOperations = value; }
        }


        /// <summary>
        /// OperationIdArray
        /// Source field name: OperationIdArray
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> OperationIdArray
        {
            get
            {
                if (m_operationIdArray == null)
                {
                    m_operationIdArray = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(
                        new System.Collections.Generic.List<ushort>());
                }
                return m_operationIdArray;
            }
            internal set { m_operationIdArray = value; }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            NumberOfOperations = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<UInt16> tmpOperationIdArray = new System.Collections.Generic.List<UInt16>();
            while (cursor.BitsLeft > 0)
            {
                UInt16 OperationIdArray_iEntered = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                tmpOperationIdArray.Add(OperationIdArray_iEntered);
            }
            OperationIdArray = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(tmpOperationIdArray);
        }
        #endregion
    }
    #endregion
}
