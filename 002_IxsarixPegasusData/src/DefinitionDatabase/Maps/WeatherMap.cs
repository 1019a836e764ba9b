/*
 * Maps Weather records onto the weather definition file, read through a tab-separation converter.
 * Configure binds an identifier, a section id and a count, followed by eight weather id and length
 * pairs in columns 4 through 19.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public class WeatherMap : IxsarixDefinitionDatabaseMap<Weather>
    {
        #region [ CTor ]

        public WeatherMap()
            : base(false)
        {
            FileName = @"\defs\weather.def";
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
        }

        #endregion

        #region [ Overrides ]

        /// <inheritdoc />
        public override void Configure(MappingDirection direction)
        {
            Identifier(x => x.Identifier);
            ActivityFlag(x => x.IsActive);

            Map(x => x.Identifier, 1);
            Map(x => x.WeatherSectionId, 2);
            // WeatherCount is a plain column, and all eight pairs are mapped regardless of its
            // value.
            Map(x => x.WeatherCount, 3);
            // Pairs alternate id then length, so slot n sits at column 2n+2 and its length at
            // 2n+3; for example, slot 3 uses columns 8 and 9.
            Map(x => x.WeatherId01, 4);
            Map(x => x.Length01, 5);
            Map(x => x.WeatherId02, 6);
            Map(x => x.Length02, 7);
            Map(x => x.WeatherId03, 8);
            Map(x => x.Length03, 9);
            Map(x => x.WeatherId04, 10);
            Map(x => x.Length04, 11);
            Map(x => x.WeatherId05, 12);
            Map(x => x.Length05, 13);
            Map(x => x.WeatherId06, 14);
            Map(x => x.Length06, 15);
            Map(x => x.WeatherId07, 16);
            Map(x => x.Length07, 17);
            Map(x => x.WeatherId08, 18);
            Map(x => x.Length08, 19);
        }

        #endregion
    }
}
