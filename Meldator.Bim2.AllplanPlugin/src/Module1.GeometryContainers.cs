using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Copies one pointer-sized field of a into b and returns b, so the result can be chained at
    /// the call site.
    /// </summary>
    internal static unsafe std.lk* kma(std.mk* a, std.lk* b) {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe std.na* knf(std.na* a, std.na* _Al) {
        return a;
    }
    internal static unsafe std.nc* kng(std.mp* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* ubt(std.mp* a) {
        return (std.nc*)a;
    }
    [SpecialName]
    internal static unsafe std.mt* knj(std.mt* a, std.mt* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.mx* knk(std.mx* a, std.mx* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.na* knm(std.na* a, std.na* A_0) {
        return a;
    }
    /// <summary>
    /// Stores only the node pointer; the list argument is never read, so a holds just a position
    /// with no link to its owner.
    /// </summary>
    internal static unsafe std.lj* knn(std.lj* a, std.nh* _Pnode, std.ni* _Plist) {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.mt* kno(std.nj* a) {
        return (std.mt*)a;
    }
    internal static unsafe std.mt* ubp(std.lx* a) {
        return (std.mt*)a;
    }
    /// <summary>
    /// Frees a block of _Count 32-byte BRep3D slots. _Count must match the count it was allocated
    /// with, or the byte size handed to kjt will be wrong.
    /// </summary>
    internal static unsafe void knp(std.mt* a, Allplan.Geometry.BRep3D* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 32UL);
    }
    internal static unsafe std.mw* knq(std.nn* a) {
        return (std.mw*)a;
    }
    internal static unsafe std.mw* ubw(std.nn* a) {
        return (std.mw*)a;
    }
    internal static unsafe std.mw* knr(std.mw* a, std.mw* _Al) {
        return a;
    }
    /// <summary>
    /// Frees _Count 16-byte Point2D slots. _Count must be the same count used at allocation.
    /// </summary>
    internal static unsafe void kns(std.mw* a, Allplan.Geometry.Point2D* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 16UL);
    }
    internal static unsafe std.mx* knt(std.nq* a) {
        return (std.mx*)a;
    }
    internal static unsafe std.mx* ubr(std.mc* a) {
        return (std.mx*)a;
    }
    /// <summary>
    /// Allocates raw, unconstructed storage for _Count 24-byte nodes. Counts above the limit go to
    /// kjd first, so _Count * 24 never wraps; for example 10 nodes give 240 bytes.
    /// </summary>
    internal static unsafe std.nh* knu(std.mx* a, ulong _Count) {
        // 768614336404564650 is the largest count for which a count times 24 still fits in 64
        // bits.
        if (_Count > 768614336404564650UL) {
            kjd();
        }
        return (std.nh*)kjg(_Count * 24);
    }
    internal static unsafe std.na* knv(std.ns* a) {
        return (std.na*)a;
    }
    internal static unsafe std.na* ubs(std.mk* a) {
        return (std.na*)a;
    }
    /// <summary>
    /// Allocates _Count 88-byte records with the same guard. For example 3 records give 264 bytes.
    /// </summary>
    internal static unsafe std.mr* knw(std.na* a, ulong _Count) {
        // 209622091746699450 keeps _Count * 88 inside 64 bits, so the product cannot overflow.
        if (_Count > 209622091746699450UL) {
            kjd();
        }
        return (std.mr*)kjg(_Count * 88);
    }
    internal static unsafe std.nc* knx(std.nv* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* ubz(std.nv* a) {
        return (std.nc*)a;
    }
    internal static unsafe std.nc* kny(std.nc* a, std.nc* _Al) {
        return a;
    }
    /// <summary>
    /// Frees _Count 24-byte Point3D slots. The count must be the one used at allocation.
    /// </summary>
    internal static unsafe void knz(std.nc* a, Allplan.Geometry.Point3D* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 24UL);
    }
    [SpecialName]
    internal static unsafe std.mw* koa(std.mw* a, std.mw* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.nc* kob(std.nc* a, std.nc* A_0) {
        return a;
    }
    internal static unsafe std.mt* ubv(std.nj* a) {
        return (std.mt*)a;
    }
    internal static unsafe std.mx* ubx(std.nq* a) {
        return (std.mx*)a;
    }
    internal static unsafe std.na* uby(std.ns* a) {
        return (std.na*)a;
    }
    /// <summary>
    /// Does nothing because Point2D needs no destruction, so a range of points is released by
    /// freeing the storage alone.
    /// </summary>
    internal static unsafe void kom(Allplan.Geometry.Point2D* _First, Allplan.Geometry.Point2D* _Last, std.mw* _Al) {
    }
    internal static unsafe void kop(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Releases a single 24-byte node. Elements inside it must already have been destroyed.
    /// </summary>
    internal static unsafe void kor(std.mx* _Al, std.nh* _Ptr) {
        kjt(_Ptr, 24UL);
    }
    internal static unsafe void kos(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Releases a single 88-byte record without destroying anything it contains.
    /// </summary>
    internal static unsafe void kou(std.na* _Al, std.mr* _Ptr) {
        kjt(_Ptr, 88UL);
    }
    /// <summary>
    /// Does nothing because Point3D needs no destruction.
    /// </summary>
    internal static unsafe void kov(Allplan.Geometry.Point3D* _First, Allplan.Geometry.Point3D* _Last, std.nc* _Al) {
    }
    /// <summary>
    /// Converts a 24-byte element count to a byte count after the overflow guard. A count of 0
    /// gives 0.
    /// </summary>
    internal static ulong koy(ulong _Count) {
        if (_Count > 768614336404564650UL) {
            kjd();
        }
        return _Count * 24UL;
    }
    /// <summary>
    /// Converts an 88-byte element count to a byte count with the same overflow guard.
    /// </summary>
    internal static ulong koz(ulong _Count) {
        if (_Count > 209622091746699450UL) {
            kjd();
        }
        return _Count * 88UL;
    }
    [SpecialName]
    internal static unsafe std.mv* kpc(std.mv* a, std.mv* A_0) {
        return a;
    }
    [SpecialName]
    internal static unsafe std.mz* kpd(std.mz* a, std.mz* A_0) {
        return a;
    }
    /// <summary>
    /// Releases the held object through knh only when its stored pointer is nonzero, so an empty
    /// holder is left alone.
    /// </summary>
    internal static unsafe void kpf(std.ol* a) {
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            knh(num);
        }
    }
    /// <summary>
    /// Releases through kmr only when the stored pointer is nonzero.
    /// </summary>
    internal static unsafe void kpg(std.om* a) {
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            kmr(num);
        }
    }
    /// <summary>
    /// Releases through kmo only when the stored pointer is nonzero.
    /// </summary>
    internal static unsafe void kpl(std.os* a) {
        ulong num = (ulong)(*(long*)a);
        if (num != 0UL) {
            kmo(num);
        }
    }
    /// <summary>
    /// Before resizing, checks the requested capacity against the maximum from kqb. Anything larger
    /// goes to kpz instead of being resized.
    /// </summary>
    internal static unsafe void kpp(std.lx* a, ulong _Newcapacity) {
        if (_Newcapacity > kqb(a)) {
            kpz();
        }
        kqa(a, _Newcapacity);
    }
    /// <summary>
    /// Checks the capacity against the maximum from kqe. Anything larger goes to kqc.
    /// </summary>
    internal static unsafe void kpr(std.mb* a, ulong _Newcapacity) {
        if (_Newcapacity > kqe(a)) {
            kqc();
        }
        kqd(a, _Newcapacity);
    }
    internal static unsafe void kpt(std.mx* _Al, std.nh* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 24UL);
    }
    internal static unsafe void kpv(std.na* _Al, std.mr* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 88UL);
    }
    /// <summary>
    /// Checks the capacity against the maximum from kqj. Anything larger goes to kqh.
    /// </summary>
    internal static unsafe void kpx(std.mp* a, ulong _Newcapacity) {
        if (_Newcapacity > kqj(a)) {
            kqh();
        }
        kqi(a, _Newcapacity);
    }
    /// <summary>
    /// 576460752303423487 is the largest count of 32-byte elements whose byte size fits in 64 bits.
    /// </summary>
    internal static unsafe ulong kqb(std.lx* a) {
        return 576460752303423487UL;
    }
    /// <summary>
    /// 1152921504606846975 is the largest count of 16-byte elements whose byte size fits in 64
    /// bits.
    /// </summary>
    internal static unsafe ulong kqe(std.mb* a) {
        return 1152921504606846975UL;
    }
    internal static unsafe void kqf(std.mx* a, std.nh* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 24UL);
    }
    internal static unsafe void kqg(std.na* a, std.mr* _Ptr, ulong _Count) {
        kjt(_Ptr, _Count * 88UL);
    }
    /// <summary>
    /// This limit is the one used for 24-byte elements.
    /// </summary>
    internal static unsafe ulong kqj(std.mp* a) {
        return 768614336404564650UL;
    }
    internal static unsafe ulong kqk(std.mt* A_0) {
        return 576460752303423487UL;
    }
    internal static unsafe ulong kql(std.mw* A_0) {
        return 1152921504606846975UL;
    }
    internal static unsafe ulong kqm(std.nc* A_0) {
        return 768614336404564650UL;
    }
    internal static unsafe std.mt* kqp(std.mt* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.BRep3D** kqq(Allplan.Geometry.BRep3D** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reads the BRep3D pointer stored at the iterator location, which is one pointer-sized load.
    /// </summary>
    internal static unsafe Allplan.Geometry.BRep3D* kqs(Allplan.Geometry.BRep3D** _It) {
        return (Allplan.Geometry.BRep3D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.BRep3D* kqt(Allplan.Geometry.BRep3D** _Se) {
        return (Allplan.Geometry.BRep3D*)(*(long*)_Se);
    }
    internal static unsafe Allplan.Geometry.Point2D** kqu(Allplan.Geometry.Point2D** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mx* kqv(std.mx* _Arg) {
        return _Arg;
    }
    internal static unsafe std.lj* kqw(std.lj* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Exchange: writes the new value into _Val and returns the old one, so the caller takes over
    /// the previous pointer.
    /// </summary>
    internal static unsafe std.nh* kqy(std.nh** _Val, std.nh** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    internal static unsafe std.na* kra(std.na* _Arg) {
        return _Arg;
    }
    internal static unsafe std.lk* krb(std.lk* _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr* krd(std.mr** _Val, std.mr** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    internal static unsafe Allplan.Geometry.Point3D** krf(Allplan.Geometry.Point3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.BRep3D* krg(Allplan.Geometry.BRep3D* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Runs the BRep3D destructor through ppo without freeing the memory, which stays with the
    /// allocator.
    /// </summary>
    internal static unsafe void krh(std.mt* _param0, Allplan.Geometry.BRep3D* _Ptr) {
        ppo(_Ptr);
    }
    internal static unsafe std.mw* kri(std.mw* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point2D** krj(Allplan.Geometry.Point2D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point2D* krl(Allplan.Geometry.Point2D** _It) {
        return (Allplan.Geometry.Point2D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.Point2D* krm(Allplan.Geometry.Point2D** _Se) {
        return (Allplan.Geometry.Point2D*)(*(long*)_Se);
    }
    internal static unsafe std.nh** krn(std.nh** _Val) {
        return _Val;
    }
    internal static unsafe std.nh** kro(std.nh** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nh** krp(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe void krq(std.mx* _Al, std.nh* _Ptr) {
        kjt(_Ptr, 24UL);
    }
    internal static unsafe void krr(std.nh** _Obj) {
    }
    internal static unsafe std.mr** krs(std.mr** _Val) {
        return _Val;
    }
    internal static unsafe std.mr** krt(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** kru(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe void krw(std.mr** _Obj) {
    }
    internal static unsafe std.nc* krx(std.nc* _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point3D** kry(Allplan.Geometry.Point3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.Point3D* ksa(Allplan.Geometry.Point3D** _It) {
        return (Allplan.Geometry.Point3D*)(*(long*)_It);
    }
    internal static unsafe Allplan.Geometry.Point3D* ksb(Allplan.Geometry.Point3D** _Se) {
        return (Allplan.Geometry.Point3D*)(*(long*)_Se);
    }
    internal static unsafe Allplan.Geometry.Point2D* ksc(Allplan.Geometry.Point2D* _Ptr) {
        return _Ptr;
    }
    internal static unsafe Allplan.Geometry.Point3D* ksd(Allplan.Geometry.Point3D* _Ptr) {
        return _Ptr;
    }
    internal static unsafe void kse(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe std.mr* ksf(std.mr** _Val, std.mr** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    internal static unsafe void ksg(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe std.nh* ksh(std.nh** _Val, std.nh** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    /// <summary>
    /// Allocation for 32-byte BRep3D values where the count is read through a pointer. The same
    /// 64-bit overflow guard applies.
    /// </summary>
    internal static unsafe Allplan.Geometry.BRep3D* ksi(std.mt* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 576460752303423487UL) {
            kjd();
        }
        return (Allplan.Geometry.BRep3D*)(void*)kjg(num * 32UL);
    }
    /// <summary>
    /// Allocation for 16-byte Point2D values with the count read through a pointer.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point2D* ksj(std.mw* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 1152921504606846975UL) {
            kjd();
        }
        return (Allplan.Geometry.Point2D*)(void*)kjg(num * 16UL);
    }
    /// <summary>
    /// Allocation for 24-byte Point3D values with the count read through a pointer.
    /// </summary>
    internal static unsafe Allplan.Geometry.Point3D* ksk(std.nc* _Al, ulong* _Count) {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 768614336404564650UL) {
            kjd();
        }
        return (Allplan.Geometry.Point3D*)(void*)kjg(num * 24UL);
    }
    internal static unsafe void ksm(std.pa* a) {
    }
    internal static unsafe void ksx(std.pd* a) {
    }
    /// <summary>
    /// Two positions are equal only when they point at the same node; the contents are not
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ktc(std.lj* a, std.lj* _Right) {
        return (byte)((*(long*)a == *(long*)_Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Returns the address of the ICurve pointer stored 16 bytes into the current node, past its
    /// two link pointers.
    /// </summary>
    internal static unsafe Allplan.Geometry.ICurve** kte(std.lj* a) {
        return (Allplan.Geometry.ICurve**)(*(long*)a + 16L);
    }
    internal static unsafe Allplan.Geometry.BRep3D* ktf(std.mt* a, ulong _Count) {
        if (_Count > 576460752303423487UL) {
            kjd();
        }
        return (Allplan.Geometry.BRep3D*)(void*)kjg(_Count * 32UL);
    }
    internal static unsafe Allplan.Geometry.Point2D* ktg(std.mw* a, ulong _Count) {
        if (_Count > 1152921504606846975UL) {
            kjd();
        }
        return (Allplan.Geometry.Point2D*)(void*)kjg(_Count * 16UL);
    }
    internal static unsafe Allplan.Geometry.Point3D* kth(std.nc* a, ulong _Count) {
        if (_Count > 768614336404564650UL) {
            kjd();
        }
        return (Allplan.Geometry.Point3D*)(void*)kjg(_Count * 24UL);
    }
    internal static unsafe Allplan.Geometry.BRep3D** ktm(Allplan.Geometry.BRep3D** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.ICurve** ktp(Allplan.Geometry.ICurve** _Val) {
        return _Val;
    }
    /// <summary>
    /// Copies the ICurve pointer into the slot. The curve itself is not duplicated, so both slots
    /// share one curve.
    /// </summary>
    internal static unsafe void ktq(std.mx* _param0, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** a) {
        *(long*)_Ptr = *(long*)a;
    }
    internal static unsafe ulong ktr(ulong* _Val, ulong* _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ulong)result;
    }
    internal static unsafe void kts(std.nh** _Obj, std.nh** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe Allplan.Diagnostic.ExceptionContext* ktt(Allplan.Diagnostic.ExceptionContext* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copy-constructs an ExceptionContext into storage that has not yet been initialized, through
    /// kuw.
    /// </summary>
    internal static unsafe void ktu(std.na* _param0, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* a) {
        kuw(_Ptr, a);
    }
    internal static unsafe void ktv(std.mr** _Obj, std.mr** a) {
        *(long*)_Obj = *(long*)a;
    }
    /// <summary>
    /// Destroys a BRep3D in place without freeing its storage.
    /// </summary>
    internal static unsafe void ktx(Allplan.Geometry.BRep3D* _Location) {
        ppo(_Location);
    }
    internal static unsafe void kty(std.mx* _param0, Allplan.Geometry.ICurve** _Ptr) {
    }
    /// <summary>
    /// Destroys an ExceptionContext in place through kvc.
    /// </summary>
    internal static unsafe void ktz(std.na* _param0, Allplan.Diagnostic.ExceptionContext* _Ptr) {
        kvc(_Ptr);
    }
    internal static unsafe std.mr** kua(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** kub(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.nh** kuc(std.nh** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nh** kud(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.mr* kue(std.mr** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.mr*)result;
    }
    internal static unsafe std.nh* kuf(std.nh** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.nh*)result;
    }
    internal static ulong kug(ulong _Count) {
        if (_Count > 576460752303423487UL) {
            kjd();
        }
        return _Count * 32UL;
    }
    internal static ulong kuh(ulong _Count) {
        if (_Count > 1152921504606846975UL) {
            kjd();
        }
        return _Count * 16UL;
    }
    /// <summary>
    /// Destructor wrapper driven by a flag. Bit 0 of A_0 also frees the 32-byte block after ppo has
    /// run; without that bit the memory stays with the caller.
    /// </summary>
    internal static unsafe void* kui(Allplan.Geometry.BRep3D* a, uint A_0) {
        ppo(a);
        if ((A_0 & 1U) != 0U) {
            delete(a, 32UL);
        }
        return a;
    }
    internal static unsafe Allplan.Geometry.BRep3D* kun(Allplan.Geometry.BRep3D* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs a BRep3D at _Ptr from a through ppn.
    /// </summary>
    internal static unsafe void kuo(std.mt* _param0, Allplan.Geometry.BRep3D* _Ptr, Allplan.Geometry.BRep3D* a) {
        ppn(_Ptr, a);
    }
    internal static unsafe Allplan.Geometry.Point2D* kup(Allplan.Geometry.Point2D* _Arg) {
        return _Arg;
    }
    internal static unsafe void kuq(std.mw* _param0, Allplan.Geometry.Point2D* _Ptr, Allplan.Geometry.Point2D* a) {
        ppb(_Ptr, a);
    }
    internal static unsafe Allplan.Geometry.ICurve** kur(Allplan.Geometry.ICurve** _Arg) {
        return _Arg;
    }
    internal static unsafe Allplan.Geometry.ICurve** kus(Allplan.Geometry.ICurve** _Location, Allplan.Geometry.ICurve** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.nh** kut(std.nh** _Arg) {
        return _Arg;
    }
    internal static unsafe std.nh** kuu(std.nh** _Location, std.nh** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe Allplan.Diagnostic.ExceptionContext* kuv(Allplan.Diagnostic.ExceptionContext* _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** kux(std.mr** _Arg) {
        return _Arg;
    }
    internal static unsafe std.mr** kuy(std.mr** _Location, std.mr** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe Allplan.Geometry.Point3D* kuz(Allplan.Geometry.Point3D* _Arg) {
        return _Arg;
    }
    internal static unsafe void kva(std.nc* _param0, Allplan.Geometry.Point3D* _Ptr, Allplan.Geometry.Point3D* a) {
        ppc(_Ptr, a);
    }
    internal static unsafe void kvb(Allplan.Geometry.ICurve** _Location) {
    }
    internal static unsafe Allplan.Geometry.BRep3D* kvi(Allplan.Geometry.BRep3D* _Location, Allplan.Geometry.BRep3D* a) {
        return ppn(_Location, a);
    }
    internal static unsafe Allplan.Geometry.Point2D* kvj(Allplan.Geometry.Point2D* _Location, Allplan.Geometry.Point2D* a) {
        return ppb(_Location, a);
    }
    internal static unsafe Allplan.Geometry.Point3D* kvk(Allplan.Geometry.Point3D* _Location, Allplan.Geometry.Point3D* a) {
        return ppc(_Location, a);
    }
    /// <summary>
    /// Always reports equal, so any two instances of this type are treated as interchangeable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kvy(std.iw* _Lhs, std.iw* _Rhs) {
        return true;
    }
    internal static unsafe std.iw* kwd(std.iw* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Initializes a from the pointer held in x through kzu, and returns a for chaining.
    /// </summary>
    internal static unsafe boost.exception_detail.ql* kwm(boost.exception_detail.ql* a, boost.exception_detail.ql* x) {
        kzu(a, *(long*)x);
        return a;
    }
    /// <summary>
    /// Sets the formatting bits selected by mask 3584 to 2048 through ppp on this stream.
    /// </summary>
    internal static unsafe std.ios_base* kwv(std.ios_base* _Iosbase) {
        ppp(_Iosbase, 2048, 3584);
        return _Iosbase;
    }
    internal static unsafe boost.exception_detail.error_info_container* kww(boost.exception_detail.ql* a) {
        return (boost.exception_detail.error_info_container*)(*(long*)a);
    }
    internal static unsafe std.rb* kwy(std.rb* _Val) {
        return _Val;
    }
    /// <summary>
    /// Maps the bits of _Mode to a separate flag set. When bit 0 is clear the result starts at 4;
    /// when bit 1 is clear, 2 is added; bit 3 maps to 8; bit 2 maps to 16. For example, 0 gives 6
    /// and 1 gives 2.
    /// </summary>
    internal static int kwz(int _Mode) {
        int num = 0;
        if ((_Mode & 1) != 0) {
            num = 0;
        } else {
            num = 4;
        }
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
    internal static bool kxg(sbyte _Left, sbyte _Right) {
        return (byte)((_Left == _Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Maps -1 to 0 and passes every other value through unchanged.
    /// </summary>
    internal static int kxh(int _Meta) {
        int result;
        if (_Meta == -1) {
            result = 0;
        } else {
            result = _Meta;
        }
        return result;
    }
    /// <summary>
    /// Keeps only the low 8 bits of the value.
    /// </summary>
    internal static sbyte kxk(int _Meta) {
        return (sbyte)_Meta;
    }
    internal static unsafe sbyte* kxn(sbyte* _Val) {
        return _Val;
    }
    internal static unsafe sbyte* kxo(sbyte* _Val) {
        return _Val;
    }
    internal static unsafe boost.exception_detail.error_info_base* kxt(boost.oy* a) {
        return (boost.exception_detail.error_info_base*)(*(long*)a);
    }
    internal static unsafe void kxu(std.iw* _Left, std.iw* _Right) {
    }
    internal static unsafe sbyte** kxv(sbyte** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Swaps two pointer values in place.
    /// </summary>
    internal static unsafe void kxw(sbyte** _Left, sbyte** _Right) {
        sbyte* value = (sbyte*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)value;
    }
    internal static unsafe ulong* kxy(ulong* _Arg) {
        return _Arg;
    }
    internal static unsafe void kxz(ulong* _Left, ulong* _Right) {
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)num;
    }
    /// <summary>
    /// Skips the call to kya when both arguments are the same object, so assigning an object to
    /// itself does nothing.
    /// </summary>
    internal static unsafe void kyb(std.fd* a, std.fd* _Right) {
        if (a != _Right) {
            kya(a, _Right);
        }
    }
    /// <summary>
    /// Returns whichever of the two locations holds the larger pointer address. On a tie it returns
    /// _Left.
    /// </summary>
    internal static unsafe sbyte** kyc(sbyte** _Left, sbyte** _Right) {
        sbyte** result;
        if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right)) {
            result = _Left;
        } else {
            result = _Right;
        }
        return result;
    }
    /// <summary>
    /// Stores the result of looking up _Keyval in a into b, and returns b.
    /// </summary>
    internal static unsafe std.rk* kyl(std.ri* a, std.rk* b, boost.exception_detail.type_info_* _Keyval) {
        *(long*)b = kyk(a, _Keyval);
        return b;
    }
    internal static unsafe boost.exception_detail.error_info_base** kyn(boost.exception_detail.error_info_base** _Arg) {
        return _Arg;
    }
    internal static unsafe void kyo(boost.exception_detail.error_info_base** _Left, boost.exception_detail.error_info_base** _Right) {
        boost.exception_detail.error_info_base* value = (boost.exception_detail.error_info_base*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)value;
    }
    internal static unsafe boost.exception_detail.type_info_* kys(std.rm* _Tuple) {
        return (boost.exception_detail.type_info_*)(*(long*)_Tuple);
    }
    internal static unsafe std.rm* kyt(std.rm* _Arg) {
        return _Arg;
    }
    [SpecialName]
    internal static unsafe std.po* kyx(std.po* a, std.po* A_0) {
        return a;
    }
    internal static unsafe void kza(std.rp* _param0, std.rn* _Ptr, std.piecewise_construct_t* a, std.rm* b, std.po* e) {
        kyz(_Ptr, a, b, e);
    }
    internal static unsafe std.po* kzb(std.po* _Arg) {
        return _Arg;
    }
    internal static unsafe std.rm* kzc(std.rm* _Arg) {
        return _Arg;
    }
    internal static unsafe std.piecewise_construct_t* kzd(std.piecewise_construct_t* _Arg) {
        return _Arg;
    }
    internal static unsafe std.po* kzf(std.po* a) {
        return a;
    }
    internal static unsafe std.po* kzg(std.po* a, std._Exact_args_t A_0) {
        return a;
    }
    internal static unsafe std.rr* kzh(std.rr* a, boost.exception_detail.type_info_* _Arg) {
        *(long*)a = (long)_Arg;
        return a;
    }
    internal static unsafe std.rm* kzi(std.rm* a, std._Exact_args_t _param1, boost.exception_detail.type_info_* _This_arg) {
        *(long*)a = (long)_This_arg;
        return a;
    }
    internal static unsafe std.rm* kzj(std.rm* a, boost.exception_detail.type_info_* _This_arg) {
        *(long*)a = (long)_This_arg;
        return a;
    }
    internal static unsafe std.rm* kzk(std.rm* a, boost.exception_detail.type_info_* b) {
        *(long*)a = (long)b;
        return a;
    }
    internal static unsafe std.rk* kzw(std.ri* a, std.rk* b) {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe std.rk* kzz(std.rk* a) {
        kzy((std.rv*)a);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool laa(std.rk* a, std.rk* _Right) {
        return (byte)((*(long*)a == *(long*)_Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Starts empty with a null count pointer, so nothing will be released later.
    /// </summary>
    internal static unsafe boost.detail.shared_count* lab(boost.detail.shared_count* a) {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Exchanges the counted-base pointers of a and r without touching any reference counts.
    /// </summary>
    internal static unsafe void lac(boost.detail.shared_count* a, boost.detail.shared_count* r) {
        boost.detail.sp_counted_base* value = (boost.detail.sp_counted_base*)(*(long*)r);
        *(long*)r = *(long*)a;
        *(long*)a = (long)value;
    }
    /// <summary>
    /// Always returns null, so every lookup through this path finds nothing.
    /// </summary>
    internal static unsafe void* lah(boost.detail.rx* a, type_info* _param1) {
        return null;
    }
    internal static unsafe void* lai(boost.detail.rx* a, type_info* _param1) {
        return null;
    }
    internal static unsafe void* laj(boost.detail.rx* a) {
        return null;
    }
    internal static void lap(boost.detail.sp_any_pointer _param0, boost.detail.sp_any_pointer _param1, boost.detail.sp_any_pointer _param2) {
    }
    internal static unsafe boost.detail.sp_any_pointer* laq(boost.detail.sp_any_pointer* a, boost.exception_detail.error_info_base* _param1) {
        return a;
    }
    internal static unsafe boost.detail.sp_any_pointer* lar(boost.detail.sp_any_pointer* a, boost.oy* _param1) {
        return a;
    }
    internal static unsafe boost.exception_detail.error_info_base* lau(boost.oy* a) {
        return (boost.exception_detail.error_info_base*)(*(long*)a);
    }
    internal static unsafe boost.exception_detail.type_info_* lav(std.ry* _Val) {
        return (boost.exception_detail.type_info_*)_Val;
    }
    internal static unsafe std.ru* law(std.ru* _Val) {
        return _Val;
    }
    internal static unsafe std.ru* lax(std.ri* a) {
        return (std.ru*)a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lba(std.sa* a, boost.exception_detail.type_info_* _Left, boost.exception_detail.type_info_* _Right) {
        return laz(_Left, _Right);
    }
    internal static unsafe std.sa* lbb(std.sb* a) {
        return (std.sa*)a;
    }
    internal static unsafe std.sa* lbc(std.ri* a) {
        return (std.sa*)a;
    }
    internal static unsafe boost.exception_detail.type_info_* lbd(std.rn* _Val) {
        return (boost.exception_detail.type_info_*)_Val;
    }
    /// <summary>
    /// Fixed maximum element count for this container type.
    /// </summary>
    internal static unsafe ulong lbg(std.rp* _param0) {
        return 329406144173384850UL;
    }
    internal static unsafe std.rp* lbh(std.sd* a) {
        return (std.rp*)a;
    }
    internal static unsafe std.rp* lbi(std.ri* a) {
        return (std.rp*)a;
    }
    internal static unsafe ulong lbj(std.ri* a) {
        return 329406144173384850UL;
    }
    internal static unsafe std.rj* lbm(std.rj** _Val, void** _New_val) {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.rj*)result;
    }
    internal static unsafe boost.exception_detail.type_info_* lbr(boost.exception_detail.type_info_* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Move: takes r's count pointer and nulls r, so only a holds the count and r will release
    /// nothing.
    /// </summary>
    internal static unsafe boost.detail.shared_count* uce(boost.detail.shared_count* a, boost.detail.shared_count* r) {
        *(long*)a = *(long*)r;
        *(long*)r = 0L;
        return a;
    }
    internal static unsafe boost.oy* lbs(boost.oy* _Arg) {
        return _Arg;
    }
    internal static unsafe std.rn* lbu(std.rn* _Location, std.ry* a) {
        return lbt(_Location, a);
    }
    internal static unsafe void lbv(std.rp* _param0, std.rn* _Ptr, std.ry* a) {
        lbt(_Ptr, a);
    }
    internal static unsafe std.rj** lbw(std.rj** _Location, std.rj** a) {
        *(long*)_Location = *(long*)a;
        return _Location;
    }
    internal static unsafe std.rj** lbx(std.rj** _Arg) {
        return _Arg;
    }
    internal static unsafe void lby(std.rj** _Obj, std.rj** a) {
        *(long*)_Obj = *(long*)a;
    }
    internal static unsafe std.rj** lcd(std.rj** _Arg) {
        return _Arg;
    }
    internal static unsafe bool* lce(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe std.sg* lck(std.sg* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* lcl(bool* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores only the node pointer; the list pointer goes unused.
    /// </summary>
    internal static unsafe std.rv* lcn(std.rv* a, std.rj* _Pnode, std.ru* _Plist) {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.rk* lco(std.rk* a, std.rj* _param1, std.ru* _param2) {
        *(long*)a = (long)_param1;
        return a;
    }
    internal static unsafe std.sg* lcp(std.sg* a, std.rj* _param1, std.ru* _param2) {
        *(long*)a = (long)_param1;
        return a;
    }
    internal static unsafe std.ry* lcr(std.ry* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Runs lcq with a treated as std.ri and writes the outcome into b, which is then returned.
    /// </summary>
    internal static unsafe std.sh* lcs(std.rt* a, std.sh* b, std.ry* _Val) {
        lcq((std.ri*)a, b, _Val);
        return b;
    }
    internal static unsafe boost.oy* lcv(boost.oy* _Arg) {
        return _Arg;
    }
}
