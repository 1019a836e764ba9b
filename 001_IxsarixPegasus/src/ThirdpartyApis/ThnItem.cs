namespace Ixsarix.Pegasus.ThirdpartyApis {
    /// <summary>
    /// One crafting entry parsed from the item database search. Immutable once built.
    /// </summary>
    public class ThnItem {
        /// <summary>
        /// Raw keeps the whole unparsed entry, so fields that failed to parse can still be
        /// inspected.
        /// </summary>
        public ThnItem( int techLevel , string name , bool researchable , bool phoenixDbItem , string raw , string parts , string requirements ) {
            TechLevel     = techLevel;
            Name          = name;
            Researchable  = researchable;
            PhoenixDbItem = phoenixDbItem;
            Raw           = raw;
            Parts         = parts;
            Requirements  = requirements;
        }

        /// <summary>
        ///     Gets the tech level required to research this item.
        /// </summary>
        public int TechLevel { get; private set; }

        /// <summary>
        ///     Gets the name of this item.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        ///     Gets whether or not this item is researchable by default.
        /// </summary>
        public bool Researchable { get; private set; }

        /// <summary>
        ///     Gets whether or not this item is declared by Phoenix' Database.
        /// </summary>
        public bool PhoenixDbItem { get; private set; }

        /// <summary>
        ///     Gets the raw data of this item.
        /// </summary>
        public string Raw { get; private set; }

        /// <summary>
        ///     Gets the parts used on this item.
        /// </summary>
        public string Parts { get; private set; }

        /// <summary>
        ///     Gets the requirements wanted for crafting this item.
        /// </summary>
        public string Requirements { get; private set; }
    }
}
