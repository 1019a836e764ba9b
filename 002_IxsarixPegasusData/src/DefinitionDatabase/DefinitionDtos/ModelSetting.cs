using System;
using System.Runtime.Serialization;
using IHaveName = Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts.IHaveName;
using IHaveSection = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IHaveSection;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents a model configuration of the <see cref="IxsarixDefinitionFile.ModelDb"/> definition file (/models/Models.con).
    /// </summary>
    [Serializable]
    [DataContract]
    public class ModelSetting : IxsarixDefinitionBase, IHaveSection
    {
        private string _section;
        private string _file;
        /// <summary>
        /// The nullable ints keep a part that is left unset as null, which stays different from a
        /// stored 0.
        /// </summary>
        private int? _hitBoxRadius;
        private int? _hitBoxHeight;
        private int? _animationIdentifier;
        private int? _levelOfDetailDistance0;
        private int? _levelOfDetailDistance1;
        private int? _levelOfDetailDistance2;

        /// <summary>
        /// The section of the model which it belongs to.
        /// </summary>
        /// <remarks>Values are mostly vehicle names, players, items, etc.</remarks>
        [DataMember]
        public string Section
        {
            get { return _section; }
            set { _section = value; Notify(); }
        }

        /// <summary>
        /// The file of the model itself.
        /// </summary>
        /// <remarks>Usually a lwo model file or Models.lib is used.</remarks>
        [DataMember]
        public string File
        {
            get { return _file; }
            // File is a plain string path and is not checked for existence here.
            set { _file = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the hitbox radius part in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? HitBoxRadius
        {
            get { return _hitBoxRadius; }
            // Assigning null clears the part and still raises a notification.
            set { _hitBoxRadius = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the hitbox height part in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? HitBoxHeight
        {
            get { return _hitBoxHeight; }
            set { _hitBoxHeight = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the animation part in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? AnimationIdentifier
        {
            get { return _animationIdentifier; }
            set { _animationIdentifier = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the level of detail distance part 0 in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? LevelOfDetailDistance0
        {
            get { return _levelOfDetailDistance0; }
            // The three level of detail distances are kept as separate nullable values, so any one
            // of them can stay unset on its own.
            set { _levelOfDetailDistance0 = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the level of detail distance part 1 in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? LevelOfDetailDistance1
        {
            get { return _levelOfDetailDistance1; }
            set { _levelOfDetailDistance1 = value; Notify(); }
        }

        /// <summary>
        /// Gets the identity of the level of detail distance part 2 in <see cref="DefinitionFileData.Model"/>.
        /// </summary>
        [DataMember]
        public int? LevelOfDetailDistance2
        {
            get { return _levelOfDetailDistance2; }
            set { _levelOfDetailDistance2 = value; Notify(); }
        }
    }
}
