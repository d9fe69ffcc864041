/*
 * Exception that carries only a message, handed on to ApplicationException.
 */
using System;

namespace JalneRia.Exceptions
{
    public class LoadException : ApplicationException
    {
        public LoadException(string message) : base(message)
        {
        }
    }
}
