/*
 * Item-special payload holding a GUID split into its four conventional parts, exposed as public
 * fields rather than properties.
 */
using System;
using System.Xml.Serialization;
using Ixsarix.Pegasus.Data.DataBlob;
using Newtonsoft.Json;

namespace Ixsarix.Pegasus.Data.DataBlob.Dtos
{
    public class ItemSpecialGuidData: ItemSpecialDataBase
    {

        public UInt32 Data1;
        public UInt16 Data2;
        public UInt16 Data3;
        public Char[] Data4;
    }
}
