using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;
using System.Runtime.CompilerServices;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    [Serializable()]
    [DataContract]
    public class IxsarixDefinitionBase : IIxsarixDefinition
    {
        #region Implementation of IIxsarixDefinition



        [DataMember]
        public bool IsActive { get; set; }


        [DataMember]
        public int Identifier { get; set; }

        [DataMember]
        public List<string> Comments { get; set; }

        #endregion

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [field:NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;




    }
}
