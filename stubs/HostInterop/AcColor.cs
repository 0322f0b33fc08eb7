// Stand-in for the CAD host's interop assembly: it holds only the host type the library names, so the
// library builds without the host. It has no members because no file names one.
namespace Autodesk.AutoCAD.Interop {
    /// <summary>
    /// Colour value of the host; the library passes it through unchanged.
    /// </summary>
    public enum AcColor {
    }
}
