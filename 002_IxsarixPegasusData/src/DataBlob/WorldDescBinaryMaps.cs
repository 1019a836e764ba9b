/*
 * Defines the binary layouts of a world description: a header of three ints, and a chunk record of
 * four ints followed by a payload. The map classes list fields in file order, adding each Map
 * call's result to index so that it advances to the next field.
 */
using uneX.Hurricane.InterOp.Marshalling;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class WorldDescHeader
    {
        public int Check { get; set; }
        public int Version { get; set; }
        public int Reserved { get; set; }
    }

    public class WorldDescHeaderMap : MarshalMap<WorldDescHeader>
    {
        public override long Configure(WorldDescHeader instance, int length, long startIndex, MarshallingOperation unMap)
        {
            long index = startIndex;
            index += Map<int>(header => header.Check, index);
            index += Map<int>(header => header.Version, index);
            index += Map<int>(header => header.Reserved, index);
            return index;
        }
    }

    /// <summary>
    /// Chunk record with its raw payload; WorldBlobReader passes it to each chunk-type constructor.
    /// </summary>
    public class WorldDescChunkData : WorldDescChunk
    {
        public byte[] Data { get; set; }
    }
    
    public abstract class WorldDescChunk
    {
        public int Check { get; set; }
        public int ChunkType { get; set; }
        public int ChunkSize { get; set; }
        public int Reserved { get; set; }
    }

    public class WorldDescChunkInfoMap : MarshalMap<WorldDescChunkData>
    {
        public override long Configure(WorldDescChunkData instance, int length, long startIndex, MarshallingOperation unMap)
        {
            long index = startIndex;
            index += Map<int>(chunkInfo => chunkInfo.Check, index);
            index += Map<int>(chunkInfo => chunkInfo.ChunkType, index);
            index += Map<int>(chunkInfo => chunkInfo.ChunkSize, index);
            index += Map<int>(chunkInfo => chunkInfo.Reserved, index);
            // The payload length is taken from ChunkSize, so ChunkSize must be mapped before Data.
            index += Map<byte[]>(chunkInfo => chunkInfo.Data, index, instance.ChunkSize);
            return index;
        }
    }
}
