/*
 * World description chunk that WorldBlobReader creates for chunk type 2.
 */
namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class EditorObjectChunk : WorldDescChunk
    {
        public EditorObjectChunk(WorldDescChunkData chunk)
        {

        }
    }
}
