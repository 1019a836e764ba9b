/*
 * An exception type whose three constructors pass an optional message and inner exception
 * unchanged to the base Exception.
 */
using System;

namespace Ixsarix.Pegasus.Data.Services
{
    public class CharacterDataValidationException : Exception
    {
        public CharacterDataValidationException()
        {
        }

        public CharacterDataValidationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception available as InnerException.
        /// </summary>
        public CharacterDataValidationException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
