/*
 * Describes the UE release exchange: a fixed 18-byte request, and a reply recognised by its
 * identity at offset 3 with more than 13 bytes. Verify accepts such a reply only when byte 13 is
 * 0.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using System;

    using NORRIRA.Core;
    using NORRIRA.Equipment.Norvelio.Message;

    internal class UeRelease : IMessage
    {

        private static byte[] responseMessageIdentity;
        
        private static Data request;
        
        public Data Request
        {
            get {
                return request;
            }
        }
        
        public bool Verify(Data data)
        {
            bool result = false;
            if (this.IsResponse(data))
            {
                // The result byte here is 13, one earlier than in UeAccess, and the Count check in
                // IsResponse keeps this read in range.
                result = (data[13] == 0);
            }
            return result;
        }

        public bool IsResponse(Data data)
        {
            if (3 == data.IndexOf(responseMessageIdentity))
            {
                // A reply that has the identity but only 13 bytes or fewer is rejected rather than
                // indexed.
                return (data.Count > 13);
            }
            return false;
        }
        
        static UeRelease()
        {
            byte[] responseMessageIdentityTmp = new byte[4];
            
            responseMessageIdentityTmp[2] = 47;
            responseMessageIdentityTmp[3] = 54;
            responseMessageIdentity = responseMessageIdentityTmp;

            // As in UeAccess, the second byte, 18, equals the array's length, the value
            // UeOtherRadioParameters computes into Request[1].
            request = new Data(new byte[] {
                        ((byte)(0)),
                        ((byte)(18)),
                        ((byte)(170)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(46)),
                        ((byte)(253)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(1)),
                        ((byte)(2)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0))});
        }
    }
}
