/*
 * Interprets a world override chunk. Its payload is unmarshalled into a WorldOverrideInfo made of
 * a ushort type, an int identifier, an int data size and that many data bytes. The constructor
 * then branches on the type among the four WOVR_ constants.
 */
using uneX.Hurricane.InterOp.Marshalling;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class WorldOverrideChunk : WorldDescChunk
    {
        public const int WOVR_NPCSPAWNNATIVE              = 1;
        public const int WOVR_NEWNPCLOOT                  = 2;
        public const int WOVR_NEWNPCSPAWN                 = 3;
        public const int WOVR_TRADERGOODLIST              = 4;

        public WorldOverrideChunk(WorldDescChunkData chunk)
        {
            // A null chunk or an empty payload returns early, leaving the override unread.
            if (chunk == null || chunk.Data.Length == 0)
            {
                return;
            }
            
            var overrideInfo = Marshaller.GetInstance<WorldOverrideInfoMarshalMap, WorldOverrideInfo>(chunk.Data);
            switch (overrideInfo.Type)
            {
                case WOVR_NPCSPAWNNATIVE:
                    break;

                case WOVR_NEWNPCLOOT:
                    break;

                case WOVR_NEWNPCSPAWN:
                    break;

                case WOVR_TRADERGOODLIST:
                    break;

            }
            
        }
    }

    public class WorldOverrideInfo
    {
        public int OverrideIdentifier { get; set; }
        public ushort Type { get; set; }
        public int Identifier { get; set; }
        public int DataSize { get; set; }
        public byte[] Data { get; set; }
    }

    public class WorldOverrideInfoMarshalMap : MarshalMap<WorldOverrideInfo>
    {
        public override long Configure(WorldOverrideInfo instance, int length, long startIndex, MarshallingOperation unMap)
        {
            long index = startIndex;
            index += Map<ushort>(info => info.Type, index);
            index += Map<int>(info => info.Identifier, index);
            index += Map<int>(info => info.DataSize, index);
            // Data's length comes from DataSize, mapped just above, so the two must stay in this
            // order.
            index += Map<byte[]>(info => info.Data, index, instance.DataSize);
            return index;
        }
    }
}
