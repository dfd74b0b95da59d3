/*
 * Two exception types with fixed messages, signalling an empty response or a badly formatted one.
 */
using System;

namespace Selreren.Alredor.Core
{
    public class EmptyResponseException : Exception
    {
        public EmptyResponseException() : base("Empty Response")
        {
        }
    }

    public class ResponseFormatException : Exception
    {
        public ResponseFormatException() : base("Response Format Error")
        {
        }
    }
}
