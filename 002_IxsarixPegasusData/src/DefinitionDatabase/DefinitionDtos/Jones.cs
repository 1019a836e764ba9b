using System;
using System.Runtime.Serialization;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents the job assignments of the <see cref="IxsarixDefinitionFile.JonesDb"/> definition file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Jones : IxsarixDefinitionBase
    {
        /// <summary>
        /// Slot numbers 0 to 12 match the profession order in the property summaries, from mech at
        /// 0 to professor at 12.
        /// </summary>
        private int _profession0npcID;
        private int _profession1npcID;
        private int _profession2npcID;
        private int _profession3npcID;
        private int _profession4npcID;
        private int _profession5npcID;
        private int _profession6npcID;
        private int _profession7npcID;
        private int _profession8npcID;
        private int _profession9npcID;
        private int _profession10npcID;
        private int _profession11npcID;
        private int _profession12npcID;

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual mech job assignment.
        /// </summary>
        [DataMember]
        public int Profession0npcID
        {
            get { return _profession0npcID; }
            // Each property holds one NPC identifier for one profession; an int default of 0 stays
            // stored until a value is assigned.
            set { _profession0npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual soldier job assignment.
        /// </summary>
        [DataMember]
        public int Profession1npcID
        {
            get { return _profession1npcID; }
            set { _profession1npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual medic job assignment.
        /// </summary>
        [DataMember]
        public int Profession2npcID
        {
            get { return _profession2npcID; }
            set { _profession2npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual trader job assignment.
        /// </summary>
        [DataMember]
        public int Profession3npcID
        {
            get { return _profession3npcID; }
            set { _profession3npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual manager job assignment.
        /// </summary>
        [DataMember]
        public int Profession4npcID
        {
            get { return _profession4npcID; }
            set { _profession4npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual weaponsmith job assignment.
        /// </summary>
        [DataMember]
        public int Profession5npcID
        {
            get { return _profession5npcID; }
            set { _profession5npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual armorsmith job assignment.
        /// </summary>
        [DataMember]
        public int Profession6npcID
        {
            get { return _profession6npcID; }
            set { _profession6npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual android-handler job assignment.
        /// </summary>
        [DataMember]
        public int Profession7npcID
        {
            get { return _profession7npcID; }
            set { _profession7npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual launcher-operator job assignment.
        /// </summary>
        [DataMember]
        public int Profession8npcID
        {
            get { return _profession8npcID; }
            set { _profession8npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual fighter-operator job assignment.
        /// </summary>
        [DataMember]
        public int Profession9npcID
        {
            get { return _profession9npcID; }
            // Slot 9 is the fighter-operator slot, which comes right after launcher-operator in
            // slot 8.
            set { _profession9npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual searcher job assignment.
        /// </summary>
        [DataMember]
        public int Profession10npcID
        {
            get { return _profession10npcID; }
            set { _profession10npcID = value; Notify(); }
        }

        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual listener job assignment.
        /// </summary>
        [DataMember]
        public int Profession11npcID
        {
            get { return _profession11npcID; }
            set { _profession11npcID = value; Notify(); }
        }
        /// <summary>
        /// The NPC identifier (see <see cref="JonesNpc.ID"/>) of the usual professor job assignment.
        /// </summary>
        [DataMember]
        public int Profession12npcID
        {
            get { return _profession12npcID; }
            // Slot 12, the professor slot, is the last one; there is no thirteenth slot.
            set { _profession12npcID = value; Notify(); }
        }
    }
}
