/*
 * Holds one vehicle definition as a flat set of named values: a string name, integer ids, counts
 * and tuning values, and float physics factors. The class derives from IxsarixDefinitionBase,
 * implements IHaveName, and is marked both [Serializable] and [DataContract], so it can go through
 * field-based binary serialization and through contract serialization. Most properties store into
 * a private backing field and then pass their own name to the inherited Notify. WheelSpeed and
 * CollisionLeft are auto-properties and call no Notify. No setter validates, compares with the old
 * value or touches another property, so properties can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Under [DataContract], only members tagged [DataMember] take part in contract serialization.
    /// Here those are the public properties, not the private fields, so element names follow the
    /// property names and renaming a property changes the serialized form. With [Serializable],
    /// binary serialization instead writes the fields directly, including the hidden fields behind
    /// WheelSpeed and CollisionLeft.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Vehicle : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// Backing fields start at 0, or null for _name, until a setter or a deserializer fills
        /// them. Any int or float is accepted, including negatives.
        /// </summary>
        private string _name;
        private int _health;
        private int _weight;
        private int _armorId;
        private int _modelId;
        private int _effectsId;
        private int _animType;
        private int _soundId;
        private int _numWheels;
        private int _sitId01;
        private int _sitId02;
        private int _sitId03;
        private int _sitId04;
        private int _sitId05;
        private int _sitId06;
        private int _sitId07;
        private int _sitId08;
        private float _acceleration;
        private float _brakeFactor;
        private float _frictionForward;
        private float _frictionDown;
        private float _frictionSide;
        private int _turnSpeed;
        private float _turnDelay;
        private int _collisionFront;
        private int _collisionBack;
        private int _collisionRight;
        private float _speedTilt;
        private int _maxDive;
        private float _speedGlide;
        private int _hoverMin;
        private int _hoverMax;
        private int _hoverLoop;
        private int _debugBounce;

                #region getters and setters with notify support
        /// <summary>
        /// Because the contract serializer sets data members through these properties, loading a
        /// Vehicle calls Notify once for each member it reads, Name included.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                // The name is a string literal, not derived from the property, so renaming the
                // property needs this literal changed too for the two to stay matching. The same
                // holds for every Notify call below.
                Notify("Name");
            }
        }

        [DataMember]
        public int Health
        {
            get { return _health; }
            set
            {
                _health = value;
                Notify("Health");
            }
        }

        [DataMember]
        public int Weight
        {
            get { return _weight; }
            set
            {
                _weight = value;
                Notify("Weight");
            }
        }

        /// <summary>
        /// Of all the id properties here, only ArmorId carries DefinitionReferenceTo, naming
        /// VehicleArmor as the definition type tied to the stored int. ModelId, EffectsId, SoundId
        /// and the SitId slots are plain ints with no such tag.
        /// </summary>
        [DataMember]
        [DefinitionReferenceTo(typeof(VehicleArmor))]
        public int ArmorId
        {
            get { return _armorId; }
            set
            {
                _armorId = value;
                Notify("ArmorId");
            }
        }

        [DataMember]
        public int ModelId
        {
            get { return _modelId; }
            set
            {
                _modelId = value;
                Notify("ModelId");
            }
        }

        [DataMember]
        public int EffectsId
        {
            get { return _effectsId; }
            set
            {
                _effectsId = value;
                Notify("EffectsId");
            }
        }

        [DataMember]
        public int AnimType
        {
            get { return _animType; }
            set
            {
                _animType = value;
                Notify("AnimType");
            }
        }

        [DataMember]
        public int SoundId
        {
            get { return _soundId; }
            set
            {
                _soundId = value;
                Notify("SoundId");
            }
        }

        [DataMember]
        public int NumWheels
        {
            get { return _numWheels; }
            set
            {
                _numWheels = value;
                Notify("NumWheels");
            }
        }

        /// <summary>
        /// Unlike its neighbours, WheelSpeed is an auto-property: it is serialized like the others,
        /// but setting it calls no Notify.
        /// </summary>
        [DataMember]
        public int WheelSpeed { get; set; }

        /// <summary>
        /// SitId01 to SitId08 are eight fixed slots, each with its own field and setter, so setting
        /// all eight sends eight separate notifications, one per name. Nothing ties how many slots
        /// are filled to NumWheels or to any other property.
        /// </summary>
        [DataMember]
        public int SitId01
        {
            get { return _sitId01; }
            set
            {
                _sitId01 = value;
                Notify("SitId01");
            }
        }

        [DataMember]
        public int SitId02
        {
            get { return _sitId02; }
            set
            {
                _sitId02 = value;
                Notify("SitId02");
            }
        }

        [DataMember]
        public int SitId03
        {
            get { return _sitId03; }
            set
            {
                _sitId03 = value;
                Notify("SitId03");
            }
        }

        [DataMember]
        public int SitId04
        {
            get { return _sitId04; }
            set
            {
                _sitId04 = value;
                Notify("SitId04");
            }
        }

        [DataMember]
        public int SitId05
        {
            get { return _sitId05; }
            set
            {
                _sitId05 = value;
                Notify("SitId05");
            }
        }

        [DataMember]
        public int SitId06
        {
            get { return _sitId06; }
            set
            {
                _sitId06 = value;
                Notify("SitId06");
            }
        }

        [DataMember]
        public int SitId07
        {
            get { return _sitId07; }
            set
            {
                _sitId07 = value;
                Notify("SitId07");
            }
        }

        [DataMember]
        public int SitId08
        {
            get { return _sitId08; }
            set
            {
                _sitId08 = value;
                Notify("SitId08");
            }
        }

        /// <summary>
        /// Acceleration and the brake, friction, tilt and glide values are floats, while TurnSpeed,
        /// MaxDive and the collision and hover values are ints. Assigning a fractional value to an
        /// int property needs an explicit cast, which drops the fraction; for example, (int)2.7
        /// stores 2.
        /// </summary>
        [DataMember]
        public float Acceleration
        {
            get { return _acceleration; }
            set
            {
                _acceleration = value;
                Notify("Acceleration");
            }
        
        }

        [DataMember]
        public float BrakeFactor
        {
            get { return _brakeFactor; }
            set
            {
                _brakeFactor = value;
                Notify("BrakeFactor");
            }
        }

        [DataMember]
        public float FrictionForward
        {
            get { return _frictionForward; }
            set
            {
                _frictionForward = value;
                Notify("FrictionForward");
            }
        }

        [DataMember]
        public float FrictionDown
        {
            get { return _frictionDown; }
            set
            {
                _frictionDown = value;
                Notify("FrictionDown");
            }
        }

        [DataMember]
        public float FrictionSide
        {
            get { return _frictionSide; }
            set
            {
                _frictionSide = value;
                Notify("FrictionSide");
            }
        }

        [DataMember]
        public int TurnSpeed
        {
            get { return _turnSpeed; }
            set
            {
                _turnSpeed = value;
                Notify("TurnSpeed");
            }
        }

        [DataMember]
        public float TurnDelay
        {
            get { return _turnDelay; }
            set
            {
                _turnDelay = value;
                Notify("TurnDelay");
            }
        }

        [DataMember]
        public int CollisionFront
        {
            get { return _collisionFront; }
            set
            {
                _collisionFront = value;
                Notify("CollisionFront");
            }
        }

        [DataMember]
        public int CollisionBack
        {
            get { return _collisionBack; }
            set
            {
                _collisionBack = value;
                Notify("CollisionBack");
            }
        }

        /// <summary>
        /// CollisionLeft is an auto-property, so setting it calls no Notify, unlike CollisionFront,
        /// CollisionBack and CollisionRight.
        /// </summary>
        [DataMember]
        public int CollisionLeft { get; set; }

        [DataMember]
        public int CollisionRight
        {
            get { return _collisionRight; }
            set
            {
                _collisionRight = value;
                Notify("CollisionRight");
            }
        }

        [DataMember]
        public float SpeedTilt
        {
            get { return _speedTilt; }
            set
            {
                _speedTilt = value;
                Notify("SpeedTilt");
            }
        }

        [DataMember]
        public int MaxDive
        {
            get { return _maxDive; }
            set
            {
                _maxDive = value;
                Notify("MaxDive");
            }
        }

        [DataMember]
        public float SpeedGlide
        {
            get { return _speedGlide; }
            set
            {
                _speedGlide = value;
                Notify("SpeedGlide");
            }
        }

        /// <summary>
        /// The setters do not compare HoverMin with HoverMax; a pair such as 10 and 5 is stored as
        /// given.
        /// </summary>
        [DataMember]
        public int HoverMin
        {
            get { return _hoverMin; }
            set
            {
                _hoverMin = value;
                Notify("HoverMin");
            }
        }

        [DataMember]
        public int HoverMax
        {
            get { return _hoverMax; }
            set
            {
                _hoverMax = value;
                Notify("HoverMax");
            }
        }

        [DataMember]
        public int HoverLoop
        {
            get { return _hoverLoop; }
            set
            {
                _hoverLoop = value;
                Notify("HoverLoop");
            }
        }

        /// <summary>
        /// DebugBounce is a data member like the rest, so it is written and read with every
        /// serialized Vehicle.
        /// </summary>
        [DataMember]
        public int DebugBounce
        {
            get { return _debugBounce; }
            set
            {
                _debugBounce = value;
                Notify("DebugBounce");
            }
        }
        #endregion
    }
}
