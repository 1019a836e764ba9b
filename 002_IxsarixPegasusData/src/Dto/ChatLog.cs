/*
 * Extends Log with a channel and a character name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ixsarix.Pegasus.Data.Dto
{
    [Serializable, DataContract]
    public class ChatLog : Log
    {
        [DataMember]
        public string Channel { get; set; }

        [DataMember]
        public string CharacterName { get; set; }
    }
}
