using System;

namespace Dalrovio.Classes
{
    /// <summary>
    /// One row of DALROVIO_PRINTDESIGNS; BelgeTipi plus DesignName is the key.
    /// </summary>
    public class PrintDesign
    {
        public string BelgeTipi { get; set; }
        public string DesignName { get; set; }
        public bool IsDefault { get; set; }
        public string SqlText { get; set; }
        public string LayoutBase64 { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
    }
}
