// Replacement: the reference count of the CAD system's reps (CNOI_BaseRefCount), and the copy and
// move constructors of the fixed-size types. They do the real work: a copy takes the bytes, and a
// reference where the first word is a rep, as ConstructPoint does.
using System;

internal partial class Module1
{
    /// <summary>
    /// Adds a reference to the rep.
    /// </summary>
    internal static unsafe void pmu(CNOI_BaseRefCount* pRep) => pRep->RefCount++;

    /// <summary>
    /// Releases one reference to the rep at address pRep, and frees the rep when none is left.
    /// </summary>
    internal static unsafe void pna(ulong pRep)
    {
        var rep = (CNOI_BaseRefCount*)pRep;
        if (--rep->RefCount == 0)
            delete(rep);
    }

    private static unsafe void* CopyBytes(void* _Location, void* a, int size)
    {
        Buffer.MemoryCopy(a, _Location, size, size);
        return _Location;
    }

    private static unsafe void* CopyWithRep(void* _Location, void* a, int size)
    {
        var rep = *(CNOI_BaseRefCount**)a;
        if (rep != null)
            pmu(rep);
        return CopyBytes(_Location, a, size);
    }

    internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* mfc(Meldator.Bim2.AllplanPlugin.Bow* _Location, Meldator.Bim2.AllplanPlugin.Bow* a) => (Meldator.Bim2.AllplanPlugin.Bow*)CopyBytes(_Location, a, 32);

    internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ude(Meldator.Bim2.AllplanPlugin.Bow* _Location, Meldator.Bim2.AllplanPlugin.Bow* a) => mfc(_Location, a);

    /// <summary>
    /// A cylinder's first word is its rep, which DestroyCylinder releases.
    /// </summary>
    internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* mfe(Meldator.Bim2.AllplanPlugin.Cylinder* _Location, Meldator.Bim2.AllplanPlugin.Cylinder* a) => (Meldator.Bim2.AllplanPlugin.Cylinder*)CopyWithRep(_Location, a, 24);

    internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* udf(Meldator.Bim2.AllplanPlugin.Cylinder* _Location, Meldator.Bim2.AllplanPlugin.Cylinder* a) => mfe(_Location, a);

    internal static unsafe Allplan.Geometry.Point2D* ppb(Allplan.Geometry.Point2D* _Location, Allplan.Geometry.Point2D* a) => (Allplan.Geometry.Point2D*)CopyBytes(_Location, a, 16);

    internal static unsafe Allplan.Geometry.Point3D* ppc(Allplan.Geometry.Point3D* _Location, Allplan.Geometry.Point3D* a) => (Allplan.Geometry.Point3D*)CopyBytes(_Location, a, 24);

    internal static unsafe Allplan.Geometry.BRep3D* ppn(Allplan.Geometry.BRep3D* _Location, Allplan.Geometry.BRep3D* a) => (Allplan.Geometry.BRep3D*)CopyBytes(_Location, a, 32);

    internal static unsafe CNOI_UUID* pzc(CNOI_UUID* _Location, CNOI_UUID* a) => (CNOI_UUID*)CopyBytes(_Location, a, 36);
}
