/*
 * Maps World records onto the world info definition file, binding eleven properties to columns 1
 * through 11. Name and AlternateDataFile are the quoted text fields.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class WorldMap : IxsarixDefinitionDatabaseMap<World>
    {
        #region [ CTor ]

        public WorldMap()
            : base(false)
        {
            FileName = @"\defs\worldinfo.def";
        }

        #endregion

        #region [ Overrides ]

        /// <inheritdoc />
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.Name, 2, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
            Map(x => x.MusicSet, 3);
            // AlternateDataFile uses the same quote handling as Name: all double quotes are
            // removed on one side, and a pair is added around the value on the other.
            Map(x => x.AlternateDataFile, 4, (x, _) => x.Replace(@"""", string.Empty), (x, _) => $@"""{x}""");
            Map(x => x.WorldFlags, 5);
            Map(x => x.WorldType, 6);
            Map(x => x.SkyActorIndex, 7);
            Map(x => x.SkyActorSection, 8);
            // Columns 9 to 11 carry the start rotation per axis, in X, Y, Z order.
            Map(x => x.StartRotationX, 9);
            Map(x => x.StartRotationY, 10);
            Map(x => x.StartRotationZ, 11);
        }

        #endregion
    }
}
