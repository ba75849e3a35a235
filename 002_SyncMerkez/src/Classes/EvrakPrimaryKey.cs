using System;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// Key of a Mikro document line. RecNo 0 and an empty Guid together mean "not found".
    /// </summary>
    public class EvrakPrimaryKey
    {
        public int MikroRecNo { get; set; }
        public Guid MikroGuid { get; set; }
    }
}
