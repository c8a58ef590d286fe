/*
 * Application exception type offering the three standard constructors: none, a message, or a
 * message with an inner exception.
 */
using System;

namespace ElroMex.Core.Exceptions
{
    public class ElroMexException : Exception
    {
        public ElroMexException() : base() { }
        public ElroMexException(string message) : base(message) { }
        public ElroMexException(string message, Exception innerException) : base(message, innerException) { }

    }
}
