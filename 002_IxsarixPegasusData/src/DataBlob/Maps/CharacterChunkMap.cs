/*
 * Marshalling map for a character chunk header: the type byte, then the ushort size. The payload
 * bytes are not mapped here.
 */
using Ixsarix.Pegasus.Data.DataBlob.Dtos;
using uneX.Hurricane.InterOp.Marshalling;

namespace Ixsarix.Pegasus.Data.DataBlob.Maps
{
    public class CharacterChunkMap : MarshalMap<CharacterChunk>
    {
        public override long Configure(CharacterChunk instance, int length, long startIndex, MarshallingOperation unMap)
        {
            long index = startIndex;
            index += Map(x => x.Type, index);
            index += Map(x => x.Size, index);
            return index;
        }
    }
}
