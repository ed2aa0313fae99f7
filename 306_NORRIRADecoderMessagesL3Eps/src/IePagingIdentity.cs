using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 9.9.3.25	Paging identity
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IePagingIdentity
    {

        /// <summary>
        /// 9.9.3.25.1	Paging identity 1
        /// </summary>
        private PagingIdentityValue pagingIdentityValue;
        public PagingIdentityValue PagingIdentityValue
        {
            get { return pagingIdentityValue; }
            internal set { pagingIdentityValue = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            cursor.Move(7);
            int pagingIdentityValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.PagingIdentityValue = (PagingIdentityValue)pagingIdentityValue;

        }
    }
}
