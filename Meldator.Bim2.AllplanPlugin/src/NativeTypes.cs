// The plug-in's own native types, which the module handles only through pointers: opaque,
// sized where the module gives a size.
using System.Runtime.InteropServices;

namespace Meldator.Bim2.AllplanPlugin
{
    internal struct AldeMexApp { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Bow { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Cylinder { }
    internal struct MeldatorInteractorFactory { }
    internal struct PartObject { }
    internal struct RebarCalculation { }
}
