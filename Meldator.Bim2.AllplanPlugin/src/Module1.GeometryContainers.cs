/*
 * Low-level storage helpers, all static on Module1, back vector, list and map containers of
 * BRep3D, Point2D, Point3D, curve pointers, exception contexts and boost error info, plus a few
 * char, stream and shared-count helpers. Each allocation function checks a count against a
 * per-type limit, calling ThrowBadArrayNewLength when the count is exceeded, then requests count
 * times the element size (32, 16, 24 or 88 bytes) from @new. The Deallocate, Free and Release
 * functions hand the same count-times-size product to delete, so storage must be freed with the
 * count it was allocated with. Building and destroying elements is delegated to routines such as
 * ppn, ppb, ppc, ppo, kuw, kvc and lbt, while pointer slots, iterators and shared counts are
 * handled as single 8-byte values that are copied, swapped or exchanged directly. None of these
 * functions reads an allocator's contents, and each iterator holds only a node address.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Copies the list object's first 8-byte field into the iterator and returns the iterator, so
    /// the end position is whatever pointer the list keeps at offset zero.
    /// </summary>
    internal static unsafe std.exception_context_list_iterator* ExceptionContextListEnd(std.exception_context_list* a, std.exception_context_list_iterator* b) {
        *(long*)b = *(long*)a;
        return b;
    }
    /// <summary>
    /// The source allocator is ignored and nothing is written; the destination is returned as is,
    /// which is all a copy needs when allocator contents are never read.
    /// </summary>
    internal static unsafe std.na* CopyExceptionContextNodeAllocator(std.na* a, std.na* _Al) {
        return a;
    }
    /// <summary>
    /// The allocator is taken to sit at offset zero of the vector, so the vector's own address is
    /// reinterpreted as the allocator pointer.
    /// </summary>
    internal static unsafe std.nc* GetPoint3DAllocator(std.vector_Point3D* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* GetPoint3DAllocatorConst(std.vector_Point3D* a) {
        return (std.nc*)a;
    }
    [SpecialName]
    internal static unsafe std.mt* CopyConstructBRep3DAllocator(std.mt* a, std.mt* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.mx* CopyConstructCurveNodeAllocator(std.mx* a, std.mx* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.na* CopyConstructExceptionContextNodeAllocator(std.na* a, std.na* A_0) {
        return a;
    }
    /// <summary>
    /// Only the node address is stored; _Plist is dropped, so equality and dereference later depend
    /// on the node pointer alone.
    /// </summary>
    internal static unsafe std.curve_list_iterator* ConstructCurveListIterator(std.curve_list_iterator* a, std.nh* _Pnode, std.curve_list_val* _Plist) {
        *(long*)a = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// Like the other getters, this reinterprets the container's address as its allocator at offset
    /// zero.
    /// </summary>
    internal static unsafe std.mt* GetBRep3DPairAllocator(std.vector_BRep3D_pair* a) {
        return (std.mt*)a;
    }
    internal static unsafe std.mt* GetBRep3DAllocator(std.vector_BRep3D* a) {
        return (std.mt*)a;
    }
    /// <summary>
    /// Frees a block of _Count 32-byte BRep3D slots. _Count must match the count it was allocated
    /// with, or the byte size handed to delete will be wrong.
    /// </summary>
    internal static unsafe void DeallocateBRep3Ds(std.mt* a, Allplan.Geometry.BRep3D* _Ptr, ulong _Count) {
        // For example, 3 slots release 96 bytes; the BRep3D objects inside must already have been
        // destroyed, since this only returns memory.
        delete(_Ptr, _Count * 32UL);
    }
    internal static unsafe std.mw* GetPoint2DPairAllocator(std.vector_Point2D_pair* a) {
        return (std.mw*)a;
    }
    internal static unsafe std.mw* GetPoint2DPairAllocatorConst(std.vector_Point2D_pair* a) {
        return (std.mw*)a;
    }
    internal static unsafe std.mw* CopyPoint2DAllocator(std.mw* a, std.mw* _Al) {
        return a;
    }
    /// <summary>
    /// Frees 16 bytes per point, so 5 points give 80 bytes; _Count must be the one passed to
    /// AllocatePoint2Ds or AllocatePoint2DsForCount.
    /// </summary>
    internal static unsafe void DeallocatePoint2Ds(std.mw* a, Allplan.Geometry.Point2D* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 16UL);
    }
    internal static unsafe std.mx* GetCurveNodePairAllocator(std.curve_list_pair* a) {
        return (std.mx*)a;
    }
    internal static unsafe std.mx* GetCurveNodeAllocator(std.curve_list* a) {
        return (std.mx*)a;
    }
    /// <summary>
    /// Allocates raw, unconstructed storage for _Count 24-byte nodes. Counts above the limit go to
    /// ThrowBadArrayNewLength first, so _Count * 24 never wraps; for example 10 nodes give 240 bytes.
    /// </summary>
    internal static unsafe std.nh* AllocateCurveNodes(std.mx* a, ulong _Count) {
        if (_Count > 768614336404564650UL) {
            ThrowBadArrayNewLength();
        }
        // A count of 0 passes the check and asks @new for 0 bytes. The nodes come back
        // unconstructed, so their pointer fields must be written before use.
        return (std.nh*)@new(_Count * 24);
    }
    internal static unsafe std.na* GetExceptionContextNodePairAllocator(std.exception_context_list_pair* a) {
        return (std.na*)a;
    }
    internal static unsafe std.na* GetExceptionContextNodeAllocator(std.exception_context_list* a) {
        return (std.na*)a;
    }
    /// <summary>
    /// Raw storage for 88-byte nodes. The limit is the largest count whose 88-byte product still
    /// fits in 64 bits (209622091746699450 * 88 = 18446744073709551600), so the multiply cannot
    /// wrap; 2 nodes request 176 bytes.
    /// </summary>
    internal static unsafe std.mr* AllocateExceptionContextNodes(std.na* a, ulong _Count) {
        if (_Count > 209622091746699450UL) {
            ThrowBadArrayNewLength();
        }
        return (std.mr*)@new(_Count * 88);
    }
    internal static unsafe std.nc* GetPoint3DPairAllocator(std.vector_Point3D_pair* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* GetPoint3DPairAllocatorConst(std.vector_Point3D_pair* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* CopyPoint3DAllocator(std.nc* a, std.nc* _Al) {
        return a;
    }
    /// <summary>
    /// Frees 24 bytes per point: 4 points release 96 bytes. The count must match the allocation.
    /// </summary>
    internal static unsafe void DeallocatePoint3Ds(std.nc* a, Allplan.Geometry.Point3D* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 24UL);
    }
    [SpecialName]
    internal static unsafe std.mw* CopyConstructPoint2DAllocator(std.mw* a, std.mw* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.nc* CopyConstructPoint3DAllocator(std.nc* a, std.nc* A_0) {
        return a;
    }
    internal static unsafe std.mt* GetBRep3DPairAllocatorConst(std.vector_BRep3D_pair* a) {
        return (std.mt*)a;
    }
    internal static unsafe std.mx* GetCurveNodePairAllocatorConst(std.curve_list_pair* a) {
        return (std.mx*)a;
    }
    internal static unsafe std.na* GetExceptionContextNodePairAllocatorConst(std.exception_context_list_pair* a) {
        return (std.na*)a;
    }
    /// <summary>
    /// The body is empty, so destroying a range of points runs no per-element code; the memory is
    /// still released separately through DeallocatePoint2Ds.
    /// </summary>
    internal static unsafe void DestroyPoint2DRange(Allplan.Geometry.Point2D* _First, Allplan.Geometry.Point2D* _Last, std.mw* _Al) {
    }
    /// <summary>
    /// Copies the 8-byte pointer value; the source slot keeps its value, so both slots now name the
    /// same node.
    /// </summary>
    internal static unsafe void ConstructCurveNodePointerInPlace(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Releases exactly one 24-byte node, the size AllocateCurveNodes uses per node; a block of
    /// several nodes needs DeallocateCurveNodes with its full count.
    /// </summary>
    internal static unsafe void FreeCurveNode(std.mx* _Al, std.nh* _Ptr) {
        delete(_Ptr, 24UL);
    }
    internal static unsafe void ConstructExceptionContextNodePointerInPlace(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Releases one 88-byte node, matching the per-node size in AllocateExceptionContextNodes.
    /// </summary>
    internal static unsafe void FreeExceptionContextNode(std.na* _Al, std.mr* _Ptr) {
        delete(_Ptr, 88UL);
    }
    /// <summary>
    /// Empty body, as for the 2D range: destroying points does nothing, and freeing is left to
    /// DeallocatePoint3Ds.
    /// </summary>
    internal static unsafe void DestroyPoint3DRange(Allplan.Geometry.Point3D* _First, Allplan.Geometry.Point3D* _Last, std.nc* _Al) {
    }
    /// <summary>
    /// Computes the byte size without allocating, applying the same limit as AllocateCurveNodes; 5
    /// nodes give 120.
    /// </summary>
    internal static ulong CurveNodeByteSize(ulong _Count) {
        if (_Count > 768614336404564650UL) {
            ThrowBadArrayNewLength();
        }
        return _Count * 24UL;
    }
    /// <summary>
    /// Same check as AllocateExceptionContextNodes; 3 nodes give 264 bytes.
    /// </summary>
    internal static ulong ExceptionContextNodeByteSize(ulong _Count) {
        if (_Count > 209622091746699450UL) {
            ThrowBadArrayNewLength();
        }
        return _Count * 88UL;
    }
    [SpecialName]
    internal static unsafe std.mv* kpc(std.mv* a, std.mv* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.mz* CopyConstructUIntAllocator(std.mz* a, std.mz* A_0) {
        return a;
    }
    internal static unsafe void kpf(std.ol* a) {
        // The first 8 bytes of the object are read as a value, and knh runs only when that value
        // is nonzero, so a zeroed object is skipped.
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            knh(num);
        }
    }
    internal static unsafe void kpg(std.om* a) {
        // Same guard as kpf: kmr is called only for a nonzero leading value.
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            kmr(num);
        }
    }
    internal static unsafe void kpl(std.os* a) {
        // Same guard again, handing a nonzero leading value to kmo.
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            kmo(num);
        }
    }
    /// <summary>
    /// Before resizing, checks the requested capacity against the maximum from BRep3DVectorMaxSize. Anything larger
    /// goes to kpz instead of being resized.
    /// </summary>
    internal static unsafe void BRep3DVectorReserve(std.vector_BRep3D* a, ulong _Newcapacity) {
        // The bound is 576460752303423487, the largest count whose 32-byte total fits in 64 bits,
        // which is also the limit AllocateBRep3Ds checks.
        if (_Newcapacity > BRep3DVectorMaxSize(a)) {
            kpz();
        }
        kqa(a, _Newcapacity);
    }
    /// <summary>
    /// Checks the capacity against the maximum from Point2DVectorMaxSize. Anything larger goes to kqc.
    /// </summary>
    internal static unsafe void Point2DVectorReserve(std.vector_Point2D* a, ulong _Newcapacity) {
        // The bound here is 1152921504606846975, the 16-byte counterpart of the BRep3D limit.
        if (_Newcapacity > Point2DVectorMaxSize(a)) {
            kqc();
        }
        kqd(a, _Newcapacity);
    }
    /// <summary>
    /// Computes the same 24-byte-per-node size as DeallocateCurveNodes; either may be used for a
    /// block from AllocateCurveNodes.
    /// </summary>
    internal static unsafe void TraitsDeallocateCurveNodes(std.mx* _Al, std.nh* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 24UL);
    }
    /// <summary>
    /// Same arithmetic as DeallocateExceptionContextNodes: 88 bytes per node.
    /// </summary>
    internal static unsafe void TraitsDeallocateExceptionContextNodes(std.na* _Al, std.mr* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 88UL);
    }
    /// <summary>
    /// Checks the capacity against the maximum from Point3DVectorMaxSize. Anything larger goes to kqh.
    /// </summary>
    internal static unsafe void Point3DVectorReserve(std.vector_Point3D* a, ulong _Newcapacity) {
        // The bound is 768614336404564650, the same limit AllocatePoint3Ds checks, because both
        // work with 24-byte elements.
        if (_Newcapacity > Point3DVectorMaxSize(a)) {
            kqh();
        }
        kqi(a, _Newcapacity);
    }
    /// <summary>
    /// The vector argument is not read. Because the value equals the AllocateBRep3Ds limit, a
    /// capacity that passes the reserve check cannot hit ThrowBadArrayNewLength during allocation.
    /// </summary>
    internal static unsafe ulong BRep3DVectorMaxSize(std.vector_BRep3D* a) {
        return 576460752303423487UL;
    }
    /// <summary>
    /// 1152921504606846975 * 16 = 18446744073709551600, just under 2^64, so this is the largest
    /// Point2D count whose byte size does not wrap.
    /// </summary>
    internal static unsafe ulong Point2DVectorMaxSize(std.vector_Point2D* a) {
        return 1152921504606846975UL;
    }
    internal static unsafe void DeallocateCurveNodes(std.mx* a, std.nh* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 24UL);
    }
    internal static unsafe void DeallocateExceptionContextNodes(std.na* a, std.mr* _Ptr, ulong _Count) {
        delete(_Ptr, _Count * 88UL);
    }
    /// <summary>
    /// 768614336404564650 * 24 = 18446744073709551600; curve nodes use the same number, being 24
    /// bytes as well.
    /// </summary>
    internal static unsafe ulong Point3DVectorMaxSize(std.vector_Point3D* a) {
        return 768614336404564650UL;
    }
    /// <summary>
    /// Each allocator limit repeats its vector's limit, so the allocator check and the vector check
    /// agree.
    /// </summary>
    internal static unsafe ulong BRep3DAllocatorMaxSize(std.mt* A_0) {
        return 576460752303423487UL;
    }
    internal static unsafe ulong Point2DAllocatorMaxSize(std.mw* A_0) {
        return 1152921504606846975UL;
    }
    internal static unsafe ulong Point3DAllocatorMaxSize(std.nc* A_0) {
        return 768614336404564650UL;
    }
    internal static unsafe std.mt* ForwardBRep3DAllocator(std.mt* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.BRep3D** ForwardBRep3DPointer(Allplan.Geometry.BRep3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.BRep3D* GetBRep3DIterator(Allplan.Geometry.BRep3D** _It) {
        // Reads the element pointer stored in the slot; iterator and sentinel for BRep3D are both
        // plain element pointers.
        return (Allplan.Geometry.BRep3D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.BRep3D* GetBRep3DSentinel(Allplan.Geometry.BRep3D** _Se) {
        return (Allplan.Geometry.BRep3D*)(*(long*)_Se);
    }
    internal static unsafe Allplan.Geometry.Point2D** ForwardPoint2DPointer(Allplan.Geometry.Point2D** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mx* ForwardCurveNodeAllocator(std.mx* _Arg) {
        return _Arg;
    }
    internal static unsafe std.curve_list_iterator* ForwardCurveListIterator(std.curve_list_iterator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Writes the new pointer and returns the old one; _New_val is left unchanged, so afterwards
    /// both slots hold the new pointer.
    /// </summary>
    internal static unsafe std.nh* ExchangeCurveNode(std.nh** _Val, std.nh** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    internal static unsafe std.na* ForwardExceptionContextNodeAllocator(std.na* _Arg) {
        return _Arg;
    }
    internal static unsafe std.exception_context_list_iterator* ForwardExceptionContextListIterator(std.exception_context_list_iterator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same exchange for exception-context nodes: old value returned, source slot untouched.
    /// </summary>
    internal static unsafe std.mr* ExchangeExceptionContextNode(std.mr** _Val, std.mr** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    internal static unsafe Allplan.Geometry.Point3D** ForwardPoint3DPointer(Allplan.Geometry.Point3D** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Plain pointers are used throughout, so the address is returned unchanged.
    /// </summary>
    internal static unsafe Allplan.Geometry.BRep3D* UnfancyBRep3D(Allplan.Geometry.BRep3D* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Destroys the element through ppo but frees nothing; the slot's memory still belongs to the
    /// block it came from.
    /// </summary>
    internal static unsafe void DestroyBRep3DAt(std.mt* _param0, Allplan.Geometry.BRep3D* _Ptr) {
        ppo(_Ptr);
    }
    internal static unsafe std.mw* ForwardPoint2DAllocator(std.mw* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point2D** MovePoint2DPointer(Allplan.Geometry.Point2D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point2D* GetPoint2DIterator(Allplan.Geometry.Point2D** _It) {
        return (Allplan.Geometry.Point2D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.Point2D* GetPoint2DSentinel(Allplan.Geometry.Point2D** _Se) {
        return (Allplan.Geometry.Point2D*)(*(long*)_Se);
    }
    internal static unsafe std.nh** AddressOfCurveNodePointer(std.nh** _Val) {
        return _Val;
    }
    internal static unsafe std.nh** ForwardCurveNodePointer(std.nh** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Writes the pointer value into raw storage and returns _Location, so a caller can use the
    /// constructed slot at once.
    /// </summary>
    internal static unsafe std.nh** ConstructCurveNodePointerAt(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe void ReleaseCurveNode(std.mx* _Al, std.nh* _Ptr) {
        delete(_Ptr, 24UL);
    }
    /// <summary>
    /// Pointer slots own nothing, so destroying one has no effect; the node it points to must be
    /// freed separately.
    /// </summary>
    internal static unsafe void DestroyCurveNodePointerInPlace(std.nh** _Obj) {
    }
    internal static unsafe std.mr** AddressOfExceptionContextNodePointer(std.mr** _Val) {
        return _Val;
    }
    internal static unsafe std.mr** ForwardExceptionContextNodePointer(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** ConstructExceptionContextNodePointerAt(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe void DestroyExceptionContextNodePointerInPlace(std.mr** _Obj) {
    }
    internal static unsafe std.nc* ForwardPoint3DAllocator(std.nc* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point3D** MovePoint3DPointer(Allplan.Geometry.Point3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point3D* GetPoint3DIterator(Allplan.Geometry.Point3D** _It) {
        return (Allplan.Geometry.Point3D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.Point3D* GetPoint3DSentinel(Allplan.Geometry.Point3D** _Se) {
        return (Allplan.Geometry.Point3D*)(*(long*)_Se);
    }
    internal static unsafe Allplan.Geometry.Point2D* UnfancyPoint2D(Allplan.Geometry.Point2D* _Ptr) {
        return _Ptr;
    }
    internal static unsafe Allplan.Geometry.Point3D* UnfancyPoint3D(Allplan.Geometry.Point3D* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// A move here is an 8-byte copy, just like the copy variant; the source pointer is not
    /// cleared.
    /// </summary>
    internal static unsafe void ConstructExceptionContextNodePointerInPlaceMove(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Identical in effect to ExchangeExceptionContextNode: old value returned, new value copied
    /// in.
    /// </summary>
    internal static unsafe std.mr* ExchangeExceptionContextNodeMove(std.mr** _Val, std.mr** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    /// <summary>
    /// Like the exception-context move, the source slot keeps its value.
    /// </summary>
    internal static unsafe void ConstructCurveNodePointerInPlaceMove(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe std.nh* ExchangeCurveNodeMove(std.nh** _Val, std.nh** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    /// <summary>
    /// The count is read through a pointer but checked and sized like AllocateBRep3Ds: 4 elements
    /// request 128 bytes.
    /// </summary>
    internal static unsafe Allplan.Geometry.BRep3D* AllocateBRep3DsForCount(std.mt* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 576460752303423487UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.BRep3D*)@new(num * 32UL);
    }
    /// <summary>
    /// Same check as AllocatePoint2Ds; 4 points request 64 bytes.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point2D* AllocatePoint2DsForCount(std.mw* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 1152921504606846975UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.Point2D*)@new(num * 16UL);
    }
    /// <summary>
    /// Same check as AllocatePoint3Ds; 4 points request 96 bytes.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point3D* AllocatePoint3DsForCount(std.nc* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 768614336404564650UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.Point3D*)@new(num * 24UL);
    }
    internal static unsafe void ksm(std.pa* a) {
    }
    internal static unsafe void ksx(std.pd* a) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CurveListIteratorsEqual(std.curve_list_iterator* a, std.curve_list_iterator* _Right) {
        // Two iterators are equal exactly when they hold the same node address; which list they
        // belong to is not compared.
        return *(long*)a == *(long*)_Right;
    }
    internal static unsafe Allplan.Geometry.ICurve** DereferenceCurveListIterator(std.curve_list_iterator* a) {
        // The ICurve pointer is read from byte offset 16 of the node, the last 8 bytes of the
        // 24-byte node that AllocateCurveNodes sizes for.
        return (Allplan.Geometry.ICurve**)(*(long*)a + 16L);
    }
    /// <summary>
    /// Unconstructed storage: each 32-byte slot must be filled through ConstructBRep3DAt or
    /// ConstructBRep3DCopy before use.
    /// </summary>
    internal static unsafe Allplan.Geometry.BRep3D* AllocateBRep3Ds(std.mt* a, ulong _Count) {
        if (_Count > 576460752303423487UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.BRep3D*)@new(_Count * 32UL);
    }
    /// <summary>
    /// Raw 16-byte slots, to be filled through ConstructPoint2DAt or ConstructPoint2DCopy.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point2D* AllocatePoint2Ds(std.mw* a, ulong _Count) {
        if (_Count > 1152921504606846975UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.Point2D*)@new(_Count * 16UL);
    }
    /// <summary>
    /// Raw 24-byte slots, to be filled through ConstructPoint3DAt or ConstructPoint3DCopy.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point3D* AllocatePoint3Ds(std.nc* a, ulong _Count) {
        if (_Count > 768614336404564650UL) {
            ThrowBadArrayNewLength();
        }
        return (Allplan.Geometry.Point3D*)@new(_Count * 24UL);
    }
    internal static unsafe Allplan.Geometry.BRep3D** MoveBRep3DPointer(Allplan.Geometry.BRep3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.ICurve** AddressOfCurvePointer(Allplan.Geometry.ICurve** _Val) {
        return _Val;
    }
    /// <summary>
    /// Stores the curve pointer value only; the allocator is unused and no curve object is copied.
    /// </summary>
    internal static unsafe void ConstructCurvePointer(std.mx* _param0, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** a) {
        *(long*)_Ptr = *(long*)a;
    }
    /// <summary>
    /// Returns the previous value after overwriting it; _New_val keeps its value.
    /// </summary>
    internal static unsafe ulong ExchangeULong(ulong* _Val, ulong* _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ulong)result;
    }
    internal static unsafe void ConstructCurveNodePointerInPlaceFrom(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe Allplan.Diagnostic.ExceptionContext* AddressOfExceptionContext(Allplan.Diagnostic.ExceptionContext* _Val) {
        return _Val;
    }
    internal static unsafe void ConstructExceptionContextCopy(std.na* _param0, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* a) {
        // Copy-constructs the context at _Ptr from a through kuw; the allocator argument is not
        // used.
        kuw(_Ptr, a);
    }
    internal static unsafe void ConstructExceptionContextNodePointerInPlaceFrom(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe void DestroyBRep3DAtLocation(Allplan.Geometry.BRep3D* _Location) {
        // Runs ppo on the element without freeing its memory, the same as DestroyBRep3DAt minus
        // the allocator argument.
        ppo(_Location);
    }
    /// <summary>
    /// Empty, so removing a curve pointer from a list never releases the ICurve it points to.
    /// </summary>
    internal static unsafe void DestroyCurvePointer(std.mx* _param0, Allplan.Geometry.ICurve** _Ptr) {
    }
    internal static unsafe void DestroyExceptionContextAt(std.na* _param0, Allplan.Diagnostic.ExceptionContext* _Ptr) {
        // Destroys the context through kvc; the 88-byte node holding it is released separately.
        kvc(_Ptr);
    }
    internal static unsafe std.mr** MoveExceptionContextNodePointer(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** ConstructExceptionContextNodePointerAtMove(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.nh** MoveCurveNodePointer(std.nh** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nh** ConstructCurveNodePointerAtMove(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    /// <summary>
    /// The new value arrives as void** and is copied as a raw 8-byte value into the node slot; the
    /// old node pointer is returned.
    /// </summary>
    internal static unsafe std.mr* ExchangeExceptionContextNodePointer(std.mr** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    /// <summary>
    /// Same raw exchange for curve nodes.
    /// </summary>
    internal static unsafe std.nh* ExchangeCurveNodePointer(std.nh** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    /// <summary>
    /// Byte size with the BRep3D limit: 3 elements give 96.
    /// </summary>
    internal static ulong BRep3DByteSize(ulong _Count) {
        if (_Count > 576460752303423487UL) {
            ThrowBadArrayNewLength();
        }
        return _Count * 32UL;
    }
    /// <summary>
    /// Byte size with the Point2D limit: 3 elements give 48.
    /// </summary>
    internal static ulong Point2DByteSize(ulong _Count) {
        if (_Count > 1152921504606846975UL) {
            ThrowBadArrayNewLength();
        }
        return _Count * 16UL;
    }
    internal static unsafe void* DeleteBRep3D(Allplan.Geometry.BRep3D* a, uint A_0) {
        // ppo runs on every call; bit 0 of A_0 decides whether the 32 bytes are also freed. A_0 =
        // 1 destroys and frees, A_0 = 0 only destroys, and the other bits are ignored.
        ppo(a);
        if ((A_0 & 1U) != 0U) {
            delete(a, 32UL);
        }
        // a is returned even when its memory has just been freed, so callers that set bit 0 must
        // not use the result.
        return a;
    }
    internal static unsafe Allplan.Geometry.BRep3D* ForwardBRep3D(Allplan.Geometry.BRep3D* _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructBRep3DCopy(std.mt* _param0, Allplan.Geometry.BRep3D* _Ptr, Allplan.Geometry.BRep3D* a) {
        // Copy-constructs the BRep3D at _Ptr from a through ppn; the allocator is not consulted.
        ppn(_Ptr, a);
    }
    internal static unsafe Allplan.Geometry.Point2D* ForwardPoint2D(Allplan.Geometry.Point2D* _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructPoint2DCopy(std.mw* _param0, Allplan.Geometry.Point2D* _Ptr, Allplan.Geometry.Point2D* a) {
        // Point copies go through ppb, with the destination first and the source second.
        ppb(_Ptr, a);
    }
    internal static unsafe Allplan.Geometry.ICurve** ForwardCurvePointer(Allplan.Geometry.ICurve** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores the pointer value and returns the slot address, the curve-pointer counterpart of
    /// ConstructCurveNodePointerAt.
    /// </summary>
    internal static unsafe Allplan.Geometry.ICurve** ConstructCurvePointerAt(Allplan.Geometry.ICurve** _Location, Allplan.Geometry.ICurve** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.nh** PassCurveNodePointer(std.nh** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nh** ConstructCurveNodePointerAtFrom(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe Allplan.Diagnostic.ExceptionContext* ForwardExceptionContext(Allplan.Diagnostic.ExceptionContext* _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** PassExceptionContextNodePointer(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** ConstructExceptionContextNodePointerAtFrom(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe Allplan.Geometry.Point3D* ForwardPoint3D(Allplan.Geometry.Point3D* _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructPoint3DCopy(std.nc* _param0, Allplan.Geometry.Point3D* _Ptr, Allplan.Geometry.Point3D* a) {
        // Point3D copies go through ppc, with the destination first.
        ppc(_Ptr, a);
    }
    internal static unsafe void DestroyCurvePointerAtLocation(Allplan.Geometry.ICurve** _Location) {
    }
    internal static unsafe Allplan.Geometry.BRep3D* ConstructBRep3DAt(Allplan.Geometry.BRep3D* _Location, Allplan.Geometry.BRep3D* a) {
        // Returns ppn's result directly, where ConstructBRep3DCopy discards it.
        return ppn(_Location, a);
    }
    internal static unsafe Allplan.Geometry.Point2D* ConstructPoint2DAt(Allplan.Geometry.Point2D* _Location, Allplan.Geometry.Point2D* a) {
        return ppb(_Location, a);
    }
    internal static unsafe Allplan.Geometry.Point3D* ConstructPoint3DAt(Allplan.Geometry.Point3D* _Location, Allplan.Geometry.Point3D* a) {
        return ppc(_Location, a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharAllocatorsEqual(std.iw* _Lhs, std.iw* _Rhs) {
        return true;
    }
    internal static unsafe std.iw* ForwardCharAllocator(std.iw* _Arg) {
        return _Arg;
    }
    internal static unsafe boost.exception_detail.refcount_ptr* CopyErrorInfoContainerPtr(boost.exception_detail.refcount_ptr* a, boost.exception_detail.refcount_ptr* x) {
        // Hands x's stored 8-byte pointer to kzu together with the destination, then returns the
        // destination.
        kzu(a, *(long*)x);
        return a;
    }
    internal static unsafe std.ios_base* SetHex(std.ios_base* _Iosbase) {
        // Passes the stream and two constants to ppp and returns the same stream, so calls can be
        // chained.
        ppp(_Iosbase, 2048, 3584);
        return _Iosbase;
    }
    internal static unsafe boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.refcount_ptr* a) {
        return (boost.exception_detail.error_info_container*)(*(long*)a);
    }
    internal static unsafe std.rb* kwy(std.rb* _Val) {
        return _Val;
    }
    /// <summary>
    /// Maps mode bits to a state value. For example, _Mode 1 yields 2, _Mode 2 yields 4, _Mode 3
    /// yields 0, and _Mode 12 yields 4 | 2 | 8 | 16 = 30.
    /// </summary>
    internal static int GetStringBufState(int _Mode) {
        int num = 0;
        if ((_Mode & 1) != 0) {
            num = 0;
        } else {
            num = 4;
        }
        // A clear bit 1 adds 2 whatever the other bits are; bits 3 and 2 then add 8 and 16.
        if ((_Mode & 2) == 0) {
            num |= 2;
        }
        if ((_Mode & 8) != 0) {
            num |= 8;
        }
        if ((_Mode & 4) != 0) {
            num |= 16;
        }
        return num;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CharEq(sbyte _Left, sbyte _Right) {
        return _Left == _Right;
    }
    /// <summary>
    /// Maps -1 to 0 and returns any other value unchanged, e.g. 65 stays 65, so the result is never
    /// -1.
    /// </summary>
    internal static int NotEof(int _Meta) {
        int result;
        if (_Meta == -1) {
            result = 0;
        } else {
            result = _Meta;
        }
        return result;
    }
    /// <summary>
    /// Keeps only the low 8 bits as a signed byte: 65 gives 65, and 200 gives -56.
    /// </summary>
    internal static sbyte ToChar(int _Meta) {
        return (sbyte)_Meta;
    }
    internal static unsafe sbyte* AddressOfChar(sbyte* _Val) {
        return _Val;
    }
    internal static unsafe sbyte* AddressOfCharConst(sbyte* _Val) {
        return _Val;
    }
    internal static unsafe boost.exception_detail.error_info_base* GetErrorInfo(boost.shared_ptr* a) {
        return (boost.exception_detail.error_info_base*)(*(long*)a);
    }
    internal static unsafe void SwapCharAllocators(std.iw* _Left, std.iw* _Right) {
    }
    internal static unsafe sbyte** MoveCharPointer(sbyte** _Arg) {
        return _Arg;
    }
    internal static unsafe void SwapCharPointers(sbyte** _Left, sbyte** _Right) {
        // The classic three-step swap through a temporary; the two slots must not overlap
        // partially.
        sbyte* value = (sbyte*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)value;
    }
    internal static unsafe ulong* MoveULong(ulong* _Arg) {
        return _Arg;
    }
    internal static unsafe void SwapULongs(ulong* _Left, ulong* _Right) {
        // Same temporary swap for 8-byte counts.
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)num;
    }
    internal static unsafe void AssignString(std.fd* a, std.fd* _Right) {
        // Self-assignment is skipped, so kya never receives the same object as both target and
        // source.
        if (a != _Right) {
            kya(a, _Right);
        }
    }
    internal static unsafe sbyte** MaxCharPointer(sbyte** _Left, sbyte** _Right) {
        sbyte** result;
        // Addresses are compared as unsigned values; when they are equal, _Left is returned.
        if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right)) {
            result = _Left;
        } else {
            result = _Right;
        }
        return result;
    }
    internal static unsafe std.error_info_map_iterator* FindErrorInfo(std.ri* a, std.error_info_map_iterator* b, boost.exception_detail.type_info_* _Keyval) {
        *(long*)b = kyk(a, _Keyval);
        return b;
    }
    internal static unsafe boost.exception_detail.error_info_base** MoveErrorInfoPointer(boost.exception_detail.error_info_base** _Arg) {
        return _Arg;
    }
    internal static unsafe void SwapErrorInfoPointers(boost.exception_detail.error_info_base** _Left, boost.exception_detail.error_info_base** _Right) {
        boost.exception_detail.error_info_base* value = (boost.exception_detail.error_info_base*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)value;
    }
    internal static unsafe boost.exception_detail.type_info_* GetTypeInfoFromTuple(std.type_info_tuple* _Tuple) {
        // The tuple's only field, at offset zero, is the type-info pointer.
        return (boost.exception_detail.type_info_*)(*(long*)_Tuple);
    }
    internal static unsafe std.type_info_tuple* ForwardTypeInfoTuple(std.type_info_tuple* _Arg) {
        return _Arg;
    }
    [SpecialName]
    internal static unsafe std.empty_tuple* CopyConstructEmptyTuple(std.empty_tuple* a, std.empty_tuple* A_0) {
        return a;
    }
    internal static unsafe void ConstructErrorInfoValuePiecewise(std.rp* _param0, std.error_info_map_value* _Ptr, std.piecewise_construct_t* a, std.type_info_tuple* b, std.empty_tuple* e) {
        // Piecewise construction is passed straight to kyz with the destination first; the
        // allocator is not used.
        kyz(_Ptr, a, b, e);
    }
    internal static unsafe std.empty_tuple* ForwardEmptyTuple(std.empty_tuple* _Arg) {
        return _Arg;
    }
    internal static unsafe std.type_info_tuple* MoveTypeInfoTuple(std.type_info_tuple* _Arg) {
        return _Arg;
    }
    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseConstruct(std.piecewise_construct_t* _Arg) {
        return _Arg;
    }
    internal static unsafe std.empty_tuple* ConstructEmptyTuple(std.empty_tuple* a) {
        return a;
    }
    internal static unsafe std.empty_tuple* ConstructEmptyTupleExact(std.empty_tuple* a, std._Exact_args_t A_0) {
        return a;
    }
    internal static unsafe std.type_info_tuple_val* ConstructTypeInfoTupleVal(std.type_info_tuple_val* a, boost.exception_detail.type_info_* _Arg) {
        *(long*)a = (long)_Arg;
        return a;
    }
    internal static unsafe std.type_info_tuple* ConstructTypeInfoTupleExact(std.type_info_tuple* a, std._Exact_args_t _param1, boost.exception_detail.type_info_* _This_arg) {
        *(long*)a = (long)_This_arg;
        return a;
    }
    internal static unsafe std.type_info_tuple* ConstructTypeInfoTuple(std.type_info_tuple* a, boost.exception_detail.type_info_* _This_arg) {
        *(long*)a = (long)_This_arg;
        return a;
    }
    internal static unsafe std.type_info_tuple* ConstructTypeInfoTupleFrom(std.type_info_tuple* a, boost.exception_detail.type_info_* b) {
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe std.error_info_map_iterator* ErrorInfoMapEnd(std.ri* a, std.error_info_map_iterator* b) {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe std.error_info_map_iterator* IncrementErrorInfoIterator(std.error_info_map_iterator* a) {
        // The iterator is reinterpreted as the const iterator type, which has the same
        // single-pointer layout, and kzy advances it in place.
        kzy((std.rv*)a);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorInfoIteratorsEqual(std.error_info_map_iterator* a, std.error_info_map_iterator* _Right) {
        // Equality is node-address equality, as for the curve list iterators.
        return *(long*)a == *(long*)_Right;
    }
    internal static unsafe boost.detail.shared_count* ConstructEmptySharedCount(boost.detail.shared_count* a) {
        *(long*)a = 0L;
        return a;
    }
    internal static unsafe void SwapSharedCounts(boost.detail.shared_count* a, boost.detail.shared_count* r) {
        // Exchanges the two count pointers with no reference-count changes, since ownership only
        // changes hands.
        boost.detail.sp_counted_base* value = (boost.detail.sp_counted_base*)(*(long*)r);
        *(long*)r = *(long*)a;
        *(long*)a = (long)value;
    }
    internal static unsafe void* GetDeleter(boost.detail.sp_counted_impl_p* a, type_info* _param1) {
        // No deleter lookup is supported: null is returned for any requested type, and so are the
        // two variants below.
        return null;
    }
    internal static unsafe void* GetLocalDeleter(boost.detail.sp_counted_impl_p* a, type_info* _param1) {
        return null;
    }
    internal static unsafe void* GetUntypedDeleter(boost.detail.sp_counted_impl_p* a) {
        return null;
    }
    internal static void EnableSharedFromThis(boost.detail.sp_any_pointer _param0, boost.detail.sp_any_pointer _param1, boost.detail.sp_any_pointer _param2) {
    }
    internal static unsafe boost.detail.sp_any_pointer* ConstructAnyPointerFromErrorInfo(boost.detail.sp_any_pointer* a, boost.exception_detail.error_info_base* _param1) {
        return a;
    }
    internal static unsafe boost.detail.sp_any_pointer* ConstructAnyPointerFromSharedPtr(boost.detail.sp_any_pointer* a, boost.shared_ptr* _param1) {
        return a;
    }
    internal static unsafe boost.exception_detail.error_info_base* GetErrorInfoConst(boost.shared_ptr* a) {
        // Reads the stored pointer without touching the reference count; the caller must keep the
        // shared_ptr alive while using it.
        return (boost.exception_detail.error_info_base*)(*(long*)a);
    }
    internal static unsafe boost.exception_detail.type_info_* GetErrorInfoPairKey(std.error_info_pair* _Val) {
        // The key sits at offset zero of the pair, so the pair address is reinterpreted as the key
        // address.
        return (boost.exception_detail.type_info_*)_Val;
    }
    internal static unsafe std.ru* AddressOfErrorInfoMapVal(std.ru* _Val) {
        return _Val;
    }
    internal static unsafe std.ru* GetErrorInfoMapVal(std.ri* a) {
        return (std.ru*)a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTypeInfos(std.sa* a, boost.exception_detail.type_info_* _Left, boost.exception_detail.type_info_* _Right) {
        // Ordering is delegated to laz; the comparator object a is not read.
        return laz(_Left, _Right);
    }
    internal static unsafe std.sa* GetErrorInfoMapComparePairCompare(std.error_info_map_compare_pair* a) {
        return (std.sa*)a;
    }
    internal static unsafe std.sa* GetErrorInfoMapKeyCompare(std.ri* a) {
        return (std.sa*)a;
    }
    internal static unsafe boost.exception_detail.type_info_* GetErrorInfoValueKey(std.error_info_map_value* _Val) {
        return (boost.exception_detail.type_info_*)_Val;
    }
    internal static unsafe ulong ErrorInfoNodeAllocatorMaxSize(std.rp* _param0) {
        // The allocator and the map return the same constant, so their bound checks agree.
        return 329406144173384850UL;
    }
    internal static unsafe std.rp* GetErrorInfoNodePairAllocator(std.error_info_map_node_pair* a) {
        return (std.rp*)a;
    }
    internal static unsafe std.rp* GetErrorInfoNodeAllocator(std.ri* a) {
        return (std.rp*)a;
    }
    internal static unsafe ulong ErrorInfoMapMaxSize(std.ri* a) {
        return 329406144173384850UL;
    }
    internal static unsafe std.rj* ExchangeErrorInfoNodePointer(std.rj** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.rj*)result;
    }
    internal static unsafe boost.exception_detail.type_info_* ForwardTypeInfo(boost.exception_detail.type_info_* _Arg) {
        return _Arg;
    }
    internal static unsafe boost.detail.shared_count* MoveSharedCount(boost.detail.shared_count* a, boost.detail.shared_count* r) {
        *(long*)a = *(long*)r;
        *(long*)r = 0L;
        return a;
    }
    internal static unsafe boost.shared_ptr* ForwardErrorInfoPtr(boost.shared_ptr* _Arg) {
        return _Arg;
    }
    internal static unsafe std.error_info_map_value* ConstructErrorInfoValueAt(std.error_info_map_value* _Location, std.error_info_pair* a) {
        // Builds the map value at _Location from the pair through lbt and returns lbt's result.
        return lbt(_Location, a);
    }
    internal static unsafe void ConstructErrorInfoValue(std.rp* _param0, std.error_info_map_value* _Ptr, std.error_info_pair* a) {
        lbt(_Ptr, a);
    }
    internal static unsafe std.rj** ConstructErrorInfoNodePointerAt(std.rj** _Location, std.rj** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.rj** ForwardErrorInfoNodePointer(std.rj** _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructErrorInfoNodePointerInPlace(std.rj** _Obj, std.rj** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe std.rj** MoveErrorInfoNodePointer(std.rj** _Arg) {
        return _Arg;
    }
    internal static unsafe bool* ForwardBool(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe std.error_info_map_unchecked_iterator* ForwardErrorInfoUncheckedIterator(std.error_info_map_unchecked_iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* MoveBool(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe std.rv* ConstructErrorInfoConstIterator(std.rv* a, std.rj* _Pnode, std.ru* _Plist) {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.error_info_map_iterator* ConstructErrorInfoIterator(std.error_info_map_iterator* a, std.rj* _param1, std.ru* _param2) {
        *(long*)a = (long)_param1;
        return a;
    }
    internal static unsafe std.error_info_map_unchecked_iterator* ConstructErrorInfoUncheckedIterator(std.error_info_map_unchecked_iterator* a, std.rj* _param1, std.ru* _param2) {
        *(long*)a = (long)_param1;
        return a;
    }
    internal static unsafe std.error_info_pair* ForwardErrorInfoPair(std.error_info_pair* _Arg) {
        return _Arg;
    }
    internal static unsafe std.error_info_map_insert_result* InsertErrorInfo(std.error_info_map* a, std.error_info_map_insert_result* b, std.error_info_pair* _Val) {
        // The map is reinterpreted as its underlying tree type, and lcq writes the insert result
        // into b, which is returned for chaining.
        lcq((std.ri*)a, b, _Val);
        return b;
    }
    internal static unsafe boost.shared_ptr* MoveErrorInfoPtr(boost.shared_ptr* _Arg) {
        return _Arg;
    }
}
