// Stand-in: the C++ libraries' functions that the native module calls (STL container internals,
// boost variant visitors, MFC and ATL). Plain stand-ins with an empty body or the value the
// caller's type needs; the real libraries are not rebuilt. gal and gaw are the tag objects the
// variant visitors pass on.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static readonly unsafe void* gal = (void*)Marshal.AllocHGlobal(8);
    internal static readonly unsafe void* gaw = (void*)Marshal.AllocHGlobal(8);

    // STL
    internal static unsafe std.fa* jzs(std.fa* _Location, std.fa* a) => _Location;
    internal static unsafe long kcp(std.ik* a) => 0;
    internal static unsafe void kdl(std.fa* a, long _Right) { }
    internal static unsafe void kih(std.fd* a, std.fd* _Right) { }
    internal static unsafe void* kij(std.fx* a) => null;
    internal static unsafe void kjy(std.fd* a) { }
    internal static void kmo(ulong _Ptr) { }
    internal static void kmr(ulong _Ptr) { }
    internal static void knh(ulong _Ptr) { }
    /// <summary>
    /// The requested capacity is ignored here, as it is in kqd and kqi below, whereas std::vector
    /// allocates new storage and moves its elements there when asked for a larger capacity.
    /// </summary>
    internal static unsafe void kqa(std.vector_BRep3D* a, ulong _Newcapacity) { }
    internal static unsafe void kqd(std.vector_Point2D* a, ulong _Newcapacity) { }
    internal static unsafe void kqi(std.vector_Point3D* a, ulong _Newcapacity) { }
    internal static unsafe void kya(std.fd* a, std.fd* _Right) { }
    internal static unsafe long kyk(std.ri* a, boost.exception_detail.type_info_* _Keyval) => 0;
    internal static unsafe void kyz(std.error_info_map_value* _Ptr, std.piecewise_construct_t* a, std.type_info_tuple* b, std.empty_tuple* e) { }
    internal static unsafe void kzu(boost.exception_detail.refcount_ptr* a, long x) { }
    internal static unsafe void kzy(std.rv* a) { }
    internal static unsafe bool laz(boost.exception_detail.type_info_* _Left, boost.exception_detail.type_info_* _Right) => _Left == _Right;
    internal static unsafe std.error_info_map_value* lbt(std.error_info_map_value* _Location, std.error_info_pair* a) => _Location;
    internal static unsafe void lcq(std.ri* a, std.error_info_map_insert_result* b, std.error_info_pair* _Val) { }
    internal static unsafe void mbc(std.mf* a) { }
    internal static unsafe void mcj(std.mf* a, ulong _Newcapacity) { }
    internal static unsafe void mcm(std.vw* a, long _Off) { }
    internal static unsafe void mdf(std.mf* a, ulong _Newsize, uint* _Val) { }
    internal static unsafe void mgj(std.wg* a) { }
    internal static unsafe void mgl(std.wh* a) { }
    internal static unsafe void mgp(std.wj* a) { }
    internal static unsafe void mgr(std.wk* a) { }
    internal static unsafe void mhi(std.wg* a, double* _Val) { }
    internal static unsafe void mhj(std.wg* a, double* _Val) { }
    internal static unsafe void mhp(std.wh* a, wi* _Val) { }
    internal static unsafe void mhq(std.wh* a, wi* _Val) { }
    internal static unsafe void mht(std.wj* a, Meldator.Bim2.AllplanPlugin.Bow* _Val) { }
    internal static unsafe void mhw(std.wk* a, Meldator.Bim2.AllplanPlugin.Cylinder* _Val) { }
    internal static unsafe std.th* nnl(std.td* a, long address, std.ss* b) => null;
    internal static unsafe void nrj(std.ss* _Ptr, std.ss* a) { }
    /// <summary>
    /// The stream's format flags are left untouched here, whereas in the C++ library, setting
    /// format flags under a mask clears the masked bits of the ios_base flags and then sets the new
    /// ones.
    /// </summary>
    internal static unsafe void ppp(std.ios_base* _Iosbase, int _Newfmtflags, int _Mask) { }
    internal static unsafe char* ube(std.ik* a) => null;

    // boost variant visitors
    internal static unsafe void noa(boost.za.assigner* a, byte* rhs_content, int __unnamed001) { }
    internal static unsafe void nob(boost.za.assigner* a, int* rhs_content, int __unnamed001) { }
    internal static unsafe void noc(boost.za.assigner* a, std.zx* rhs_content, int __unnamed001) { }
    internal static unsafe void npn(std.fd* a, long _Right) { }
    internal static unsafe void nqh(boost.za.assigner* a, boost.tuples.zy* rhs_content, boost.mpl.zb A_2, boost.mpl.zb A_3, boost.mpl.zd A_4) { }
    internal static unsafe void nqi(boost.za.assigner* a, std.fd* rhs_content, boost.mpl.zb A_2, boost.mpl.zd A_3, boost.za.has_fallback_type_ A_4) { }
    internal static unsafe void nqj(boost.za.assigner* a, boost.tuples.zz* rhs_content, boost.mpl.zb A_2, boost.mpl.zb A_3, boost.mpl.zd A_4) { }
    internal static unsafe void nqk(boost.za.assigner* a, std.fa* rhs_content, boost.mpl.zb A_2, boost.mpl.zd A_3, boost.za.has_fallback_type_ A_4) { }
    internal static unsafe void nrt(boost.za.move_assigner* a, byte* rhs_content, int __unnamed001) { }
    internal static unsafe void nru(boost.za.move_assigner* a, int* rhs_content, int __unnamed001) { }
    internal static unsafe void nrv(boost.za.move_assigner* a, std.zx* rhs_content, int __unnamed001) { }
    internal static unsafe void nrx(boost.za.move_assigner* a, std.fd* rhs_content, int __unnamed001) { }
    internal static unsafe void nrz(boost.za.move_assigner* a, std.fa* rhs_content, int __unnamed001) { }
    internal static unsafe void nsk(boost.za.move_assigner* a, std.zx* rhs_content, boost.mpl.zd A_2, boost.mpl.zd A_3, boost.za.has_fallback_type_ A_4) { }
    internal static unsafe void nsl(boost.za.move_assigner* a, boost.tuples.zy* rhs_content, boost.mpl.zb A_2, boost.mpl.zb A_3, boost.mpl.zd A_4) { }
    internal static unsafe void nsm(boost.za.move_assigner* a, std.fd* rhs_content, boost.mpl.zd A_2, boost.mpl.zd A_3, boost.za.has_fallback_type_ A_4) { }
    internal static unsafe void nsn(boost.za.move_assigner* a, boost.tuples.zz* rhs_content, boost.mpl.zb A_2, boost.mpl.zb A_3, boost.mpl.zd A_4) { }
    internal static unsafe void nso(boost.za.move_assigner* a, std.fa* rhs_content, boost.mpl.zd A_2, boost.mpl.zd A_3, boost.za.has_fallback_type_ A_4) { }
    internal static unsafe void ubf(std.fa* a, long _Right) { }

    // MFC and ATL
    internal static void AfxTryCleanup() { }
    internal static unsafe AFX_MSGMAP* nua() => null;
    internal static unsafe int pxt(ATL.CStringT* a, char* psz) => 0;
    internal static unsafe char* pya(ATL.ks* a) => null;
}
