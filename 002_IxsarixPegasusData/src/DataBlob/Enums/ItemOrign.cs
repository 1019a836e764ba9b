/*
 * Byte-backed creator kinds; ItemSpecialOriginData casts its CreatedBy byte into this.
 */
using System;

namespace Ixsarix.Pegasus.Data.DataBlob.Enums
{
    public enum ItemOrign : Byte
    {

        None = 0x00,

        GameMaster = 0x01,


        Script = 0x02

    }
}
