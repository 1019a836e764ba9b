using System;
using Ixsarix.Pegasus.Data.DataBlob.Dtos;
using uneX.Hurricane.Attributes;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    /// <summary>
    /// Converts between raw blob bytes and CharacterBlobInformation. Read throws on an illegal
    /// version by default, and passing false suppresses that exception. Patch takes existing bytes
    /// and one chunk dto and returns bytes.
    /// </summary>
    [DefaultImplementationIs(Type = typeof(CharacterBlobReader), InstanceType = InstanceType.Instance)]
    public interface ICharacterBlobReader
    {
        /// <summary>
        /// Reads the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="throwExOnIllegalVersion">if set to <c>true</c> [throw ex on illegal version].</param>
        /// <returns>Returns the <see cref="CharacterBlobInformation" />.</returns>
        CharacterBlobInformation Read(Byte[] data, bool throwExOnIllegalVersion = true);

        /// <summary>
        /// Writes the specified character information.
        /// </summary>
        /// <param name="characterInformation">The character information.</param>
        byte[] Write(CharacterBlobInformation characterInformation);

        /// <summary>
        /// Patches the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="characterChunkDto">The character chunk dto.</param>
        /// <returns>Returns the <see cref="Byte[]"/></returns>
        Byte[] Patch(byte[] data, ICharacterChunkDto characterChunkDto);

    }
}
