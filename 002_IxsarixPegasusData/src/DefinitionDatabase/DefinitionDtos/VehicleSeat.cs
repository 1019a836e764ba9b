/*
 * Holds one seat definition as a flat set of values: a type and name, five per-axis float triples
 * (base position and angle, leave position and angle, fire position), lock and range floats, bone
 * names as strings, and assorted int and float settings. Like Vehicle, it derives from
 * IxsarixDefinitionBase, implements IHaveName, is marked [Serializable] and [DataContract], and
 * makes each public property a [DataMember]. Every setter stores its value in the private field
 * and then passes its own name to the inherited Notify. There is no validation and no check for an
 * unchanged value, so assigning the same value twice notifies twice.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Since the contract covers only the [DataMember] properties, serialized element names are the
    /// property names. Binary serialization, by contrast, writes the private fields such as
    /// _seatType directly and skips the setters, so it calls no Notify.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VehicleSeat : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// Numeric fields default to 0, and _name and the four bone strings default to null. A seat
        /// read from input that lacks a member keeps that default.
        /// </summary>
        private int _seatType;
        private string _name;
        private float _basePosX;
        private float _basePosY;
        private float _basePosZ;
        private float _baseAngleX;
        private float _baseAngleY;
        private float _baseAngleZ;
        private float _leavePosX;
        private float _leavePosY;
        private float _leavePosZ;
        private float _leaveAngleX;
        private float _leaveAngleY;
        private float _leaveAngleZ;
        private float _firePosX;
        private float _firePosY;
        private float _firePosZ;
        private float _xLock;
        private float _yLock;
        private float _minX;
        private float _maxX;
        private float _turnSpeed;
        private int _forceExternalCam;
        private int _showActor;
        private string _seatBone;
        private string _rotateXBone;
        private string _rotateYBone;
        private string _weaponBone;
        private int _techLevel;
        private int _damageFactor;
        private float _seatAnimType;
        private int _sitYOffset;
        private float _seatFlags;
    
                 #region getters and setters with notify support
        /// <summary>
        /// No DataMember sets an Order, so the contract serializer writes base-class members first
        /// and then these members alphabetically; the declaration order here has no effect on the
        /// serialized layout.
        /// </summary>
        [DataMember]
        public int SeatType
        {
            get { return _seatType; }
            set
            {
                _seatType = value;
                Notify("SeatType");
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                Notify("Name");
            }
        }

        /// <summary>
        /// X, Y and Z are three separate properties. Moving the base position in full takes three
        /// assignments and sends three notifications (BasePosX, BasePosY, BasePosZ), and between
        /// them the object holds a mix of old and new coordinates.
        /// </summary>
        [DataMember]
        public float BasePosX
        {
            get { return _basePosX; }
            set
            {
                _basePosX = value;
                Notify("BasePosX");
            }
        }

        [DataMember]
        public float BasePosY
        {
            get { return _basePosY; }
            set
            {
                _basePosY = value;
                Notify("BasePosY");
            }
        }

        [DataMember]
        public float BasePosZ
        {
            get { return _basePosZ; }
            set
            {
                _basePosZ = value;
                Notify("BasePosZ");
            }
        }

        [DataMember]
        public float BaseAngleX
        {
            get { return _baseAngleX; }
            set
            {
                _baseAngleX = value;
                Notify("BaseAngleX");
            }
        }

        [DataMember]
        public float BaseAngleY
        {
            get { return _baseAngleY; }
            set
            {
                _baseAngleY = value;
                Notify("BaseAngleY");
            }
        }

        [DataMember]
        public float BaseAngleZ
        {
            get { return _baseAngleZ; }
            set
            {
                _baseAngleZ = value;
                Notify("BaseAngleZ");
            }
        }

        /// <summary>
        /// The leave values mirror the base ones: the same split into per-axis floats, with no
        /// shared setter that updates position and angle together.
        /// </summary>
        [DataMember]
        public float LeavePosX
        {
            get { return _leavePosX; }
            set
            {
                _leavePosX = value;
                Notify("LeavePosX");
            }
        }

        [DataMember]
        public float LeavePosY
        {
            get { return _leavePosY; }
            set
            {
                _leavePosY = value;
                Notify("LeavePosY");
            }
        }

        [DataMember]
        public float LeavePosZ
        {
            get { return _leavePosZ; }
            set
            {
                _leavePosZ = value;
                Notify("LeavePosZ");
            }
        }

        [DataMember]
        public float LeaveAngleX
        {
            get { return _leaveAngleX; }
            set
            {
                _leaveAngleX = value;
                Notify("LeaveAngleX");
            }
        }

        [DataMember]
        public float LeaveAngleY
        {
            get { return _leaveAngleY; }
            set
            {
                _leaveAngleY = value;
                Notify("LeaveAngleY");
            }
        }

        [DataMember]
        public float LeaveAngleZ
        {
            get { return _leaveAngleZ; }
            set
            {
                _leaveAngleZ = value;
                Notify("LeaveAngleZ");
            }
        }

        /// <summary>
        /// The fire values have only a position triple; unlike base and leave, there is no angle
        /// triple.
        /// </summary>
        [DataMember]
        public float FirePosX
        {
            get { return _firePosX; }
            set
            {
                _firePosX = value;
                Notify("FirePosX");
            }
        }

        [DataMember]
        public float FirePosY
        {
            get { return _firePosY; }
            set
            {
                _firePosY = value;
                Notify("FirePosY");
            }
        }

        [DataMember]
        public float FirePosZ
        {
            get { return _firePosZ; }
            set
            {
                _firePosZ = value;
                Notify("FirePosZ");
            }
        }

        [DataMember]
        public float XLock
        {
            get { return _xLock; }
            set
            {
                _xLock = value;
                Notify("XLock");
            }
        }

        [DataMember]
        public float YLock
        {
            get { return _yLock; }
            set
            {
                _yLock = value;
                Notify("YLock");
            }
        }

        /// <summary>
        /// Neither setter compares MinX with MaxX, so a pair like MinX 30 and MaxX -30 is stored as
        /// given.
        /// </summary>
        [DataMember]
        public float MinX
        {
            get { return _minX; }
            set
            {
                _minX = value;
                Notify("MinX");
            }
        }

        [DataMember]
        public float MaxX
        {
            get { return _maxX; }
            set
            {
                _maxX = value;
                Notify("MaxX");
            }
        }

        /// <summary>
        /// This TurnSpeed is a float, while Vehicle.TurnSpeed is an int. They are separate
        /// properties on separate classes, and nothing here links a seat's value to its vehicle's.
        /// </summary>
        [DataMember]
        public float TurnSpeed
        {
            get { return _turnSpeed; }
            set
            {
                _turnSpeed = value;
                Notify("TurnSpeed");
            }
        }

        /// <summary>
        /// ForceExternalCam and ShowActor are ints, so any integer is accepted, not only 0 and 1.
        /// </summary>
        [DataMember]
        public int ForceExternalCam
        {
            get { return _forceExternalCam; }
            set
            {
                _forceExternalCam = value;
                Notify("ForceExternalCam");
            }
        }

        [DataMember]
        public int ShowActor
        {
            get { return _showActor; }
            set
            {
                _showActor = value;
                Notify("ShowActor");
            }
        }

        /// <summary>
        /// The bone names are stored as given, with no trimming and no check for null or empty, and
        /// stay null if never set.
        /// </summary>
        [DataMember]
        public string SeatBone
        {
            get { return _seatBone; }
            set
            {
                _seatBone = value;
                Notify("SeatBone");
            }
        }

        [DataMember]
        public string RotateXBone
        {
            get { return _rotateXBone; }
            set
            {
                _rotateXBone = value;
                Notify("RotateXBone");
            }
        }

        [DataMember]
        public string RotateYBone
        {
            get { return _rotateYBone; }
            set
            {
                _rotateYBone = value;
                Notify("RotateYBone");
            }
        }

        [DataMember]
        public string WeaponBone
        {
            get { return _weaponBone; }
            set
            {
                _weaponBone = value;
                Notify("WeaponBone");
            }
        }

        [DataMember]
        public int TechLevel
        {
            get { return _techLevel; }
            set
            {
                _techLevel = value;
                Notify("TechLevel");
            }
        }

        /// <summary>
        /// DamageFactor holds whole numbers only; a value such as 1.5 assigned through a cast would
        /// store 1.
        /// </summary>
        [DataMember]
        public int DamageFactor
        {
            get { return _damageFactor; }
            set
            {
                _damageFactor = value;
                Notify("DamageFactor");
            }
        }

        /// <summary>
        /// SeatAnimType and SeatFlags are declared as float, so whole values round-trip exactly
        /// only up to 2^24 (16777216). Past that, a float cannot hold every integer, and
        /// neighbouring values collapse to the same stored number.
        /// </summary>
        [DataMember]
        public float SeatAnimType
        {
            get { return _seatAnimType; }
            set
            {
                _seatAnimType = value;
                Notify("SeatAnimType");
            }
        }

        [DataMember]
        public int SitYOffset
        {
            get { return _sitYOffset; }
            set
            {
                _sitYOffset = value;
                Notify("SitYOffset");
            }
        }

        [DataMember]
        public float SeatFlags
        {
            get { return _seatFlags; }
            set
            {
                _seatFlags = value;
                Notify("SeatFlags");
            }
        }
        #endregion
    }
}
