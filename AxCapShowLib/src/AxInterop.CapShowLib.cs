/*
 * Implements CapShowLib._DCapShowEvents in an object that keeps the AxCapShow passed to its
 * constructor.
 */
namespace AxCapShowLib {
    /// <summary>
    /// COM clients reach this object only through the interfaces it implements, not a generated
    /// class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
    public class AxCapShowEventMulticaster : CapShowLib._DCapShowEvents {
        private AxCapShow parent;
        
        public AxCapShowEventMulticaster(AxCapShow parent) {
            this.parent = parent;
        }
    }
}
