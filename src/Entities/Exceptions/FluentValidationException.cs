using System;

namespace Core.Entities.Exceptions
{
    /// <summary>
    /// Raised by the business layer with the first message of a failed validation.
    /// </summary>
    public class FluentValidationException : Exception
    {
        public FluentValidationException(string message) : base(message)
        {
        }
    }
}
