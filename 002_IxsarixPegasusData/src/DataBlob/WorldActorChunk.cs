/*
 * World description chunk that WorldBlobReader creates for chunk type 1.
 */
namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class WorldActorChunk : WorldDescChunk
    {
        public WorldActorChunk(WorldDescChunkData chunk)
        {

        }
    }
}
