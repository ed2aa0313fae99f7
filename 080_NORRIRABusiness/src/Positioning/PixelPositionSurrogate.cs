/*
 * Carries a PixelPosition through data-contract serialization as three plain X, Y and Z doubles.
 * The constructor replaces each NaN coordinate with a fixed sentinel value. RealObject reverses
 * this on the way back, rebuilding a three-, two- or zero-dimensional position depending on which
 * coordinates differ from the sentinel.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// The PixelPositionSurrogate is a simple class that is used to serialize and deserialize instances of the
    /// PixelPosition class.
    /// </summary>
    [DataContract(Name = "PixelPosition", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class PixelPositionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Sentinel stored in place of NaN. A != test against a constant can detect it, whereas NaN
        /// compares unequal to every value, itself included.
        /// </summary>
        private const double insaneOutOfRange = -1.7976931348623157E+308;
        [DataMember(Name = "X", Order = 0)]
        internal double xcoord;
        [DataMember(Name = "Y", Order = 1)]
        internal double ycoord;
        [DataMember(Name = "Z", Order = 2)]
        internal double zcoord;

        public object RealObject
        {
            get
            {
                // Three dimensions are tested first because any surrogate passing that test would
                // also pass the two-dimensional one.
                if (ThreeValidDimensions())
                {
                    return new PixelPosition(xcoord, ycoord, zcoord);
                }
                if (TwoValidDimensions())
                {
                    return new PixelPosition(xcoord, ycoord);
                }
                // With X or Y missing, the result is the parameterless invalid position, whatever
                // Z holds.
                return new PixelPosition();
            }
        }

        internal PixelPositionSurrogate(PixelPosition position) 
        {
            xcoord = UpdateCoordinateAndCompensateForInvalid(position.X);
            ycoord = UpdateCoordinateAndCompensateForInvalid(position.Y);
            zcoord = UpdateCoordinateAndCompensateForInvalid(position.Z);
        }

        private static double UpdateCoordinateAndCompensateForInvalid(double p)
        {
            if (!double.IsNaN(p))
            {
                return p;
            }
            else
            {
                return insaneOutOfRange;
            }
        }

        private bool TwoValidDimensions()
        {
            if ((xcoord != insaneOutOfRange) && (ycoord != insaneOutOfRange))
            {
                return true;
            }
            return false;
        }

        private bool ThreeValidDimensions()
        {
            if ((xcoord != insaneOutOfRange) && (ycoord != insaneOutOfRange) && (zcoord != insaneOutOfRange))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps data members the contract does not declare, so they survive a deserialize and
        /// serialize round trip.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject m_extensionData;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return m_extensionData;
            }
            set
            {
                m_extensionData = value;
            }
        }
    }
}
