// Stand-in: the C++ libraries (STL, boost, ATL) that the native module names only through
// pointers or as empty tags. Opaque structs, no members; the real libraries are not rebuilt.
using System.Runtime.InteropServices;

namespace ATL
{
    /// <summary>
    /// Empty structs take one byte in C#, so for every type in this file, sizeof and pointer steps
    /// differ from the C++ types; ATL's CStringT, for one, holds a pointer to its character data.
    /// </summary>
    internal struct CStringT { }
    internal struct ks { }
}

namespace av
{
    internal struct __clr_placement_new_t { }
}

namespace boost
{
    internal struct ajr { }
    internal struct shared_ptr { }
}

namespace boost.detail
{
    internal struct sp_counted_impl_p { }
    internal struct shared_count { }
    internal struct sp_any_pointer { }
    internal struct sp_counted_base { }
}

namespace boost.detail.variant
{
    internal struct ags { }
    internal struct aia { }
    internal struct aif { }
    internal struct aip { }
    internal struct apply_visitor_unrolled { }
    internal struct assign_storage { }
    internal struct destroyer { }
    internal struct move_storage { }
}

namespace boost.exception_detail
{
    internal struct error_info_base { }
    internal struct error_info_container { }
    internal struct refcount_ptr { }
    internal struct type_info_ { }
}

namespace boost.mpl
{
    internal struct ahz { }
    internal struct amg { }
    internal struct zb { }
    internal struct zd { }
}

namespace boost.tuples
{
    internal struct adc { }
    internal struct zy { }
    internal struct zz { }
}

namespace boost.za
{
    internal struct assigner { }
    internal struct has_fallback_type_ { }
    internal struct move_assigner { }
}

namespace std
{
    internal struct _Container_base0 { }
    internal struct _Exact_args_t { }
    internal struct _Iterator_base0 { }
    internal struct aca { }
    internal struct adx { }
    internal struct wstring_tuple { }
    internal struct wstring_tuple_val { }
    internal struct wstring_const_iterator { }
    internal struct dz { }
    internal struct fa { }
    internal struct fd { }
    internal struct fx { }
    internal struct ik { }
    /// <summary>
    /// Pointer steps over std.ios_base* move one byte, while the C++ std::ios_base holds format
    /// flags, stream state and more.
    /// </summary>
    internal struct ios_base { }
    internal struct iw { }
    internal struct curve_list_iterator { }
    internal struct exception_context_list_iterator { }
    internal struct vector_BRep3D { }
    internal struct vector_Point2D { }
    internal struct curve_list { }
    internal struct mf { }
    internal struct exception_context_list { }
    internal struct vector_Point3D { }
    internal struct mr { }
    internal struct mt { }
    internal struct mv { }
    internal struct mw { }
    internal struct mx { }
    internal struct mz { }
    internal struct na { }
    internal struct nc { }
    internal struct nh { }
    internal struct curve_list_val { }
    internal struct vector_BRep3D_pair { }
    internal struct vector_Point2D_pair { }
    internal struct curve_list_pair { }
    internal struct nr { }
    internal struct exception_context_list_pair { }
    internal struct vector_Point3D_pair { }
    internal struct ol { }
    internal struct om { }
    internal struct os { }
    internal struct pa { }
    internal struct pd { }
    internal struct piecewise_construct_t { }
    internal struct pl { }
    internal struct empty_tuple { }
    internal struct rb { }
    internal struct ri { }
    internal struct rj { }
    internal struct error_info_map_iterator { }
    internal struct type_info_tuple { }
    internal struct error_info_map_value { }
    internal struct rp { }
    internal struct type_info_tuple_val { }
    internal struct error_info_map { }
    internal struct ru { }
    internal struct rv { }
    internal struct error_info_pair { }
    internal struct sa { }
    internal struct error_info_map_compare_pair { }
    internal struct error_info_map_node_pair { }
    internal struct error_info_map_unchecked_iterator { }
    internal struct error_info_map_insert_result { }
    internal struct ss { }
    internal struct tb { }
    internal struct td { }
    internal struct th { }
    internal struct vw { }
    internal struct vx { }
    internal struct vy { }
    internal struct wa { }
    internal struct wc { }
    internal struct wd { }
    internal struct wf { }
    internal struct wg { }
    internal struct wh { }
    internal struct wj { }
    internal struct wk { }
    internal struct wl { }
    internal struct wm { }
    internal struct wn { }
    internal struct wo { }
    internal struct wp { }
    internal struct wq { }
    internal struct wr { }
    internal struct ws { }
    internal struct xf { }
    internal struct wstring_iterator { }
    internal struct yy { }
    internal struct zx { }
}
// MFC, the C++ runtime's type_info, and the placement-new tags, named without a namespace.
internal struct CWinApp { }
internal struct CObject { }
internal struct CArchive { }
internal struct CDumpContext { }
internal struct AFX_MSGMAP { }
internal struct AFX_EXCEPTION_LINK { }
internal struct type_info { }
namespace aj
{
    internal struct __clr_placement_new_t { }
}

namespace g
{
    internal struct __clr_placement_new_t { }
}
