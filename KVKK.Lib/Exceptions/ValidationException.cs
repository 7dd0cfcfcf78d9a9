using System;

namespace KVKK.Lib.Exceptions
{
    /// <summary>
    /// A rule broken by the user's input; its message is shown to the user.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }
}
