using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePRACH_Config
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private ushort rootSequenceIndexValue;
		private IePRACH_ConfigInfo prach_ConfigInfo;

 
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return bitmapOfOptionalFlags; }
			internal set { bitmapOfOptionalFlags = value; }
		}

 
		public UInt16 rootSequenceIndex
		{
			get { return rootSequenceIndexValue; }
			internal set { rootSequenceIndexValue = value; }
		}

 
		public IePRACH_ConfigInfo Optionalprach_ConfigInfo
		{
			get { return prach_ConfigInfo; }
			internal set { prach_ConfigInfo = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            rootSequenceIndex = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePRACH_ConfigInfo prach_ConfigInfo = new IePRACH_ConfigInfo();
                prach_ConfigInfo.Decode(frame, cursor, context);
                Optionalprach_ConfigInfo = prach_ConfigInfo;
            }

        }


#region Enums

#endregion

#region Constants

#endregion

	}
}
