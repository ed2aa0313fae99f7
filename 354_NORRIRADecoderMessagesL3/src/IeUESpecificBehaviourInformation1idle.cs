using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUESpecificBehaviourInformation1idle
    {
        #region properties
        private ReadOnlyCollection< byte > m_BitStringArray_UESpecificBehaviourInformation1idle;

        public ReadOnlyCollection< byte > _BitStringArray_UESpecificBehaviourInformation1idle 
        {
            get
            {
                if (m_BitStringArray_UESpecificBehaviourInformation1idle == null)
                {
                    m_BitStringArray_UESpecificBehaviourInformation1idle = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_BitStringArray_UESpecificBehaviourInformation1idle;
            }
            internal set
            {
                m_BitStringArray_UESpecificBehaviourInformation1idle = value;
            }
        }             
        #endregion properties

        #region functions
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> ltlBitStringArray_UESpecificBehaviourInformation1idle = new List<byte>(4);
            for (int i=0;i<ltlBitStringArray_UESpecificBehaviourInformation1idle.Capacity;i++)
            {
                byte lcBitString = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                ltlBitStringArray_UESpecificBehaviourInformation1idle.Add(lcBitString);
            }
            this._BitStringArray_UESpecificBehaviourInformation1idle = new ReadOnlyCollection<byte>(ltlBitStringArray_UESpecificBehaviourInformation1idle);

        } 
        #endregion Decode
        #endregion functions
    } //UESpecificBehaviourInformation1idle
}
