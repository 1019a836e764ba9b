using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    /// <summary>
    /// Weapon payload of two single-byte fields, ammo type and ammo availability flags, each 0 to
    /// 255.
    /// </summary>
    public class ItemSpecialWeaponData : ItemSpecialDataBase
    {

        /// <summary>
        /// Gets or sets the type of the ammo.
        /// </summary>
        /// <value>
        /// The type of the ammo.
        /// </value>
        public byte AmmoType { get; set; }

        /// <summary>
        /// Gets or sets the ammo avail flags.
        /// </summary>
        /// <value>
        /// The ammo avail flags.
        /// </value>
        public byte AmmoAvailFlags { get; set; }

    }
}
