/*
 * Declares an exception type whose four constructors pass their arguments unchanged to the
 * matching base Exception constructors and add no state of their own.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNix.Excel.Application
{
    public class MacroRunningException : Exception
    {
        public MacroRunningException() : base()
        {
        }

        public MacroRunningException(string message) : base(message)
        {
        }

        public MacroRunningException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data when a formatter deserializes it.
        /// </summary>
        public MacroRunningException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
