using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedEUTRACellInfo
    {
        public IePLMN_Identity plmn_Identity
        {get; internal set;}

        ReadOnlyCollection<byte> m__BitStringArray_trackingAreaCode;

        public ReadOnlyCollection<byte> _BitStringArray_trackingAreaCode
        {
            get {
if (m__BitStringArray_trackingAreaCode == null)
                {
                m__BitStringArray_trackingAreaCode =  new ReadOnlyCollection<byte>(new List<byte>()); 
                }
                return m__BitStringArray_trackingAreaCode;
               }
            internal set { m__BitStringArray_trackingAreaCode = value; }
        }

        ReadOnlyCollection<byte> m__BitStringArray_eutraCellIdentity;

        public ReadOnlyCollection<byte> _BitStringArray_eutraCellIdentity
        {
            get {
if (m__BitStringArray_eutraCellIdentity == null)
                {
                m__BitStringArray_eutraCellIdentity =  new ReadOnlyCollection<byte>(new List<byte>()); 
                }
                return m__BitStringArray_eutraCellIdentity;
               }
            internal set { m__BitStringArray_eutraCellIdentity = value; }
        }

        
        public IeEARFCN earfcn
        {get; internal set;}

        
        public IeEUTRA_PhysicalCellIdentity physicalCellIdentity
        {get; internal set;}

        /// <summary>
        /// Decodes the IeLoggedEUTRACellInfo object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePLMN_Identity plmn_Identity = new IePLMN_Identity();
            plmn_Identity.Decode(frame, cursor, context);
            this.plmn_Identity = plmn_Identity;


            List<byte> _BitStringArray_trackingAreaCode = new List<byte>(16);
            for(int i = 0; i < 16; i++)
            {
                _BitStringArray_trackingAreaCode.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_trackingAreaCode = new ReadOnlyCollection<byte>(_BitStringArray_trackingAreaCode);
            

            List<byte> _BitStringArray_eutraCellIdentity = new List<byte>(28);
            for(int i = 0; i < 28; i++)
            {
                _BitStringArray_eutraCellIdentity.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_eutraCellIdentity = new ReadOnlyCollection<byte>(_BitStringArray_eutraCellIdentity);
            

            IeEARFCN earfcn = new IeEARFCN();
            earfcn.Decode(frame, cursor, context);
            this.earfcn = earfcn;

            IeEUTRA_PhysicalCellIdentity physicalCellIdentity = new IeEUTRA_PhysicalCellIdentity();
            physicalCellIdentity.Decode(frame, cursor, context);
            this.physicalCellIdentity = physicalCellIdentity;


        }
        
    }
}
