/*
 * Declares two exception types that add no fields or behavior. Each differs from Exception only by
 * its type, so a catch clause can single it out, and each passes every constructor argument
 * straight to the base class.
 */
using System;

namespace FabricationAddin.Exceptions
{
    [Serializable]
    public class FabricationAPIBadFormatException : Exception
    {
        /// <summary>
        /// Used during deserialization together with the Serializable attribute, this constructor
        /// rebuilds the exception from the stored SerializationInfo.
        /// </summary>
        protected FabricationAPIBadFormatException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public FabricationAPIBadFormatException(string message, Exception inner) : base(message, inner)
        {
        }

        public FabricationAPIBadFormatException(string message) : base(message)
        {
        }

        public FabricationAPIBadFormatException()
        {
        }
    }
}

namespace FabricationAddin.Exceptions
{
    [Serializable]
    public class FabricationAPIDuplicateIDException : Exception
    {
        protected FabricationAPIDuplicateIDException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public FabricationAPIDuplicateIDException(string message, Exception inner) : base(message, inner)
        {
        }

        public FabricationAPIDuplicateIDException(string message) : base(message)
        {
        }

        /// <summary>
        /// With no arguments, the message comes from the base Exception default.
        /// </summary>
        public FabricationAPIDuplicateIDException()
        {
        }
    }
}
