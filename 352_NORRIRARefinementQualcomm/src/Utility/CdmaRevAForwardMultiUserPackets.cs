/*
 * Keeps per-format counts of good and bad forward multi-user packets (eight good and five bad
 * counters), plus a sequence number and an Initialized flag. UpdatePackets loads every counter and
 * the sequence number from a Qualcomm1xEvdoRevAMultiuserForwardStatistics message and marks the
 * instance initialized. The copy constructor takes a snapshot of the counters. Substract
 * overwrites the counters of the instance it is called on with the field-by-field difference of
 * two snapshots. HasAnyTrafficData then tells whether any counter in a snapshot or difference is
 * non-zero.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    /// <summary>
    /// Refinement class to hold the number of good and bad forward multi-user packets
    /// per transmission format.
    /// </summary>

    internal class CdmaRevAForwardMultiUserPackets
    {
        /// <summary>
        /// Backing fields for the counter properties. Only the 1024-bit and larger formats have a
        /// bad counter; the 128, 256 and 512-bit formats are counted only as good.
        /// </summary>
        private int Tc3Good128BitsValue ;
        private int Tc3Good256BitsValue;                                             
        private int Tc3Good512BitsValue;                                             
        private int Tc3Good1024BitsValue;                                                                   
        private int Tc5Good2048BitsValue;                                              
        private int Tc8Good3072BitsValue;                                           
        private int Tc10Good4096BitsValue;                                           
        private int Tc13Good5120BitsValue;                                          
        private int Tc3Bad1024BitsValue;                                            
        private int Tc5Bad2048BitsValue;                                          
        private int Tc8Bad3072BitsValue;                                                
        private int Tc10Bad4096BitsValue;                                         
        private int Tc13Bad5120BitsValue;                                              
        /// <summary>
        /// False until UpdatePackets runs. Neither constructor sets it, and the copy constructor
        /// does not copy it, so a copy always starts as false.
        /// </summary>
        private bool InitializedValue                               ;
        /// <summary>
        /// Unsigned, unlike the signed counters. It is assigned from the message without a cast.
        /// </summary>
        private uint ForwardMultiUserSequenceNumberValue;      

        /// <summary>
        /// Sets the counters and the sequence number explicitly to zero, which matches their
        /// default values. Initialized keeps its default of false.
        /// </summary>
        internal CdmaRevAForwardMultiUserPackets()
        {
            Tc3Good128Bits                      = 0;
            Tc3Good256Bits                      = 0;
            Tc3Good512Bits                      = 0;
            Tc3Good1024Bits                     = 0;
            Tc5Good2048Bits                     = 0;
            Tc8Good3072Bits                     = 0;
            Tc10Good4096Bits                    = 0;
            Tc13Good5120Bits                    = 0;
            Tc3Bad1024Bits                      = 0;
            Tc5Bad2048Bits                      = 0;
            Tc8Bad3072Bits                      = 0;
            Tc10Bad4096Bits                     = 0;
            Tc13Bad5120Bits                     = 0;
            ForwardMultiUserSequenceNumber      = 0;
        }

        /// <summary>
        /// Copies the thirteen counters and the sequence number one by one. Because they are value
        /// types, later updates to the source do not change the copy. A null argument throws at the
        /// first read.
        /// </summary>
        internal CdmaRevAForwardMultiUserPackets(CdmaRevAForwardMultiUserPackets copyCdmaRevAForwardMultiUserPackets)
        {
            Tc3Good128Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc3Good128Bits;
            Tc3Good256Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc3Good256Bits;
            Tc3Good512Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc3Good512Bits;
            Tc3Good1024Bits                     = copyCdmaRevAForwardMultiUserPackets.Tc3Good1024Bits;
            Tc5Good2048Bits                     = copyCdmaRevAForwardMultiUserPackets.Tc5Good2048Bits;
            Tc8Good3072Bits                     = copyCdmaRevAForwardMultiUserPackets.Tc8Good3072Bits;
            Tc10Good4096Bits                    = copyCdmaRevAForwardMultiUserPackets.Tc10Good4096Bits;
            Tc13Good5120Bits                    = copyCdmaRevAForwardMultiUserPackets.Tc13Good5120Bits;
            Tc3Bad1024Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc3Bad1024Bits;
            Tc5Bad2048Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc5Bad2048Bits;
            Tc8Bad3072Bits                      = copyCdmaRevAForwardMultiUserPackets.Tc8Bad3072Bits;
            Tc10Bad4096Bits                     = copyCdmaRevAForwardMultiUserPackets.Tc10Bad4096Bits;
            Tc13Bad5120Bits                     = copyCdmaRevAForwardMultiUserPackets.Tc13Bad5120Bits;
            ForwardMultiUserSequenceNumber      = copyCdmaRevAForwardMultiUserPackets.ForwardMultiUserSequenceNumber;
        }

        /// <summary>
        /// Recomputes the total on every read through HasAnyTrafficData; nothing is cached.
        /// </summary>
        internal bool IsAnyTrafficData
        {
            get
            {
                return HasAnyTrafficData();
            }
        }

        /// <summary>
        /// Adds good and bad counters alike, so any bad packet also counts as traffic. For example,
        /// Tc3Bad1024Bits = 2 with every other counter at zero gives a total of 2, and the method
        /// returns true.
        /// </summary>
        internal bool HasAnyTrafficData()
        {
            int TotalTemp = Tc3Good128Bits
                          + Tc3Good256Bits
                          + Tc3Good512Bits
                          + Tc3Good1024Bits
                          + Tc5Good2048Bits
                          + Tc8Good3072Bits
                          + Tc10Good4096Bits
                          + Tc13Good5120Bits
                          + Tc3Bad1024Bits
                          + Tc5Bad2048Bits
                          + Tc8Bad3072Bits
                          + Tc10Bad4096Bits
                          + Tc13Bad5120Bits
                          ;

            return (TotalTemp != 0);
        }

        /// <summary>
        /// Writes current minus previous into this instance and returns this, so the result can be
        /// chained or stored. Each line reads both arguments before it writes its own field.
        /// Because of that, this may be either argument without changing any result. For example,
        /// previous Tc5Good2048Bits = 40 and current = 55 gives 15. A current value below the
        /// previous one gives a negative count; nothing clamps it. ForwardMultiUserSequenceNumber
        /// and Initialized are left as they were.
        /// </summary>
        internal CdmaRevAForwardMultiUserPackets Substract(CdmaRevAForwardMultiUserPackets previousPacket,
            CdmaRevAForwardMultiUserPackets currentPacket)
        {
            Tc3Good128Bits  = currentPacket.Tc3Good128Bits - previousPacket.Tc3Good128Bits;
            Tc3Good256Bits  = currentPacket.Tc3Good256Bits - previousPacket.Tc3Good256Bits;
            Tc3Good512Bits  = currentPacket.Tc3Good512Bits - previousPacket.Tc3Good512Bits;
            Tc3Good1024Bits = currentPacket.Tc3Good1024Bits - previousPacket.Tc3Good1024Bits;

            Tc5Good2048Bits = currentPacket.Tc5Good2048Bits - previousPacket.Tc5Good2048Bits;
            Tc8Good3072Bits = currentPacket.Tc8Good3072Bits - previousPacket.Tc8Good3072Bits;
            Tc10Good4096Bits = currentPacket.Tc10Good4096Bits - previousPacket.Tc10Good4096Bits;

            Tc13Good5120Bits = currentPacket.Tc13Good5120Bits - previousPacket.Tc13Good5120Bits;
            Tc3Bad1024Bits = currentPacket.Tc3Bad1024Bits - previousPacket.Tc3Bad1024Bits;

            Tc5Bad2048Bits = currentPacket.Tc5Bad2048Bits - previousPacket.Tc5Bad2048Bits;

            Tc8Bad3072Bits = currentPacket.Tc8Bad3072Bits - previousPacket.Tc8Bad3072Bits;

            Tc10Bad4096Bits = currentPacket.Tc10Bad4096Bits - previousPacket.Tc10Bad4096Bits;

            Tc13Bad5120Bits = currentPacket.Tc13Bad5120Bits - previousPacket.Tc13Bad5120Bits;
            return this;
        }

        /// <summary>
        /// Replaces every counter with the message value through an explicit int cast; it does not
        /// accumulate. Initialized is set first and stays true afterwards, because no shown member
        /// clears it.
        /// </summary>
        internal void UpdatePackets(Qualcomm1xEvdoRevAMultiuserForwardStatistics msg)
        {
            Initialized = true;
            Tc3Bad1024Bits = (int)msg.TC3_1024bits_Bad;

            Tc3Good128Bits = (int)msg.TC3_128bits_Good;
            Tc3Good256Bits = (int)msg.TC3_256bits_Good;
            Tc3Good512Bits = (int)msg.TC3_512bits_Good;
            Tc3Good1024Bits = (int)msg.TC3_1024bits_Good;

            Tc5Good2048Bits = (int)msg.TC5_2048bits_Good;

            Tc8Good3072Bits = (int)msg.TC8_3072bits_Good;
   
            Tc10Good4096Bits = (int)msg.TC10_4096bits_Good;

            Tc13Good5120Bits = (int)msg.TC13_5120bits_Good;

            Tc5Bad2048Bits = (int)msg.TC5_2048bits_Bad;

            Tc8Bad3072Bits = (int)msg.TC8_3072bits_Bad;

            Tc10Bad4096Bits = (int)msg.TC10_4096bits_Bad;

            Tc13Bad5120Bits = (int)msg.TC13_5120bits_Bad;

            // Stored as received. Substract does not carry it into a difference, so a difference
            // object keeps whatever sequence number it already held.
            ForwardMultiUserSequenceNumber = msg.SequenceNumberQ;
        }

        /// <summary>
        /// Plain pass-through accessors over the backing fields; they do no validation, so negative
        /// values from Substract are stored as given.
        /// </summary>
        internal int Tc3Good128Bits
        {
            get { return Tc3Good128BitsValue; }
            set { Tc3Good128BitsValue = value; }
        }

        internal int Tc3Good256Bits
        {
            get { return Tc3Good256BitsValue; }
            set { Tc3Good256BitsValue = value; }
        }

        internal int Tc3Good512Bits
        {
            get { return Tc3Good512BitsValue; }
            set { Tc3Good512BitsValue = value; }
        }

        internal int Tc3Good1024Bits
        {
            get { return Tc3Good1024BitsValue; }
            set { Tc3Good1024BitsValue = value; }
        }

        internal int Tc5Good2048Bits
        {
            get { return Tc5Good2048BitsValue; }
            set { Tc5Good2048BitsValue = value; }
        }

        internal int Tc8Good3072Bits
        {
            get { return Tc8Good3072BitsValue; }
            set { Tc8Good3072BitsValue = value; }
        }

        internal int Tc10Good4096Bits
        {
            get { return Tc10Good4096BitsValue; }
            set { Tc10Good4096BitsValue = value; }
        }

        internal int Tc13Good5120Bits
        {
            get { return Tc13Good5120BitsValue; }
            set { Tc13Good5120BitsValue = value; }
        }

        internal int Tc3Bad1024Bits
        {
            get { return Tc3Bad1024BitsValue; }
            set { Tc3Bad1024BitsValue = value; }
        }

        internal int Tc5Bad2048Bits
        {
            get { return Tc5Bad2048BitsValue; }
            set { Tc5Bad2048BitsValue = value; }
        }

        internal int Tc8Bad3072Bits
        {
            get { return Tc8Bad3072BitsValue; }
            set { Tc8Bad3072BitsValue = value; }
        }

        internal int Tc10Bad4096Bits
        {
            get { return Tc10Bad4096BitsValue; }
            set { Tc10Bad4096BitsValue = value; }
        }

        internal int Tc13Bad5120Bits
        {
            get { return Tc13Bad5120BitsValue; }
            set { Tc13Bad5120BitsValue = value; }
        }

        /// <summary>
        /// Set to true by UpdatePackets and otherwise changed only through this setter.
        /// </summary>
        internal bool Initialized
        {
            get { return InitializedValue; }
            set { InitializedValue = value; }
        }

        /// <summary>
        /// Set by UpdatePackets and the copy constructor.
        /// </summary>
        internal uint ForwardMultiUserSequenceNumber
        {
            get { return ForwardMultiUserSequenceNumberValue; }
            set { ForwardMultiUserSequenceNumberValue = value; }
        }
    }     
}
