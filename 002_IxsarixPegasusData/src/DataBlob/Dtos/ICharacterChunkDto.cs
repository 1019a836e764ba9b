namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Chunk dto converting to and from a CharacterChunk. Read takes a chunk in, and Write builds a
    /// new one.
    /// </summary>
    public interface ICharacterChunkDto : IChunkDto
    {
        /// <summary>
        /// Reads the specified character chunk.
        /// </summary>
        /// <param name="characterChunk">The character chunk.</param>
        void Read(CharacterChunk characterChunk);


        /// <summary>
        /// Writes the specified character chunk.
        /// </summary>
        CharacterChunk Write();

    }
}
