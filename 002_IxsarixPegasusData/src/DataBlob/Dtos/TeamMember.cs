/*
 * Pairs a character identifier with an index and holds no logic.
 */
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class TeamMember
    {
        public int CharacterIdentifier { get; set; }
        public int Index { get; set; }
    }
}
