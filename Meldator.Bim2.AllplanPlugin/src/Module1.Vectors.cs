/*
 * Supplies the static building blocks for native vectors of uint, double, wi, Bow and Cylinder
 * elements held in raw memory: allocation, deallocation, element construction and destruction,
 * iterator access and size limits. Each Allocate helper checks a count against a per-type limit,
 * calls ThrowBadArrayNewLength when it is exceeded, and otherwise asks @new for count times the
 * element size. The matching Deallocate helper gives delete the same byte count, so a buffer must
 * be freed through the helper for the type it was allocated as. wi and Cylinder values keep a
 * pointer-sized word at offset 0; a nonzero word goes to pna on destruction, and wi copies pass
 * the incoming CNOI_GeoPoint3D pointer to pmu before storing it. Many members only return or
 * dereference their argument, and those with empty bodies do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Meldator.Bim2.AllplanPlugin;

internal partial class Module1
{
  /// <summary>
  /// The std.wc pointer is reinterpreted as a std.mf and handed to mbc, the same call
  /// UIntVectorDestroy makes, so both layouts must agree at least as far as mbc reads.
  /// </summary>
  internal static unsafe void VbValDestroy(std.wc* a) => mbc((std.mf*) a);

  /// <summary>
  /// Reads the first 8 bytes of the vector as an address and returns it as the element buffer, so
  /// the buffer pointer must sit at offset 0.
  /// </summary>
  internal static unsafe uint* UIntVectorData(std.mf* a) => (uint*) *(long*) a;

  internal static unsafe void UIntVectorDestroy(std.mf* a) => mbc(a);

  /// <summary>
  /// Rounds a bit count up to whole 32-bit words: 0 gives 0, 32 gives 1, 33 gives (33 + 31)
  /// &gt;&gt; 5 = 2. A count within 31 of ulong.MaxValue wraps on the addition and yields a small
  /// result.
  /// </summary>
  internal static ulong WordCount(ulong _Count) => _Count + 31UL >> 5;

  /// <summary>
  /// The allocator is taken to live at the vector's own address, so the vector pointer is reused
  /// unchanged; GetUIntAllocatorConst and the pair variants below do the same.
  /// </summary>
  internal static unsafe std.mz* GetUIntAllocator(std.mf* a) => (std.mz*) a;

  internal static unsafe std.mz* GetUIntAllocatorConst(std.mf* a) => (std.mz*) a;

  /// <summary>
  /// Returns the receiver a and ignores _Al, so nothing is copied between the two allocators.
  /// </summary>
  internal static unsafe std.mz* CopyUIntAllocator(std.mz* a, std.mz* _Al) => a;

  internal static unsafe std.mz* GetUIntPairAllocator(std.nr* a) => (std.mz*) a;

  internal static unsafe std.mz* GetUIntPairAllocatorConst(std.nr* a) => (std.mz*) a;

  /// <summary>
  /// The byte count passed to delete must match the one given to @new at allocation time: 4 bytes per
  /// uint.
  /// </summary>
  internal static unsafe void DeallocateUInts(std.mz* a, uint* _Ptr, ulong _Count) => delete(_Ptr, _Count * 4UL);

  /// <summary>
  /// The bool picks an exponent of 1 or 0, so the result is _Left as a double or 1.0; for example
  /// (5, true) gives 5.0, and (0, false) gives Math.Pow(0, 0) = 1.0.
  /// </summary>
  internal static double PowIntBool(int _Left, [MarshalAs(UnmanagedType.U1)] bool _Right) => Math.Pow(_Left, _Right ? 1.0 : 0.0);

  internal static double PowDoubleInt(double _Left, int _Right) => Math.Pow(_Left, _Right);

  internal static unsafe bool* GetBoolIterator(bool** _It) => *_It;

  internal static unsafe std.vy* ForwardBoolVector(std.vy* _Arg) => _Arg;

  internal static unsafe std.mf* ForwardUIntVector(std.mf* _Arg) => _Arg;

  /// <summary>
  /// A rebind returns the same allocator pointer because these allocators carry no per-type state;
  /// the std.wa argument is ignored.
  /// </summary>
  internal static unsafe std.mz* RebindUIntAllocator(std.mz* a, std.wa* A_0) => a;

  internal static unsafe uint* UnfancyUInt(uint* _Ptr) => _Ptr;

  internal static unsafe std.mz* ForwardUIntAllocator(std.mz* _Arg) => _Arg;

  /// <summary>
  /// Stores the new pointer and hands back the one it replaced, so the caller owns the old buffer
  /// and must free it; reading old before the write is what keeps it from being lost.
  /// </summary>
  internal static unsafe uint* ExchangeUIntPointer(uint** _Val, void** _New_val)
  {
    uint* old = *_Val;
    *_Val = (uint*) *_New_val;
    return old;
  }

  /// <summary>
  /// Destroying uints needs no per-element work, so the range and allocator are ignored.
  /// </summary>
  internal static unsafe void DestroyUIntRange(uint* _First, uint* _Last, std.mz* _Al)
  {
  }

  /// <summary>
  /// The first word of std.wd goes to pna only when nonzero, so a zeroed value can be released
  /// without calling pna.
  /// </summary>
  internal static unsafe void ReleaseWd(std.wd* a)
  {
    ulong count = *(ulong*) a;
    if (count == 0UL)
      return;
    pna(count);
  }

  /// <summary>
  /// A capacity above UIntVectorMaxSize, which is fixed at 4611686018427387903, is first passed to
  /// mci; mcj is then called with the requested capacity either way.
  /// </summary>
  internal static unsafe void UIntVectorReserve(std.mf* a, ulong _Newcapacity)
  {
    if (_Newcapacity > UIntVectorMaxSize(a))
      mci();
    mcj(a, _Newcapacity);
  }

  /// <summary>
  /// The move itself happens in mcm on the same object viewed as std.vw; returning a lets calls be
  /// chained.
  /// </summary>
  internal static unsafe std.vx* AdvanceVbIterator(std.vx* a, long _Off)
  {
    mcm((std.vw*) a, _Off);
    return a;
  }

  internal static unsafe void CheckVbIteratorCompat(std.vw* a, std.vw* _Right)
  {
  }

  /// <summary>
  /// Bits are stored 32 per uint word, so the bit limit is the word limit times 32 unless that
  /// product would overflow.
  /// </summary>
  internal static unsafe ulong BoolVectorMaxSize(std.vy* a)
  {
    ulong count = UIntVectorMaxSize((std.mf*) a);
    // 288230376151711743 is the largest count whose product with 32 still fits in 64 bits. Because
    // UIntVectorMaxSize returns 4611686018427387903, which is above that, this method always
    // returns long.MaxValue.
    return count > 288230376151711743UL ? long.MaxValue : count * 32UL;
  }

  /// <summary>
  /// 4611686018427387903 is the largest count that can be multiplied by 4 (the uint size) without
  /// overflowing a ulong: times 4 it gives 18446744073709551612. The same value bounds
  /// AllocateUInts and AllocateUIntsForCount.
  /// </summary>
  internal static unsafe ulong UIntVectorMaxSize(std.mf* a) => 4611686018427387903;

  internal static unsafe void UIntVectorResize(std.mf* a, ulong _Newsize, uint* _Val) => mdf(a, _Newsize, _Val);

  internal static unsafe ulong UIntAllocatorMaxSize(std.mz* A_0) => 4611686018427387903;

  internal static unsafe void DestroyBoolPointerRange(bool** _First, bool** _Last)
  {
  }

  internal static unsafe std.mz* MoveUIntAllocator(std.mz* _Arg) => _Arg;

  internal static unsafe uint** ForwardUIntPointer(uint** _Arg) => _Arg;

  internal static unsafe uint** MoveUIntPointer(uint** _Arg) => _Arg;

  internal static unsafe uint* GetUIntIterator(uint** _It) => *_It;

  internal static unsafe uint* GetUIntSentinel(uint** _Se) => *_Se;

  internal static unsafe uint* GetUIntValue(uint** _Val) => *_Val;

  internal static unsafe std.vx* UnwrapVbIterator(std.vx* _It) => _It;

  internal static unsafe std.vx* VerifyVbOffset(std.vx* _It, long _Off) => _It;

  /// <summary>
  /// Same check and request as AllocateUInts, but the count is read through a pointer; the
  /// allocator argument is ignored.
  /// </summary>
  internal static unsafe uint* AllocateUIntsForCount(std.mz* _Al, ulong* _Count)
  {
    ulong num = *_Count;
    // Guards the byte-size multiplication below: any larger count would wrap count * 4 and request
    // a buffer far smaller than the elements it must hold.
    if (num > 4611686018427387903UL)
      ThrowBadArrayNewLength();
    // The returned buffer holds num uints and must be released with DeallocateUInts given the same
    // count, so that delete receives num * 4 bytes.
    return (uint*) @new(num * 4UL);
  }

  internal static unsafe void CleanupContainerProxy(std.pl* a)
  {
  }

  internal static unsafe void OrphanUIntRange(std.mf* a, uint* A_0, uint* A_1)
  {
  }

  internal static unsafe uint* AllocateUInts(std.mz* a, ulong _Count)
  {
    if (_Count > 4611686018427387903UL)
      ThrowBadArrayNewLength();
    return (uint*) @new(_Count * 4UL);
  }

  internal static unsafe std.mz* PassUIntAllocator(std.mz* _Arg) => _Arg;

  internal static unsafe uint** PassUIntPointer(uint** _Arg) => _Arg;

  internal static unsafe uint* ForwardUIntValue(uint* _Val) => _Val;

  internal static unsafe uint* AddressOfUInt(uint* _Ptr) => _Ptr;

  internal static unsafe void VerifyVbRange(std.vx* _First, std.vx* _Last)
  {
  }

  internal static unsafe uint* ForwardUIntArg(uint* _Arg) => _Arg;

  /// <summary>
  /// uint elements are built by a plain copy of the source value; the allocator is not consulted,
  /// and the Copy and Move variants below do the same copy.
  /// </summary>
  internal static unsafe void ConstructUInt(std.mz* __unnamed000, uint* _Ptr, uint* a) => *_Ptr = *a;

  internal static unsafe std.vx* ForwardVbIterator(std.vx* _Arg) => _Arg;

  internal static unsafe uint* UnwrapUIntIterator(uint** _It) => *_It;

  internal static unsafe uint* MoveUIntArg(uint* _Arg) => _Arg;

  internal static unsafe void ConstructUIntCopy(std.mz* __unnamed000, uint* _Ptr, uint* a) => *_Ptr = *a;

  /// <summary>
  /// Returns the location it filled so a caller can use the new element directly; the Copy and Move
  /// forms below behave the same.
  /// </summary>
  internal static unsafe uint* ConstructUIntAt(uint* _Location, uint* a)
  {
    *_Location = *a;
    return _Location;
  }

  internal static unsafe uint* PassUIntArg(uint* _Arg) => _Arg;

  internal static unsafe uint* ConstructUIntAtCopy(uint* _Location, uint* a)
  {
    *_Location = *a;
    return _Location;
  }

  internal static unsafe uint* IdentityUIntArg(uint* _Arg) => _Arg;

  internal static unsafe void ConstructUIntMove(std.mz* __unnamed000, uint* _Ptr, uint* a) => *_Ptr = *a;

  internal static unsafe uint* ConstructUIntAtMove(uint* _Location, uint* a)
  {
    *_Location = *a;
    return _Location;
  }

  /// <summary>
  /// Throws through ThrowBadArrayNewLength rather than return a byte size that would wrap. For example, 10 uints give
  /// 40 bytes.
  /// </summary>
  internal static ulong UIntByteSize(ulong _Count)
  {
    if (_Count > 4611686018427387903UL)
      ThrowBadArrayNewLength();
    return _Count * 4UL;
  }

  /// <summary>
  /// These iterators never report a container, so the result is always null whatever a holds.
  /// </summary>
  internal static unsafe std._Container_base0* GetIteratorContainer(std._Iterator_base0* a) => null;

  internal static unsafe void delete(void* A_0, void* A_1, aj.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Placement form: the size is ignored and the caller's _Where is returned unchanged, so no
  /// memory is allocated.
  /// </summary>
  internal static unsafe void* @new(ulong __unnamed000, void* _Where, aj.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Zeroing the first word puts the Cylinder in the state that DestroyCylinder and the other
  /// destroy helpers skip, so a freshly constructed value can be destroyed without calling pna.
  /// </summary>
  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ConstructCylinder(Meldator.Bim2.AllplanPlugin.Cylinder* a)
  {
    *(ulong*) a = 0UL;
    return a;
  }

  /// <summary>
  /// Only the first word is examined; a nonzero word is passed to pna and the rest of the Cylinder
  /// is left untouched.
  /// </summary>
  internal static unsafe void DestroyCylinder(Meldator.Bim2.AllplanPlugin.Cylinder* a)
  {
    ulong count = *(ulong*) a;
    if (count == 0UL)
      return;
    pna(count);
  }

  /// <summary>
  /// The RebarCalculation pointer is not used; a null value becomes 0.0 and any other value is
  /// returned as is, for example 2.5 stays 2.5.
  /// </summary>
  internal static unsafe double ValueOrZero(Meldator.Bim2.AllplanPlugin.RebarCalculation* a, double? from) => from.HasValue ? from.GetValueOrDefault() : 0.0;

  internal static unsafe void PushBackDouble(std.wg* a, double* _Val) => mhi(a, _Val);

  internal static unsafe void PushBackDoubleMove(std.wg* a, double* _Val) => mhj(a, _Val);

  internal static unsafe void DestroyDoubleVector(std.wg* a) => mgj(a);

  internal static unsafe void PushBackPoint(std.wh* a, wi* _Val) => mhp(a, _Val);

  internal static unsafe void PushBackPointMove(std.wh* a, wi* _Val) => mhq(a, _Val);

  internal static unsafe void DestroyPointVector(std.wh* a) => mgl(a);

  /// <summary>
  /// Assignment of one wi to another: the incoming CNOI_GeoPoint3D pointer is read from other
  /// before the receiver is touched.
  /// </summary>
  internal static unsafe wi* AssignPoint(wi* a, wi* other)
  {
    // pmu runs on the incoming pointer before pna runs on the old one, so when a and other share
    // the same pointer pmu sees it before pna does.
    CNOI_GeoPoint3D* geoPoint3DPtr = *(CNOI_GeoPoint3D**) other;
    if (geoPoint3DPtr != null)
      pmu((CNOI_BaseRefCount*) geoPoint3DPtr);
    // A zero old word means the receiver held no pointer, so pna is skipped; either way the slot
    // ends up holding the incoming pointer, which may be null.
    ulong count = *(ulong*) a;
    if (count != 0UL)
      pna(count);
    *(CNOI_GeoPoint3D**) a = geoPoint3DPtr;
    return a;
  }

  internal static unsafe void DestroyPoint(wi* a)
  {
    ulong count = *(ulong*) a;
    if (count == 0UL)
      return;
    pna(count);
  }

  /// <summary>
  /// Writes p into the slot without reading it, so whatever the slot held is overwritten without
  /// going to pna, unlike SetPointRep; a null p is stored without calling pmu.
  /// </summary>
  internal static unsafe wi* ConstructPoint(wi* a, CNOI_GeoPoint3D* p)
  {
    *(CNOI_GeoPoint3D**) a = p;
    if (p != null)
      pmu((CNOI_BaseRefCount*) p);
    return a;
  }

  internal static unsafe void PushBackBow(std.wj* a, Meldator.Bim2.AllplanPlugin.Bow* _Val) => mht(a, _Val);

  internal static unsafe void DestroyBowVector(std.wj* a) => mgp(a);

  internal static unsafe void PushBackCylinder(std.wk* a, Meldator.Bim2.AllplanPlugin.Cylinder* _Val) => mhw(a, _Val);

  internal static unsafe void DestroyCylinderVector(std.wk* a) => mgr(a);

  internal static unsafe std.wl* GetPointAllocator(std.wh* a) => (std.wl*) a;

  internal static unsafe std.wl* GetPointAllocatorConst(std.wh* a) => (std.wl*) a;

  /// <summary>
  /// Same order as AssignPoint (pmu on the new pointer, then pna on the old nonzero word, then
  /// store) but returns nothing.
  /// </summary>
  internal static unsafe void SetPointRep(wi* a, CNOI_GeoPoint3D* other_pRep)
  {
    if (other_pRep != null)
      pmu((CNOI_BaseRefCount*) other_pRep);
    ulong count = *(ulong*) a;
    if (count != 0UL)
      pna(count);
    *(CNOI_GeoPoint3D**) a = other_pRep;
  }

  /// <summary>
  /// True when the slot at offset 0 holds no CNOI_GeoPoint3D pointer, as after construction from
  /// null.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsPointNull(wi* a) => *(CNOI_GeoPoint3D**) a == null;

  internal static unsafe std.wm* GetBowAllocator(std.wj* a) => (std.wm*) a;

  internal static unsafe std.wn* GetCylinderAllocator(std.wk* a) => (std.wn*) a;

  internal static unsafe std.wo* GetDoubleAllocator(std.wg* a) => (std.wo*) a;

  internal static unsafe void DeallocateDoubles(std.wo* a, double* _Ptr, ulong _Count) => delete(_Ptr, _Count * 8UL);

  internal static unsafe std.wl* GetPointPairAllocator(std.wp* a) => (std.wl*) a;

  internal static unsafe std.wl* GetPointPairAllocatorConst(std.wp* a) => (std.wl*) a;

  /// <summary>
  /// Eight bytes per wi, matching the single pointer-sized word that the wi helpers in this file
  /// read and write.
  /// </summary>
  internal static unsafe void DeallocatePoints(std.wl* a, wi* _Ptr, ulong _Count) => delete(_Ptr, _Count * 8UL);

  internal static unsafe std.wm* GetBowPairAllocator(std.wq* a) => (std.wm*) a;

  /// <summary>
  /// Thirty-two bytes per Bow, the same element size AllocateBows multiplies by; a mismatch would
  /// hand delete a size different from the allocation.
  /// </summary>
  internal static unsafe void DeallocateBows(std.wm* a, Meldator.Bim2.AllplanPlugin.Bow* _Ptr, ulong _Count) => delete(_Ptr, _Count * 32UL);

  internal static unsafe std.wn* GetCylinderPairAllocator(std.wr* a) => (std.wn*) a;

  /// <summary>
  /// Twenty-four bytes per Cylinder, the same factor AllocateCylinders and DeleteCylinder use.
  /// </summary>
  internal static unsafe void DeallocateCylinders(std.wn* a, Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr, ulong _Count) => delete(_Ptr, _Count * 24UL);

  internal static unsafe std.wo* GetDoublePairAllocator(std.ws* a) => (std.wo*) a;

  /// <summary>
  /// The char iterator's first 8 bytes are its current position, read back as a raw sbyte pointer;
  /// the two helpers below read it the same way.
  /// </summary>
  internal static unsafe sbyte* UnwrapCharIterator(std.wf* _It) => (sbyte*) *(long*) _It;

  internal static unsafe sbyte* GetCharIteratorPointer(std.wf* _It) => (sbyte*) *(long*) _It;

  internal static unsafe sbyte* CharIteratorPointer(std.wf* a) => (sbyte*) *(long*) a;

  /// <summary>
  /// Returns _Right only when it is strictly smaller, so ties keep _Left: for 2.0 and 2.0 the left
  /// pointer comes back. If either value is NaN the comparison is false and _Left is returned.
  /// </summary>
  internal static unsafe double* MinDouble(double* _Left, double* _Right) => *_Right < *_Left ? _Right : _Left;

  internal static unsafe double* ForwardDouble(double* _Arg) => _Arg;

  internal static unsafe std.wh* ForwardPointVector(std.wh* _Val) => _Val;

  internal static unsafe void SwapPointAllocators(std.wl* _Left, std.wl* _Right)
  {
  }

  internal static unsafe wi* ForwardPoint(wi* _Arg) => _Arg;

  internal static unsafe sbyte* UnfancyChar(sbyte* _Ptr) => _Ptr;

  internal static unsafe void DestroyDoubleRange(double* _First, double* _Last, std.wo* _Al)
  {
  }

  internal static unsafe std.wo* SelectDoubleAllocator(std.wo* a) => a;

  internal static unsafe std.wl* SelectPointAllocator(std.wl* a) => a;

  internal static unsafe std.wm* SelectBowAllocator(std.wm* a) => a;

  internal static unsafe std.wn* SelectCylinderAllocator(std.wn* a) => a;

  /// <summary>
  /// 2305843009213693951 is the largest count whose product with 8 fits in 64 bits, matching the
  /// 8-byte wi element; the double limits below use the same value.
  /// </summary>
  internal static unsafe ulong PointVectorMaxSize(std.wh* a) => 2305843009213693951;

  internal static unsafe ulong PointAllocatorMaxSize(std.wl* A_0) => 2305843009213693951;

  internal static unsafe void VerifyCharRange(std.wf* _First, std.wf* _Last)
  {
  }

  /// <summary>
  /// The search runs over [_First, _Last); the value is read once before the call.
  /// </summary>
  internal static unsafe sbyte* FindChar(sbyte* _First, sbyte* _Last, sbyte* _Val)
  {
    sbyte num = *_Val;
    // An sbyte always lies within sbyte.MinValue..sbyte.MaxValue, so the test always passes and
    // the search always goes to __std_find_trivial_1 with the value reinterpreted as a byte.
    return num >= sbyte.MinValue && num <= sbyte.MaxValue ? (sbyte*) __std_find_trivial_1((void*) _First, (void*) _Last, (byte) num) : _Last;
  }

  /// <summary>
  /// Overwrites the iterator's position word with the raw pointer, so the iterator then points
  /// wherever _UIt pointed.
  /// </summary>
  internal static unsafe void SeekCharIterator(std.wf* _It, sbyte** _UIt) => *(sbyte**) _It = *_UIt;

  internal static unsafe double* ForwardDoubleArg(double* _Arg) => _Arg;

  internal static unsafe double* MoveDouble(double* _Arg) => _Arg;

  internal static unsafe wi** ForwardPointPointer(wi** _Arg) => _Arg;

  internal static unsafe wi* GetPointIterator(wi** _It) => *_It;

  internal static unsafe wi* ForwardPointArg(wi* _Arg) => _Arg;

  internal static unsafe wi* MovePoint(wi* _Arg) => _Arg;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* UnfancyBow(Meldator.Bim2.AllplanPlugin.Bow* _Ptr) => _Ptr;

  /// <summary>
  /// Destroys a Bow in place by passing 0 to mmo; the allocator argument is ignored.
  /// </summary>
  internal static unsafe void DestroyBow(std.wm* __unnamed000, Meldator.Bim2.AllplanPlugin.Bow* _Ptr) => mmo(_Ptr, 0U);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ForwardBow(Meldator.Bim2.AllplanPlugin.Bow* _Arg) => _Arg;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* UnfancyCylinder(Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr) => _Ptr;

  /// <summary>
  /// Same release rule as DestroyCylinder: pna is called only when the first word is nonzero.
  /// </summary>
  internal static unsafe void DestroyCylinderAt(std.wn* __unnamed000, Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr)
  {
    ulong count = *(ulong*) _Ptr;
    if (count == 0UL)
      return;
    pna(count);
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ForwardCylinder(Meldator.Bim2.AllplanPlugin.Cylinder* _Arg) => _Arg;

  internal static unsafe wi* UnfancyPoint(wi* _Ptr) => _Ptr;

  internal static unsafe void DestroyPointAt(std.wl* __unnamed000, wi* _Ptr)
  {
    ulong count = *(ulong*) _Ptr;
    if (count == 0UL)
      return;
    pna(count);
  }

  internal static unsafe wi* AllocatePointsForCount(std.wl* _Al, ulong* _Count)
  {
    ulong num = *_Count;
    if (num > 2305843009213693951UL)
      ThrowBadArrayNewLength();
    return (wi*) @new(num * 8UL);
  }

  internal static unsafe void OrphanDoubleRange(std.wg* a, double* A_0, double* A_1)
  {
  }

  /// <summary>
  /// Same limit as the wi vector because both element types are 8 bytes.
  /// </summary>
  internal static unsafe ulong DoubleVectorMaxSize(std.wg* a) => 2305843009213693951;

  internal static unsafe void OrphanPointRange(std.wh* a, wi* A_0, wi* A_1)
  {
  }

  internal static unsafe wi* AllocatePoints(std.wl* a, ulong _Count)
  {
    if (_Count > 2305843009213693951UL)
      ThrowBadArrayNewLength();
    return (wi*) @new(_Count * 8UL);
  }

  internal static unsafe void OrphanBowRange(std.wj* a, Meldator.Bim2.AllplanPlugin.Bow* A_0, Meldator.Bim2.AllplanPlugin.Bow* A_1)
  {
  }

  /// <summary>
  /// 576460752303423487 is the largest count whose product with 32, the Bow size used in
  /// AllocateBows, fits in 64 bits.
  /// </summary>
  internal static unsafe ulong BowVectorMaxSize(std.wj* a) => 576460752303423487;

  internal static unsafe void OrphanCylinderRange(std.wk* a, Meldator.Bim2.AllplanPlugin.Cylinder* A_0, Meldator.Bim2.AllplanPlugin.Cylinder* A_1)
  {
  }

  /// <summary>
  /// 768614336404564650 is ulong.MaxValue divided by 24, rounded down, so count * 24 for a Cylinder
  /// cannot overflow.
  /// </summary>
  internal static unsafe ulong CylinderVectorMaxSize(std.wk* a) => 768614336404564650;

  internal static unsafe void SeekConstCharIterator(std.dz* a, sbyte* _It) => *(sbyte**) a = _It;

  internal static unsafe std.wo* GetDoubleAllocatorConst(std.wg* a) => (std.wo*) a;

  internal static unsafe ulong DoubleAllocatorMaxSize(std.wo* A_0) => 2305843009213693951;

  internal static unsafe std.wm* GetBowAllocatorConst(std.wj* a) => (std.wm*) a;

  internal static unsafe ulong BowAllocatorMaxSize(std.wm* A_0) => 576460752303423487;

  internal static unsafe std.wn* GetCylinderAllocatorConst(std.wk* a) => (std.wn*) a;

  internal static unsafe ulong CylinderAllocatorMaxSize(std.wn* A_0) => 768614336404564650;

  internal static unsafe std.wo* GetDoublePairAllocatorConst(std.ws* a) => (std.wo*) a;

  internal static unsafe std.wm* GetBowPairAllocatorConst(std.wq* a) => (std.wm*) a;

  internal static unsafe std.wn* GetCylinderPairAllocatorConst(std.wr* a) => (std.wn*) a;

  /// <summary>
  /// The bounds cover every sbyte value, so this always returns true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCharInRange(sbyte* _Val)
  {
    sbyte num = *_Val;
    return num >= sbyte.MinValue && num <= sbyte.MaxValue;
  }

  /// <summary>
  /// Unlike FindChar, takes the value directly and performs no range test before calling
  /// __std_find_trivial_1.
  /// </summary>
  internal static unsafe sbyte* FindCharTrivial(sbyte* _First, sbyte* _Last, sbyte _Val) => (sbyte*) __std_find_trivial_1((void*) _First, (void*) _Last, (byte) _Val);

  internal static unsafe void ConstructDoubleInPlace(double* _Obj, double* a) => *_Obj = *a;

  internal static unsafe double* AllocateDoublesForCount(std.wo* _Al, ulong* _Count)
  {
    ulong num = *_Count;
    if (num > 2305843009213693951UL)
      ThrowBadArrayNewLength();
    return (double*) @new(num * 8UL);
  }

  internal static unsafe double* UnfancyDouble(double* _Ptr) => _Ptr;

  internal static unsafe void ConstructDouble(std.wo* __unnamed000, double* _Ptr, double* a) => *_Ptr = *a;

  internal static unsafe double* GetDoubleIterator(double** _It) => *_It;

  internal static unsafe void ConstructDoubleInPlaceMove(double* _Obj, double* a) => *_Obj = *a;

  internal static unsafe void ConstructDoubleMove(std.wo* __unnamed000, double* _Ptr, double* a) => *_Ptr = *a;

  /// <summary>
  /// Copy-constructs a wi element through ConstructPointAt, which zeroes the slot first and then
  /// stores the source pointer.
  /// </summary>
  internal static unsafe void ConstructPointCopy(std.wl* __unnamed000, wi* _Ptr, wi* a) => ConstructPointAt(_Ptr, a);

  internal static unsafe wi* GetPointIteratorValue(wi** _It) => *_It;

  internal static unsafe wi* GetPointSentinel(wi** _Se) => *_Se;

  internal static unsafe wi* UnwrapPointIterator(wi** _It) => *_It;

  internal static unsafe void ConstructPointMove(std.wl* __unnamed000, wi* _Ptr, wi* a) => ConstructPointAtMove(_Ptr, a);

  internal static unsafe void DestroyBowAt(Meldator.Bim2.AllplanPlugin.Bow* _Location) => mmo(_Location, 0U);

  /// <summary>
  /// Bow copies are delegated to mfc with the destination first and the source second; the
  /// allocator is ignored.
  /// </summary>
  internal static unsafe void ConstructBowCopy(std.wm* __unnamed000, Meldator.Bim2.AllplanPlugin.Bow* _Ptr, Meldator.Bim2.AllplanPlugin.Bow* a) => mfc(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* AllocateBowsForCount(std.wm* _Al, ulong* _Count)
  {
    ulong num = *_Count;
    if (num > 576460752303423487UL)
      ThrowBadArrayNewLength();
    return (Meldator.Bim2.AllplanPlugin.Bow*) @new(num * 32UL);
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* GetBowIterator(Meldator.Bim2.AllplanPlugin.Bow** _It) => *_It;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* GetBowSentinel(Meldator.Bim2.AllplanPlugin.Bow** _Se) => *_Se;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* UnwrapBowIterator(Meldator.Bim2.AllplanPlugin.Bow** _It) => *_It;

  internal static unsafe void DestroyCylinderAtLocation(Meldator.Bim2.AllplanPlugin.Cylinder* _Location)
  {
    ulong count = *(ulong*) _Location;
    if (count == 0UL)
      return;
    pna(count);
  }

  internal static unsafe void ConstructCylinderCopy(std.wn* __unnamed000, Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr, Meldator.Bim2.AllplanPlugin.Cylinder* a) => mfe(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* AllocateCylindersForCount(std.wn* _Al, ulong* _Count)
  {
    ulong num = *_Count;
    if (num > 768614336404564650UL)
      ThrowBadArrayNewLength();
    return (Meldator.Bim2.AllplanPlugin.Cylinder*) @new(num * 24UL);
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* GetCylinderIterator(Meldator.Bim2.AllplanPlugin.Cylinder** _It) => *_It;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* GetCylinderSentinel(Meldator.Bim2.AllplanPlugin.Cylinder** _Se) => *_Se;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* UnwrapCylinderIterator(Meldator.Bim2.AllplanPlugin.Cylinder** _It) => *_It;

  internal static unsafe void DestroyPointAtLocation(wi* _Location)
  {
    ulong count = *(ulong*) _Location;
    if (count == 0UL)
      return;
    pna(count);
  }

  internal static unsafe sbyte* ForwardChar(sbyte* _Ptr) => _Ptr;

  /// <summary>
  /// Always passes a nonzero first word to pna; the 24-byte Cylinder storage is released only when
  /// bit 0 of A_0 is set.
  /// </summary>
  internal static unsafe void* DeleteCylinder(Meldator.Bim2.AllplanPlugin.Cylinder* a, uint A_0)
  {
    ulong count = *(ulong*) a;
    if (count != 0UL)
      pna(count);
    // With A_0 = 1 the storage is freed as well; with A_0 = 0 only the contents are released and
    // the memory stays with the caller. The pointer is returned in both cases.
    if ((A_0 & 1) != 0)
      delete((void*) a, 24UL);
    return (void*) a;
  }

  /// <summary>
  /// Same pattern for an 8-byte wi: release the first word if nonzero, then free the 8 bytes only
  /// when bit 0 of A_0 is set.
  /// </summary>
  internal static unsafe void* DeletePoint(wi* a, uint A_0)
  {
    ulong count = *(ulong*) a;
    if (count != 0UL)
      pna(count);
    if ((A_0 & 1) != 0)
      delete((void*) a, 8UL);
    return (void*) a;
  }

  internal static unsafe void DestroyEmptyProxy(std.xf* a)
  {
  }

  /// <summary>
  /// For example, 4 doubles request 32 bytes; the limit keeps _Count * 8 from wrapping.
  /// </summary>
  internal static unsafe double* AllocateDoubles(std.wo* a, ulong _Count)
  {
    if (_Count > 2305843009213693951UL)
      ThrowBadArrayNewLength();
    return (double*) @new(_Count * 8UL);
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* AllocateBows(std.wm* a, ulong _Count)
  {
    if (_Count > 576460752303423487UL)
      ThrowBadArrayNewLength();
    return (Meldator.Bim2.AllplanPlugin.Bow*) @new(_Count * 32UL);
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* AllocateCylinders(std.wn* a, ulong _Count)
  {
    if (_Count > 768614336404564650UL)
      ThrowBadArrayNewLength();
    return (Meldator.Bim2.AllplanPlugin.Cylinder*) @new(_Count * 24UL);
  }

  internal static unsafe double* ForwardDoubleValue(double* _Val) => _Val;

  internal static unsafe double* ConstructDoubleAt(double* _Location, double* a)
  {
    *_Location = *a;
    return _Location;
  }

  internal static unsafe double* GetDoubleValue(double** _Val) => *_Val;

  internal static unsafe double* ConstructDoubleAtMove(double* _Location, double* a)
  {
    *_Location = *a;
    return _Location;
  }

  internal static unsafe wi* ForwardPointValue(wi* _Arg) => _Arg;

  internal static unsafe void ConstructPointFrom(std.wl* __unnamed000, wi* _Ptr, wi* a) => ConstructPointAtFrom(_Ptr, a);

  internal static unsafe wi* ConstructPointAt(wi* _Location, wi* a)
  {
    *(ulong*) _Location = 0UL;
    // The slot is zeroed before the source is read, so it never holds an earlier pointer while the
    // source is being inspected.
    CNOI_GeoPoint3D* pRep = *(CNOI_GeoPoint3D**) a;
    if (pRep != null)
    {
      pmu((CNOI_BaseRefCount*) pRep);
      ulong count = *(ulong*) _Location;
      if (count != 0UL)
        pna(count);
    }
    *(CNOI_GeoPoint3D**) _Location = pRep;
    return _Location;
  }

  internal static unsafe wi* ConstructPointAtMove(wi* _Location, wi* a)
  {
    *(ulong*) _Location = 0UL;
    CNOI_GeoPoint3D* pRep = *(CNOI_GeoPoint3D**) a;
    if (pRep != null)
    {
      pmu((CNOI_BaseRefCount*) pRep);
      ulong count = *(ulong*) _Location;
      if (count != 0UL)
        pna(count);
    }
    *(CNOI_GeoPoint3D**) _Location = pRep;
    return _Location;
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ConstructBowAt(Meldator.Bim2.AllplanPlugin.Bow* _Location, Meldator.Bim2.AllplanPlugin.Bow* a) => mfc(_Location, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow** ForwardBowPointer(Meldator.Bim2.AllplanPlugin.Bow** _Arg) => _Arg;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ForwardBowValue(Meldator.Bim2.AllplanPlugin.Bow* _Arg) => _Arg;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ConstructCylinderAt(Meldator.Bim2.AllplanPlugin.Cylinder* _Location, Meldator.Bim2.AllplanPlugin.Cylinder* a) => mfe(_Location, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder** ForwardCylinderPointer(Meldator.Bim2.AllplanPlugin.Cylinder** _Arg) => _Arg;

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ForwardCylinderValue(Meldator.Bim2.AllplanPlugin.Cylinder* _Arg) => _Arg;

  /// <summary>
  /// Copy constructor form of wi: zeroes the receiver, then follows AssignPoint's order of pmu on
  /// the source pointer before storing it.
  /// </summary>
  [SpecialName]
  internal static unsafe wi* ConstructPoint(wi* a, wi* other)
  {
    *(ulong*) a = 0UL;
    CNOI_GeoPoint3D* geoPoint3DPtr = *(CNOI_GeoPoint3D**) other;
    if (geoPoint3DPtr != null)
      pmu((CNOI_BaseRefCount*) geoPoint3DPtr);
    ulong count = *(ulong*) a;
    if (count != 0UL)
      pna(count);
    *(CNOI_GeoPoint3D**) a = geoPoint3DPtr;
    return a;
  }

  internal static unsafe double* MoveDoubleValue(double* _Val) => _Val;

  /// <summary>
  /// Same steps as ConstructPointAt; both the plain copy and the move leave the source's pointer in
  /// place and pass it to pmu.
  /// </summary>
  internal static unsafe wi* ConstructPointAtFrom(wi* _Location, wi* a)
  {
    *(ulong*) _Location = 0UL;
    CNOI_GeoPoint3D* pRep = *(CNOI_GeoPoint3D**) a;
    if (pRep != null)
    {
      pmu((CNOI_BaseRefCount*) pRep);
      ulong count = *(ulong*) _Location;
      if (count != 0UL)
        pna(count);
    }
    *(CNOI_GeoPoint3D**) _Location = pRep;
    return _Location;
  }

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* MoveBowValue(Meldator.Bim2.AllplanPlugin.Bow* _Arg) => _Arg;

  internal static unsafe void ConstructBowFrom(std.wm* __unnamed000, Meldator.Bim2.AllplanPlugin.Bow* _Ptr, Meldator.Bim2.AllplanPlugin.Bow* a) => mfc(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* PassBowValue(Meldator.Bim2.AllplanPlugin.Bow* _Arg) => _Arg;

  /// <summary>
  /// Moving a Bow goes through ude, while copying uses mfc; the move and copy paths are kept apart
  /// by that choice.
  /// </summary>
  internal static unsafe void ConstructBowMoved(std.wm* __unnamed000, Meldator.Bim2.AllplanPlugin.Bow* _Ptr, Meldator.Bim2.AllplanPlugin.Bow* a) => ude(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* MoveCylinderValue(Meldator.Bim2.AllplanPlugin.Cylinder* _Arg) => _Arg;

  internal static unsafe void ConstructCylinderFrom(std.wn* __unnamed000, Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr, Meldator.Bim2.AllplanPlugin.Cylinder* a) => mfe(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* PassCylinderValue(Meldator.Bim2.AllplanPlugin.Cylinder* _Arg) => _Arg;

  internal static unsafe void ConstructCylinderMoved(std.wn* __unnamed000, Meldator.Bim2.AllplanPlugin.Cylinder* _Ptr, Meldator.Bim2.AllplanPlugin.Cylinder* a) => udf(_Ptr, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ConstructBowAtFrom(Meldator.Bim2.AllplanPlugin.Bow* _Location, Meldator.Bim2.AllplanPlugin.Bow* a) => mfc(_Location, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Bow* ConstructBowAtMoved(Meldator.Bim2.AllplanPlugin.Bow* _Location, Meldator.Bim2.AllplanPlugin.Bow* a) => ude(_Location, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ConstructCylinderAtFrom(Meldator.Bim2.AllplanPlugin.Cylinder* _Location, Meldator.Bim2.AllplanPlugin.Cylinder* a) => mfe(_Location, a);

  internal static unsafe Meldator.Bim2.AllplanPlugin.Cylinder* ConstructCylinderAtMoved(Meldator.Bim2.AllplanPlugin.Cylinder* _Location, Meldator.Bim2.AllplanPlugin.Cylinder* a) => udf(_Location, a);

  internal static unsafe sbyte* ForwardCharValue(sbyte* _Val) => _Val;

  internal static unsafe sbyte* GetCharValue(sbyte** _Val) => *_Val;

  internal static unsafe sbyte* MoveCharValue(sbyte* _Arg) => _Arg;

  /// <summary>
  /// Moves the position by _Off bytes with no bounds check; a negative offset moves backwards.
  /// Returns a so calls can chain.
  /// </summary>
  internal static unsafe std.dz* AdvanceConstCharIterator(std.dz* a, long _Off)
  {
    *(sbyte**) a = *(sbyte**) a + _Off;
    return a;
  }

  internal static unsafe std.wf* AdvanceCharIterator(std.wf* a, long _Off)
  {
    *(sbyte**) a = *(sbyte**) a + _Off;
    return a;
  }

  /// <summary>
  /// The begin position comes from kij on the same object viewed as std.fx and is written into b,
  /// which is returned.
  /// </summary>
  internal static unsafe std.wf* BeginCharIterator(std.fd* a, std.wf* b)
  {
    *(long*) b = (long) kij((std.fx*) a);
    return b;
  }

  /// <summary>
  /// Only the raw pointer is stored; the container argument is ignored, consistent with
  /// GetIteratorContainer always returning null.
  /// </summary>
  internal static unsafe std.wf* ConstructCharIterator(std.wf* a, sbyte* A_0, std._Container_base0* A_1)
  {
    *(sbyte**) a = A_0;
    return a;
  }
}
