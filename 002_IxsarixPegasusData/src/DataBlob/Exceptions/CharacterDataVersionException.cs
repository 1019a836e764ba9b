using System;

namespace Ixsarix.Pegasus.Data.DataBlob.Exceptions
{
    /// <summary>
    /// Exception is thrown when there is a problem with the version that the
    /// client uses and the version supported from the server.
    /// </summary>
    public class CharacterDataVersionException : InvalidOperationException
    {
        /// <summary>
        /// Version holds whichever header field failed: the version itself or its minimal version.
        /// ExpectedVersion holds the matching reader limit.
        /// </summary>
        public CharacterDataVersionException(string message) : base(message)
        {
        }

        /// <summary>
        /// Gets or sets the version of the character which is used
        /// currently.
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// Gets or sets the expected version which is used as standard
        /// for the server.
        /// </summary>
        public int ExpectedVersion { get; set; }
    }
}
