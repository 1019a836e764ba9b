/*
 * Maps Shot records onto shots.def as fourteen columns keyed on Identifier. They hold physical
 * values, the hit sound and custom type, two quoted effect names, then dynamic light colour and
 * size, and hit-check flags.
 */
using System;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class ShotMap : IxsarixDefinitionDatabaseMap<Shot>
    {
        public ShotMap() : base(false)
        {
            FileName = @"\defs\shots.def";
        }

        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.DamageId, 2);
            Map(x => x.Mass, 3);
            Map(x => x.Radius, 4);
            Map(x => x.Speed, 5);
            Map(x => x.HitSound, 6);
            Map(x => x.CustomType, 7);
            // FrameFx and HitFx use the quote converter pair: one lambda removes every double
            // quote and the other surrounds the value with quotes.
            Map(x => x.FrameFx, 8,
                (x, _) => x.Replace("\"", string.Empty),
                (x, _) => $"\"{x}\"");
            Map(x => x.HitFx, 9, 
                (x, _) => x.Replace("\"", string.Empty), 
                (x, _) => $"\"{x}\"");
            // The red, green and blue components and the size of the dynamic light sit in adjacent
            // columns 10 to 13.
            Map(x => x.DynLightRed, 10);
            Map(x => x.DynLightGreen, 11);
            Map(x => x.DynLightBlue, 12);
            Map(x => x.DynLightSize, 13);
            Map(x => x.CheckHitFlags, 14);
        }
    }
}
