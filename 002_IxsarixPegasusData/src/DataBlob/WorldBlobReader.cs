/*
 * Parses a world description blob into a list of chunk objects. After the leading int size, it
 * reads a three-int header at offset 8 and then consecutive chunks, each a four-int header
 * followed by ChunkSize payload bytes. It creates one WorldDescChunk subclass per recognized type.
 * Reading stops at the end chunk, at a chunk whose check value differs, or once the position
 * reaches size.
 */
using System;
using System.Collections.Generic;
using uneX.Hurricane.InterOp.Marshalling;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    public class WorldBlobReader
    {
        private const int WORLDDESCVERSION = 1;
        private const int WORLDDESCCHECK = 1036239;
        private const int WORLDDESCCHUNKCHECK = 65487;

        private const int CHUNKTYPE_END = 0;
        private const int CHUNKTYPE_WORLDACTORS = 1;
        private const int CHUNKTYPE_EDITOROBJECTS = 2;
        private const int CHUNKTYPE_PATHGRAPH = 3;
        private const int CHUNKTYPE_MOTIONS = 4;
        private const int CHUNKTYPE_WORLDOVERRIDE = 5;

        public IEnumerable<WorldDescChunk> Read(byte[] data)
        {
            var resultList = new List<WorldDescChunk>();
            // Size is compared with absolute offsets into data, so it bounds the whole array,
            // including the first eight bytes.
            int size = BitConverter.ToInt32(data, 0);
            long index = 0;
            long offset = 8;
            // offset is passed by reference and the chunk loop starts from its updated value; with
            // three four-byte ints, the first chunk starts at offset 20.
            var worldDescHeader = Marshaller.GetInstance<WorldDescHeaderMap, WorldDescHeader>(data, ref offset, offset);
            index = offset;
            // A header check mismatch yields null rather than an empty list.
            if (worldDescHeader.Check != WORLDDESCCHECK)
            {
                return null;
            }

            bool running = true;
            while (index < size && running)
            {
                var chunkInfo =
                    Marshaller.GetInstance<WorldDescChunkInfoMap, WorldDescChunkData>(data, ref index, index);
                // A chunk whose check field differs ends the loop and keeps the chunks already
                // collected.
                if (chunkInfo.Check != WORLDDESCCHUNKCHECK)
                {
                    break;
                }

                // Unrecognized chunk types are skipped without being added, and the loop moves on
                // to the next chunk.
                switch (chunkInfo.ChunkType)
                {
                    case CHUNKTYPE_END:
                        resultList.Add(new EndChunk(chunkInfo));
                        // The end chunk is still added to the list before the loop stops.
                        running = false;
                        break;

                    case CHUNKTYPE_WORLDACTORS:
                        resultList.Add(new WorldActorChunk(chunkInfo));
                        break;

                    case CHUNKTYPE_EDITOROBJECTS:
                        resultList.Add(new EditorObjectChunk(chunkInfo));
                        break;

                    case CHUNKTYPE_PATHGRAPH:
                        resultList.Add(new PathGraphChunk(chunkInfo));
                        break;

                    case CHUNKTYPE_WORLDOVERRIDE:
                        resultList.Add(new WorldOverrideChunk(chunkInfo));
                        break;

                    case CHUNKTYPE_MOTIONS:
                        resultList.Add(new MotionChunk(chunkInfo));
                        break;
                }
            }

            return resultList;
        }
    }
}
