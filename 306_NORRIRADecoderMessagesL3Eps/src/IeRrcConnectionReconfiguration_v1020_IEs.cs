using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReconfiguration_v1020_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        
        IeSCellToReleaseList_r10 _OptionalsCellToReleaseList_r10;
        public IeSCellToReleaseList_r10 OptionalsCellToReleaseList_r10
        {
            get { return _OptionalsCellToReleaseList_r10; }
            internal set { _OptionalsCellToReleaseList_r10 = value; }
        }
        
        IeSCellToAddModList_r10 _OptionalsCellToAddModList_r10;
        public IeSCellToAddModList_r10 OptionalsCellToAddModList_r10
        {
            get { return _OptionalsCellToAddModList_r10; }
            internal set { _OptionalsCellToAddModList_r10 = value; }
        }
        
        IeRRCConnectionReconfiguration_v1130_IEs _OptionalnonCriticalExtension;
        public IeRRCConnectionReconfiguration_v1130_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSCellToReleaseList_r10 optionalsCellToReleaseList_r10 = new IeSCellToReleaseList_r10();
                optionalsCellToReleaseList_r10.Decode(frame, cursor, context);
                OptionalsCellToReleaseList_r10 = optionalsCellToReleaseList_r10;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeSCellToAddModList_r10 optionalsCellToAddModList_r10 = new IeSCellToAddModList_r10();
                optionalsCellToAddModList_r10.Decode(frame, cursor, context);
                OptionalsCellToAddModList_r10 = optionalsCellToAddModList_r10;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRRCConnectionReconfiguration_v1130_IEs optionalnonCriticalExtension = new IeRRCConnectionReconfiguration_v1130_IEs();
                optionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = optionalnonCriticalExtension;
            }
        }
    }
}
