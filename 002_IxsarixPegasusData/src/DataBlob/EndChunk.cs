/*
 * World description chunk that WorldBlobReader adds for type 0 before it stops reading.
 */
namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class EndChunk : WorldDescChunk
    {
        public EndChunk(WorldDescChunkData chunk)
        {

        }
    }
}
