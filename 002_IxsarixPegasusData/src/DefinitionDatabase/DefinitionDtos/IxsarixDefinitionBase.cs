/*
 * Provides a shared base for definition records that are serialized by data contract and raise
 * change notifications. Each of the three public properties stores its backing field and then
 * calls Notify with its own name, which raises PropertyChanged when a handler is attached.
 * ToString builds a display label from the object's name or runtime type, its identifier and a
 * disabled marker.
 */
namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    using Contracts;

    // A DataContractSerializer can only read or write a subclass instance through this base type
    // if that subclass is listed here.
    [Serializable]
    [DataContract]
    [KnownType(typeof(ActionMod))]
    [KnownType(typeof(ActorType))]
    [KnownType(typeof(Ammo))]
    [KnownType(typeof(BlueprintPiece))]
    [KnownType(typeof(Character))]
    [KnownType(typeof(CharAction))]
    [KnownType(typeof(CharKind))]
    [KnownType(typeof(Damage))]
    [KnownType(typeof(Drug))]
    [KnownType(typeof(FactionWarzone))]
    [KnownType(typeof(Faction))]
    [KnownType(typeof(GamePlaySetting))]
    [KnownType(typeof(Hack))]
    [KnownType(typeof(Implant))]
    [KnownType(typeof(Item))]
    [KnownType(typeof(ItemContainer))]
    [KnownType(typeof(ItemMod))]
    [KnownType(typeof(ItemPlan))]
    [KnownType(typeof(ItemRestriction))]
    [KnownType(typeof(Map))]
    [KnownType(typeof(MissionBase))]
    [KnownType(typeof(Model))]
    [KnownType(typeof(ModelSetting))]
    [KnownType(typeof(ModelTexture))]
    [KnownType(typeof(Npc))]
    [KnownType(typeof(NpcArmor))]
    [KnownType(typeof(NpcGroupSpawn))]
    [KnownType(typeof(NpcLoot))]
    [KnownType(typeof(Outpost))]
    [KnownType(typeof(Recycle))]
    [KnownType(typeof(Respawn))]
    [KnownType(typeof(RouteSubMenu))]
    [KnownType(typeof(Script))]
    [KnownType(typeof(Shot))]
    [KnownType(typeof(Skill))]
    [KnownType(typeof(SoundSetting))]
    [KnownType(typeof(SubSkill))]
    [KnownType(typeof(Terminal))]
    [KnownType(typeof(TextSetting))]
    [KnownType(typeof(TextureSetting))]
    [KnownType(typeof(Trader))]
    [KnownType(typeof(VehicleArmor))]
    [KnownType(typeof(VehicleFx))]
    [KnownType(typeof(Vehicle))]
    [KnownType(typeof(VehicleSeat))]
    [KnownType(typeof(Weapon))]
    [KnownType(typeof(Weather))]
    [KnownType(typeof(World))]
    [KnownType(typeof(WorldModel))]
    [KnownType(typeof(WorldSetting))]
    public abstract class IxsarixDefinitionBase : IIxsarixDefinition, INotifyPropertyChanged
    {
        private bool _isActive;
        private Int32 _identifier;
        private List<String> _comments;

        // The field target marks the event's hidden delegate field as NonSerialized, so binary
        // serialization of this Serializable class skips the attached handlers.
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #region Implementation of IIxsarixDefinition
        [DataMember]
        public Boolean IsActive
        {
            get => _isActive;
            set
            {
                // No equality check precedes Notify, so assigning the current value still raises
                // PropertyChanged.
                _isActive = value;
                Notify(nameof(IsActive));
            }
        }

        [DataMember]
        public Int32 Identifier
        {
            get => _identifier;
            set
            {
                _identifier = value;
                Notify(nameof(Identifier));
            }
        }

        [DataMember]
        public List<String> Comments
        {
            get => _comments;
            set
            {
                // Only replacing the whole list notifies. Adding or removing items in the existing
                // list raises nothing.
                _comments = value;
                Notify(nameof(Comments));
            }
        }

        public override String ToString()
        {
            // A named object "Pistol" with Identifier 12 and IsActive false yields "Pistol [12]
            // (Disabled)". Without IHaveName it falls back to the runtime subclass name, for
            // example "Ammo [12]".
            var targetInterface = this as IHaveName;
            if (targetInterface != null)
            {
                if (!IsActive)
                {
                    return $"{targetInterface.Name} [{Identifier}] (Disabled)";
                }

                return $"{targetInterface.Name} [{Identifier}]";
            }

            if (!IsActive)
            {
                return $"{GetType().Name} [{Identifier}] (Disabled)";
            }

            return $"{GetType().Name} [{Identifier}]";
        }

        #endregion

        #region Implementation of INotifyPropertyChanged
        // CallerMemberName fills in the calling member's name when no argument is given. The
        // setters here pass nameof explicitly anyway.
        protected void Notify([CallerMemberName] String propertyName = "")
        {
            NotifyPropertyChange(propertyName);
        }

        private void NotifyPropertyChange(String propertyName)
        {
            // The null-conditional call skips raising when no handler is attached, including after
            // deserialization leaves the event field null.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
