using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePagingPermissionWithAccessControlList
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForOperator1
        {
            get;
            internal set;
        }

        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForOperator2
        {
            get;
            internal set;
        }

        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForOperator3
        {
            get;
            internal set;
        }

        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForOperator4
        {
            get;
            internal set;
        }

        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForOperator5
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePagingPermissionWithAccessControlParameters localOptionalpagingPermissionWithAccessControlParametersForOperator1 = new IePagingPermissionWithAccessControlParameters();
                localOptionalpagingPermissionWithAccessControlParametersForOperator1.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForOperator1 = localOptionalpagingPermissionWithAccessControlParametersForOperator1;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IePagingPermissionWithAccessControlParameters localOptionalpagingPermissionWithAccessControlParametersForOperator2 = new IePagingPermissionWithAccessControlParameters();
                localOptionalpagingPermissionWithAccessControlParametersForOperator2.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForOperator2 = localOptionalpagingPermissionWithAccessControlParametersForOperator2;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IePagingPermissionWithAccessControlParameters localOptionalpagingPermissionWithAccessControlParametersForOperator3 = new IePagingPermissionWithAccessControlParameters();
                localOptionalpagingPermissionWithAccessControlParametersForOperator3.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForOperator3 = localOptionalpagingPermissionWithAccessControlParametersForOperator3;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IePagingPermissionWithAccessControlParameters localOptionalpagingPermissionWithAccessControlParametersForOperator4 = new IePagingPermissionWithAccessControlParameters();
                localOptionalpagingPermissionWithAccessControlParametersForOperator4.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForOperator4 = localOptionalpagingPermissionWithAccessControlParametersForOperator4;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IePagingPermissionWithAccessControlParameters localOptionalpagingPermissionWithAccessControlParametersForOperator5 = new IePagingPermissionWithAccessControlParameters();
                localOptionalpagingPermissionWithAccessControlParametersForOperator5.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForOperator5 = localOptionalpagingPermissionWithAccessControlParametersForOperator5;
            }
        }
    }
}
