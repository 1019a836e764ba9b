/*
 * World description chunk that WorldBlobReader creates for chunk type 3.
 */
namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class PathGraphChunk : WorldDescChunk
    {
        public PathGraphChunk(WorldDescChunkData chunk)
        {
            
        }
    }
}
