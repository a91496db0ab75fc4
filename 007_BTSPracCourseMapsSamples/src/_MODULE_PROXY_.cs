/*
 * Declares an empty sealed module class, marked as not exportable to BPEL.
 */
namespace BTSPracCourse.Maps.Samples {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [BPELExportable(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
