/*
 * Decodes eight one-width flags, one per location coordinate shape, followed by an optional
 * extension block. Decode reads the flags in a fixed order, stores each as a byte, and advances
 * the shared cursor after each read. Changing that order would misread every later flag. The first
 * flag, ellipsis, decides whether a TagExtension is decoded after the flags. All properties have
 * internal setters, so only code in this assembly fills them, normally through Decode.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public partial class IeLocationCoordinateTypes
    {
    
        /// <summary>
        /// A value of 1 means an extension block follows the eight flags. This flag is read before
        /// the others.
        /// </summary>
        private byte m__ellipsis;
        private byte m__ellipsoidPoint;
        private byte m__ellipsoidPointWithUncertaintyCircle;
        private byte m__ellipsoidPointWithUncertaintyEllipse;
        private byte m__polygon;
        private byte m__ellipsoidPointWithAltitude;
        private byte m__ellipsoidPointWithAltitudeAndUncertaintyEllipsoid;
        private byte m__ellipsoidArc;
        
        /// <summary>
        /// Null unless a Decode call found ellipsis equal to 1.
        /// </summary>
        private TagExtension m__OptionalExtension;
        
    
        public byte ellipsis
        {
            get
            {
                return this.m__ellipsis;
            }
    
            internal set
            {
                this.m__ellipsis = value;
            }
        }
    
    
        public byte ellipsoidPoint
        {
            get
            {
                return this.m__ellipsoidPoint;
            }
    
            internal set
            {
                this.m__ellipsoidPoint = value;
            }
        }
    
    
        public byte ellipsoidPointWithUncertaintyCircle
        {
            get
            {
                return this.m__ellipsoidPointWithUncertaintyCircle;
            }
            internal set
            {
                this.m__ellipsoidPointWithUncertaintyCircle = value;
            }
        }
    
    
        public byte ellipsoidPointWithUncertaintyEllipse
        {
            get
            {
                return this.m__ellipsoidPointWithUncertaintyEllipse;
            }
            internal set
            {
                this.m__ellipsoidPointWithUncertaintyEllipse = value;
            }
        }
    
    
        public byte polygon
        {
            get
            {
                return this.m__polygon;
            }
            
            internal set
            {
                this.m__polygon = value;
            }
        }
    
    
        public byte ellipsoidPointWithAltitude
        {
            get
            {
                return this.m__ellipsoidPointWithAltitude;
            }
    
            internal set
            {
                this.m__ellipsoidPointWithAltitude = value;
            }
        }
        
        
        public byte ellipsoidPointWithAltitudeAndUncertaintyEllipsoid
        {
            get
            {
                return this.m__ellipsoidPointWithAltitudeAndUncertaintyEllipsoid;
            }
    
            internal set
            {
                this.m__ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = value;
            }
        }
    
    
        public byte ellipsoidArc
        {
            get
            {
                return this.m__ellipsoidArc;
            }
    
            internal set
            {
                this.m__ellipsoidArc = value;
            }
        }
        
        
        /// <summary>
        /// Exposes the extension decoded after the flags. It can be null, so check it before use.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this.m__OptionalExtension;
            }
            
            internal set
            {
                this.m__OptionalExtension = value;
            }
        }
        
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each read takes a width of one and is cast to byte. The eight reads must keep this
            // order because each starts where the previous one ended.
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ellipsoidPoint = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ellipsoidPointWithUncertaintyCircle = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ellipsoidPointWithUncertaintyEllipse = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.polygon = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ellipsoidPointWithAltitude = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // ellipsoidArc is the last flag, and the extension, if present, begins immediately
            // after it.
            this.ellipsoidArc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    
    
            // Only the exact value 1 triggers the extension. For example, with ellipsis 0, Decode
            // ends right after ellipsoidArc and leaves the cursor just past the eight flags for
            // the next reader.
            if (this.ellipsis == 0x1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                // A later Decode whose ellipsis is not 1 does not reset this property. On a reused
                // instance an earlier extension remains, while on a fresh instance it stays null.
                this.OptionalExtension = OptionalExtension;
            }
        }
    
    
    }
}
