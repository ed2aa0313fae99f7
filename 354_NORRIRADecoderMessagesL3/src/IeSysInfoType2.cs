using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType2
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeURA_IdentityList ura_IdentityList {get; internal set; }
		public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set; }

        // Method for decoding 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,1 );
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // Decode - primitive
                // IeURA_IdentityList
                var ura_IdentityList = new IeURA_IdentityList();
                ura_IdentityList.Decode(frame, cursor, context);
                this.ura_IdentityList = ura_IdentityList;

            // Optional
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                // TagnonCriticalExtensions
                var nonCriticalExtensions = new TagnonCriticalExtensions();
                nonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = nonCriticalExtensions;

            }

        }
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{
			// Method for decoding 
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
    }
}
