/*
 * World description chunk that WorldBlobReader creates for chunk type 4.
 */
namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class MotionChunk : WorldDescChunk
    {
        public MotionChunk(WorldDescChunkData chunk)
        {
            
        }
    }
}
