/*
 * Plain product record: identifier, name, description, double value and flags.
 */
namespace Ixsarix.Pegasus.Data.Dto
{
    public class Products
    {
        public string Identifier { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public double Value { get; set; }

        public int Flags { get; set; }
    }
}
