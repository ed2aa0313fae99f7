/*
 * Carries one received QmuxSdu as event data; the constructor sets it once through a private
 * setter.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using System;

    [Serializable]
    internal class QmuxEventArgs : EventArgs
    {
        private QmuxSdu qmuxSdu;

        internal QmuxEventArgs(QmuxSdu sdu)
        {
            this.QmuxSdu = sdu;
        }

        internal QmuxSdu QmuxSdu
        {
            get
            {
                return this.qmuxSdu;
            }
            private set
            {
                this.qmuxSdu = value;
            }
        }
    }
}
