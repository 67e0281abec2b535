// Stand-in: the CAD system's SDK types that the native module names only through pointers.
// Opaque structs, sized where the module gives a size; the CAD system is not rebuilt.
using System.Runtime.InteropServices;

namespace Allplan.Diagnostic
{
    internal struct ExceptionContext { }
}

namespace Allplan.Geometry
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct BRep3D { }
    internal struct ICurve { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Point2D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Point3D { }
}

namespace Allplan.IFW.Input
{
    internal struct BaseInteractorWinApp { }
}
// The SDK's reference-counted geometry handles, named without a namespace.
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct CNOI_UUID { }
internal struct CNOI_GeoPoint3D { }
internal enum eInteractorMessage { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct wi { }

/// <summary>
/// The base of every reference-counted rep: here just its count, which pmu and pna keep.
/// </summary>
internal struct CNOI_BaseRefCount
{
    internal long RefCount;
}
