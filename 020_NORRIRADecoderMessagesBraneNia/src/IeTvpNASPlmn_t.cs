using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpNASPlmn_t 
    {
        #region IeiLength 8 L
        /// <summary>
        /// See [S3].
        /// </summary>
        private byte _IeiLength;
        
        public byte IeiLength
        {
            get { return _IeiLength; }
            internal set { _IeiLength = value; }
        }
        #endregion

        #region plmn
        private IePlmnIdentity _plmn;
        
        public IePlmnIdentity plmn
        {
            get { return _plmn; }
            internal set { _plmn = value; }
        }
        #endregion

        #region 
        private IeTvpWcdmaCellIdentity _OptionalCellId = default(IeTvpWcdmaCellIdentity);
        
        public IeTvpWcdmaCellIdentity OptionalCellId
        {
            get { return _OptionalCellId; }
            internal set { _OptionalCellId = value; }
        }
        #endregion


        /// <summary>
        /// Decodes IeTvpNASPlmn_t
        /// </summary>
        /// <remarks>
        /// <para>Decoding 'IeTvpNASPlmn_t'/> 
        /// from diagnostics: '<cref>IeiLength</cref>'
        /// </para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 3 || IeiLength > 7)
            {
                context.AddRangeFaultWarning("Wrong IEI length: ", IeiLength, " found. Changing back cursor position to ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            plmn = new IePlmnIdentity();
            plmn.Decode(frame, cursor, context);

            if (IeiLength > 3)
            {
                IeTvpWcdmaCellIdentity OptionalCellIdAux = new IeTvpWcdmaCellIdentity();
                OptionalCellIdAux.Decode(frame, cursor, context);
                OptionalCellId = OptionalCellIdAux;
            }
        }
    }
}
