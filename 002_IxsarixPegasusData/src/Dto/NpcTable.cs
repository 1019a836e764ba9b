/*
 * Plain holder of mission, player, world and place ids plus type, spawn and fraction numbers, with
 * no serialization or table attributes.
 */
namespace Ixsarix.Pegasus.Data.Dto
{
    public class NpcTable
    {
        public int MissionId { get; set; }

        public int PlayerId { get; set; }

        public int WorldId { get; set; }

        public int PlaceId { get; set; }

        public int Type { get; set; }

        public int SpawnRand { get; set; }

        public int Fraction { get; set; }
    }
}
