using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRAB_InformationMBMSPtp
    {
        private ReadOnlyCollection<byte>  m__OctetStringArray_mbms_ServiceIdentity; 
     
        // Constructors
        public IeRAB_InformationMBMSPtp()
        {
        }
        
        
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_Identity rb_Identity { get; internal set; }
        public ReadOnlyCollection<byte> _OctetStringArray_mbms_ServiceIdentity 
        {
            get
            {
                if (m__OctetStringArray_mbms_ServiceIdentity == null)
                {
                    m__OctetStringArray_mbms_ServiceIdentity = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__OctetStringArray_mbms_ServiceIdentity;
            } 
            internal set{
                m__OctetStringArray_mbms_ServiceIdentity=value;
            } 
        }
        public IeMBMS_SessionIdentity Optionalmbms_SessionIdentity { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            IeRB_Identity rb_Identity = new IeRB_Identity();
            rb_Identity.Decode(frame, cursor, context);
            this.rb_Identity = rb_Identity;
            List<byte> _OctetStringArray_mbms_ServiceIdentity = new List<byte>(3);
            for (int idx = 0; idx < 3 ; idx++)
            {
                _OctetStringArray_mbms_ServiceIdentity.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this._OctetStringArray_mbms_ServiceIdentity = new ReadOnlyCollection<byte>(_OctetStringArray_mbms_ServiceIdentity);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBMS_SessionIdentity Optionalmbms_SessionIdentity = new IeMBMS_SessionIdentity();
                Optionalmbms_SessionIdentity.Decode(frame, cursor, context);
                this.Optionalmbms_SessionIdentity = Optionalmbms_SessionIdentity;
            }
        }
    }
}
