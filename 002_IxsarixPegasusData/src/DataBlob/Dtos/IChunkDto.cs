using System;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// ChunkType is a byte, wide enough for every BUFFERCHUNK_* id including 0xFF.
    /// </summary>
    public interface IChunkDto
    {
        /// <summary>
        /// Gets the type of the chunk.
        /// </summary>
        /// <value>
        /// The type of the chunk.
        /// </value>
        Byte ChunkType { get; }
    }
}
