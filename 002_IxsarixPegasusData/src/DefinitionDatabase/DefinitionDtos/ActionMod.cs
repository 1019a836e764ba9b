/*
 * Holds one action-modifier definition: a float Base, an int Nom and eight numbered pairs, each an
 * int Target with a float Factor. Every property is a data-contract member backed by a private
 * field. Each setter stores the value and then calls the inherited Notify with that property's
 * name. The class does no checks or calculations of its own, so whatever loads it decides which
 * pairs are filled.
 */
using System;
using System.Runtime.Serialization;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Both attributes mark the class for serialization; only the properties tagged DataMember are
    /// part of the data contract, not the backing fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActionMod : IxsarixDefinitionBase
    {
        #region Fields

        /// <summary>
        /// One backing field per public property; nothing in the class reads them except the
        /// matching getter and setter.
        /// </summary>
        private float _base;
        private int _nom;
        /// <summary>
        /// Target and Factor fields come in eight numbered pairs, int then float, for example
        /// _target1 with _factor1 up to _target8 with _factor8. Nothing ties a pair together beyond
        /// the shared number.
        /// </summary>
        private int _target1;
        private float _factor1;
        private int _target2;
        private float _factor2;
        private int _target3;
        private float _factor3;
        private int _target4;
        private float _factor4;
        private int _target5;
        private float _factor5;
        private int _target6;
        private float _factor6;
        private int _target7;
        private float _factor7;
        private int _target8;
        private float _factor8;

        #endregion Fields

        #region Public Properties

        [DataMember]
        public float Base
        {
            get => _base;
            // Every setter here works the same way: it stores the value first and then calls
            // Notify, so anything reacting to the name already sees the new value. There is no
            // equality check, so assigning an unchanged value still calls Notify.
            set
            {
                _base = value;
                Notify(nameof(Base));
            }
        }
        [DataMember]
        public int Nom
        {
            get => _nom;
            set
            {
                _nom = value;
                Notify(nameof(Nom));
            }
        }
        /// <summary>
        /// The eight Target properties are ints, not enum-typed, so any int is accepted. No
        /// attribute here ties a target number to another definition.
        /// </summary>
        [DataMember]
        public int Target1
        {
            get => _target1;
            set
            {
                _target1 = value;
                Notify(nameof(Target1));
            }
        }
        /// <summary>
        /// The Factor properties are floats with no range check. Zero and negative values are
        /// stored as given.
        /// </summary>
        [DataMember]
        public float Factor1
        {
            get => _factor1;
            set
            {
                _factor1 = value;
                Notify(nameof(Factor1));
            }
        }
        [DataMember]
        public int Target2
        {
            get => _target2;
            set
            {
                _target2 = value;
                Notify(nameof(Target2));
            }
        }
        [DataMember]
        public float Factor2
        {
            get => _factor2;
            set
            {
                _factor2 = value;
                Notify(nameof(Factor2));
            }
        }
        [DataMember]
        public int Target3
        {
            get => _target3;
            set
            {
                _target3 = value;
                Notify(nameof(Target3));
            }
        }
        [DataMember]
        public float Factor3
        {
            get => _factor3;
            set
            {
                _factor3 = value;
                Notify(nameof(Factor3));
            }
        }
        [DataMember]
        public int Target4
        {
            get => _target4;
            set
            {
                _target4 = value;
                Notify(nameof(Target4));
            }
        }
        [DataMember]
        public float Factor4
        {
            get => _factor4;
            set
            {
                _factor4 = value;
                Notify(nameof(Factor4));
            }
        }
        [DataMember]
        public int Target5
        {
            get => _target5;
            set
            {
                _target5 = value;
                Notify(nameof(Target5));
            }
        }
        [DataMember]
        public float Factor5
        {
            get => _factor5;
            set
            {
                _factor5 = value;
                Notify(nameof(Factor5));
            }
        }
        [DataMember]
        public int Target6
        {
            get => _target6;
            set
            {
                _target6 = value;
                Notify(nameof(Target6));
            }
        }
        [DataMember]
        public float Factor6
        {
            get => _factor6;
            set
            {
                _factor6 = value;
                Notify(nameof(Factor6));
            }
        }
        [DataMember]
        public int Target7
        {
            get => _target7;
            set
            {
                _target7 = value;
                Notify(nameof(Target7));
            }
        }
        [DataMember]
        public float Factor7
        {
            get => _factor7;
            set
            {
                _factor7 = value;
                Notify(nameof(Factor7));
            }
        }
        [DataMember]
        public int Target8
        {
            get => _target8;
            set
            {
                _target8 = value;
                Notify(nameof(Target8));
            }
        }
        /// <summary>
        /// The last pair, Target8 and Factor8, ends the property list; there is no collection form,
        /// so adding a ninth pair means adding a field and a property.
        /// </summary>
        [DataMember]
        public float Factor8
        {
            get => _factor8;
            set
            {
                _factor8 = value;
                Notify(nameof(Factor8));
            }
        }
        #endregion Properties
    }
}
