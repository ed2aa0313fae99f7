/*
 * Response frame that exposes its body unchanged as the IMEI, copying it on the first read that
 * finds a body.
 */
using System;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex.AT
{

    [Serializable]
    public class GetImeiResponse : GenericResponseFrame
    {
        private string m_imei;

        public GetImeiResponse(byte[] value, int size)
            : base(value, size)
        {
            m_imei = String.Empty;
        }

        public string IMEI
        {
            get
            {
                // Body is copied only once it is non-empty; while it is empty, each read returns
                // String.Empty and checks again.
                if (String.IsNullOrEmpty(m_imei) && !String.IsNullOrEmpty(Body))
                {
                    UpdateImei();
                }
                return m_imei;
            }
        }

        private void UpdateImei()
        {
            m_imei = Body;
        }
    }

}
