internal partial class Module1
{
    /// <summary>
    /// Dispatches a move-assignment visitor on the alternative index in logical_which. Indices 0 to
    /// 6 each cast the untyped storage to their alternative's type before calling the matching
    /// handler. Any other index, including 7 to 19, only reaches the empty ForcedReturn call and leaves
    /// storage untouched.
    /// </summary>
    internal static unsafe void Visit(int internal_which, int logical_which, boost.za.move_assigner* visitor, void* storage)
    {
        // The switch reads only logical_which, and internal_which is never used, so two callers
        // that pass the same logical index always take the same branch. Each branch picks its
        // handler by the pointer type it casts storage to. For example, 3 casts to
        // boost.tuples.zy* and then resolves to the InternalVisit overload for a move_assigner and
        // zy, which goes on to nsl. Nothing checks that storage really holds the alternative named
        // by the index, so the caller must keep the index and the stored object in step.
        switch (logical_which)
        {
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            default:
                ForcedReturn();
                break;
            case 1:
                // Cases 0, 1 and 2 call their handler directly with the storage cast to byte*,
                // int* or std.zx*, and pass the literal 1 as the last argument.
                nru(visitor, (int*)storage, 1);
                break;
            case 2:
                nrv(visitor, (std.zx*)storage, 1);
                break;
            case 3:
                // Overload resolution happens at compile time from the visitor and storage pointer
                // types. Here that is the move_assigner and zy overload, which builds default zb
                // and zd values, reads a zb from gal and calls nsl.
                InternalVisit(visitor, (boost.tuples.zy*)storage, 1);
                break;
            case 4:
                {
                    // Both tag values are default-constructed here rather than taken from the
                    // caller. The fourth argument to nsm is a copy of the struct stored at gaw, so
                    // gaw must point at readable memory of that struct's size whenever index 4 is
                    // taken.
                    boost.za.has_fallback_type_ no_backup_flag2 = default(boost.za.has_fallback_type_);
                    boost.mpl.zd internal_U0027s3 = default(boost.mpl.zd);
                    nsm(visitor, (std.fd*)storage, internal_U0027s3, *(boost.mpl.zd*)gaw, no_backup_flag2);
                    break;
                }
            case 5:
                InternalVisit(visitor, (boost.tuples.zz*)storage, 1);
                break;
            case 6:
                {
                    boost.za.has_fallback_type_ no_backup_flag = default(boost.za.has_fallback_type_);
                    boost.mpl.zd internal_U0027s2 = default(boost.mpl.zd);
                    // Index 6 follows the same pattern as index 4, with std.fa and nso in place of
                    // std.fd and nsm.
                    nso(visitor, (std.fa*)storage, internal_U0027s2, *(boost.mpl.zd*)gaw, no_backup_flag);
                    break;
                }
            case 0:
                // Index 0 is written last, but switch labels have no order, so this changes
                // nothing.
                nrt(visitor, (byte*)storage, 1);
                break;
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.aca* nln(std.aca* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// pzb always runs on the object. Bit 0 of A_0 then decides whether the memory is also
    /// released, with the size 36 passed to delete. For example, A_0 = 1 or 3 runs pzb and frees
    /// the memory, while A_0 = 0 or 2 runs only pzb. The pointer is returned in both cases, so a
    /// caller that set bit 0 must not dereference the result.
    /// </summary>
    internal static unsafe void* DeleteUuid(CNOI_UUID* a, uint A_0)
    {
        pzb(a);
        if ((A_0 & 1u) != 0)
        {
            delete(a, 36uL);
        }
        return a;
    }

    /// <summary>
    /// Copies the 4-byte value from operand into dest and always returns 1. No null check is made
    /// on either pointer.
    /// </summary>
    internal static unsafe int CopyIntInto(void* dest, int* operand)
    {
        *(int*)dest = *operand;
        return 1;
    }

    /// <summary>
    /// Forwards both pointers to pzc and returns whatever pzc returns.
    /// </summary>
    internal static unsafe CNOI_UUID* ConstructUuidAt(CNOI_UUID* _Location, CNOI_UUID* a)
    {
        return pzc(_Location, a);
    }

    /// <summary>
    /// Copies the 8 bytes stored at a into _Location and returns _Location. Only the stored pointer
    /// value is copied, not the object it refers to.
    /// </summary>
    internal static unsafe std.adx** nmb(std.adx** _Location, std.adx** a)
    {
        *(long*)_Location = *(long*)a;
        return _Location;
    }

    /// <summary>
    /// Stores the address _Arg itself, not the data it points to, in the first 8 bytes of a.
    /// GetWStringFromTuple reads a pointer back from the first 8 bytes of its argument in the same
    /// way.
    /// </summary>
    internal static unsafe std.wstring_tuple_val* ConstructWStringTupleVal(std.wstring_tuple_val* a, std.fa* _Arg)
    {
        *(long*)a = (long)_Arg;
        return a;
    }

    /// <summary>
    /// Forwards both pointers to mtg and returns its result.
    /// </summary>
    internal static unsafe Meldator.Bim2.AllplanPlugin.PartObject* ConstructPartObjectAt(Meldator.Bim2.AllplanPlugin.PartObject* _Location, Meldator.Bim2.AllplanPlugin.PartObject* a)
    {
        return mtg(_Location, a);
    }

    /// <summary>
    /// a is used twice here: once reinterpreted as std.td* for the target, and once as the source
    /// of the 8-byte value in its first field. Both are passed to nnl together with b.
    /// </summary>
    internal static unsafe std.th* nme(std.tb* a, std.ss* b)
    {
        std.td* @this = (std.td*)a;
        long address = *(long*)a;
        return nnl(@this, address, b);
    }

    /// <summary>
    /// Forwards both pointers to jzs and returns its result.
    /// </summary>
    internal static unsafe std.fa* ConstructWStringAt(std.fa* _Location, std.fa* a)
    {
        return jzs(_Location, a);
    }

    /// <summary>
    /// The first 8 bytes of the visitor are passed as a long to npn, with storage as the target.
    /// The typed std.fd* and zd parameters are never read and serve only to select this overload.
    /// The InternalVisit overload for assign_storage and std.fd makes the same npn call.
    /// </summary>
    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.assign_storage* visitor, void* storage, std.fd* __unnamed003, boost.mpl.zd __unnamed004)
    {
        npn((std.fd*)storage, *(long*)visitor);
    }

    /// <summary>
    /// Same as the std.fd overload above, but for std.fa and calling ubf. It matches the
    /// InternalVisit overload for assign_storage and std.fa.
    /// </summary>
    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.assign_storage* visitor, void* storage, std.fa* __unnamed003, boost.mpl.zd __unnamed004)
    {
        ubf((std.fa*)storage, *(long*)visitor);
    }

    /// <summary>
    /// Has an empty body, so branches that end here leave storage and visitor exactly as they were.
    /// </summary>
    internal static void ForcedReturn()
    {
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, byte* __unnamed003, boost.mpl.zd __unnamed004)
    {
        // For the plain assigner, byte and int storage go straight to noa and nob with the literal
        // 1.
        noa(visitor, (byte*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, int* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nob(visitor, (int*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, std.zx* __unnamed003, boost.mpl.zd __unnamed004)
    {
        noc(visitor, (std.zx*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, boost.tuples.zy* __unnamed003, boost.mpl.zd __unnamed004)
    {
        // Two default tag values are built and a zb is copied from gal before nqh is called. Note
        // the argument order: the gal value comes before the default zb. The move_assigner route
        // through nsl puts the default zb first instead.
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nqh(visitor, (boost.tuples.zy*)storage, *(boost.mpl.zb*)gal, zb, zd);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, std.fd* __unnamed003, boost.mpl.zd __unnamed004)
    {
        // A default has_fallback_type_ and a default zd are combined with the zb read from gal
        // before nqi is called. The std.fa overload below does the same with nqk.
        boost.za.has_fallback_type_ no_backup_flag = default(boost.za.has_fallback_type_);
        boost.mpl.zd zd = default(boost.mpl.zd);
        nqi(visitor, (std.fd*)storage, *(boost.mpl.zb*)gal, zd, no_backup_flag);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, boost.tuples.zz* __unnamed003, boost.mpl.zd __unnamed004)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nqj(visitor, (boost.tuples.zz*)storage, *(boost.mpl.zb*)gal, zb, zd);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.assigner* visitor, void* storage, std.fa* __unnamed003, boost.mpl.zd __unnamed004)
    {
        boost.za.has_fallback_type_ no_backup_flag = default(boost.za.has_fallback_type_);
        boost.mpl.zd zd = default(boost.mpl.zd);
        nqk(visitor, (std.fa*)storage, *(boost.mpl.zb*)gal, zd, no_backup_flag);
    }

    /// <summary>
    /// The destroyer overloads for byte, int, std.zx, zy and zz have empty bodies. Visiting any of
    /// these alternatives with a destroyer runs no cleanup at all.
    /// </summary>
    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.destroyer* visitor, void* storage, byte* __unnamed003, boost.mpl.zd __unnamed004)
    {
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.destroyer* visitor, void* storage, int* __unnamed003, boost.mpl.zd __unnamed004)
    {
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.destroyer* visitor, void* storage, std.zx* __unnamed003, boost.mpl.zd __unnamed004)
    {
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.destroyer* visitor, void* storage, boost.tuples.zy* __unnamed003, boost.mpl.zd __unnamed004)
    {
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.destroyer* visitor, void* storage, boost.tuples.zz* __unnamed003, boost.mpl.zd __unnamed004)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.yy* nnc(std.yy* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same dispatch as the four-argument Visit, but alternative 2 also goes through the tag-driven
    /// route, via nsk. Whether this overload or the four-argument Visit is used therefore changes how
    /// alternative 2 is moved. Indices outside 0 to 6 are ignored.
    /// </summary>
    internal static unsafe void Visit(int internal_which, int logical_which, boost.za.move_assigner* visitor, void* storage, boost.mpl.zb __unnamed004, boost.za.has_fallback_type_ no_backup_flag, boost.mpl.ahz* __unnamed006, boost.detail.variant.aia* __unnamed007)
    {
        // The switch matches the four-argument Visit. The extra parameters __unnamed004,
        // no_backup_flag, __unnamed006 and __unnamed007 are never read, and internal_which is
        // unused here as well.
        switch (logical_which)
        {
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            default:
                ForcedReturn();
                break;
            case 1:
                nru(visitor, (int*)storage, 1);
                break;
            case 2:
                {
                    // This case builds a fresh default flag instead of forwarding the
                    // no_backup_flag parameter, so the value the caller supplied never reaches
                    // nsk. The zd passed in fourth position is copied from gaw.
                    boost.za.has_fallback_type_ no_backup_flag4 = default(boost.za.has_fallback_type_);
                    boost.mpl.zd internal_U0027s9 = default(boost.mpl.zd);
                    nsk(visitor, (std.zx*)storage, internal_U0027s9, *(boost.mpl.zd*)gaw, no_backup_flag4);
                    break;
                }
            case 3:
                InternalVisit(visitor, (boost.tuples.zy*)storage, 1);
                break;
            case 4:
                {
                    // Cases 4 and 6 here are identical to those in the four-argument Visit, so
                    // only case 2 differs between the two overloads.
                    boost.za.has_fallback_type_ no_backup_flag3 = default(boost.za.has_fallback_type_);
                    boost.mpl.zd internal_U0027s6 = default(boost.mpl.zd);
                    nsm(visitor, (std.fd*)storage, internal_U0027s6, *(boost.mpl.zd*)gaw, no_backup_flag3);
                    break;
                }
            case 5:
                InternalVisit(visitor, (boost.tuples.zz*)storage, 1);
                break;
            case 6:
                {
                    boost.za.has_fallback_type_ no_backup_flag2 = default(boost.za.has_fallback_type_);
                    boost.mpl.zd internal_U0027s3 = default(boost.mpl.zd);
                    nso(visitor, (std.fa*)storage, internal_U0027s3, *(boost.mpl.zd*)gaw, no_backup_flag2);
                    break;
                }
            case 0:
                nrt(visitor, (byte*)storage, 1);
                break;
        }
    }

    /// <summary>
    /// Reads the first 8 bytes of _Tuple and returns them as a std.fa* pointer. No check is made
    /// that the stored value is non-zero.
    /// </summary>
    internal static unsafe std.fa* GetWStringFromTuple(std.wstring_tuple* _Tuple)
    {
        return (std.fa*)(*(long*)_Tuple);
    }

    /// <summary>
    /// Always returns false, whatever the call site.
    /// </summary>
    internal static bool ForcedReturnFalse()
    {
        return false;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.ss* nnk(std.ss* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each Cast helper only reinterprets the untyped storage pointer. The Const and non-Const
    /// versions do exactly the same thing, and none of them checks which alternative is stored.
    /// </summary>
    internal static unsafe byte* CastStorageToByte(void* storage)
    {
        return (byte*)storage;
    }

    internal static unsafe byte* CastConstStorageToByte(void* storage)
    {
        return (byte*)storage;
    }

    internal static unsafe int* CastStorageToInt(void* storage)
    {
        return (int*)storage;
    }

    internal static unsafe int* CastConstStorageToInt(void* storage)
    {
        return (int*)storage;
    }

    /// <summary>
    /// The numbered helpers name their alternative by its index in the Visit switches: std.zx is
    /// index 2, zy is index 3 and zz is index 5.
    /// </summary>
    internal static unsafe std.zx* CastStorageToAlternative2(void* storage)
    {
        return (std.zx*)storage;
    }

    internal static unsafe std.zx* CastConstStorageToAlternative2(void* storage)
    {
        return (std.zx*)storage;
    }

    internal static unsafe boost.tuples.zy* CastStorageToAlternative3(void* storage)
    {
        return (boost.tuples.zy*)storage;
    }

    internal static unsafe boost.tuples.zy* CastConstStorageToAlternative3(void* storage)
    {
        return (boost.tuples.zy*)storage;
    }

    internal static unsafe std.fd* CastStorageToString(void* storage)
    {
        return (std.fd*)storage;
    }

    internal static unsafe std.fd* CastConstStorageToString(void* storage)
    {
        return (std.fd*)storage;
    }

    /// <summary>
    /// This matches InvokeVisitor for assign_storage and std.fd: the visitor's first 8 bytes go to
    /// npn as a long. The trailing int is ignored.
    /// </summary>
    internal static unsafe void InternalVisit(boost.detail.variant.assign_storage* a, std.fd* lhs_content, int __unnamed001)
    {
        npn(lhs_content, *(long*)a);
    }

    internal static unsafe boost.tuples.zz* CastStorageToAlternative5(void* storage)
    {
        return (boost.tuples.zz*)storage;
    }

    internal static unsafe boost.tuples.zz* CastConstStorageToAlternative5(void* storage)
    {
        return (boost.tuples.zz*)storage;
    }

    internal static unsafe std.fa* CastStorageToWString(void* storage)
    {
        return (std.fa*)storage;
    }

    internal static unsafe std.fa* CastConstStorageToWString(void* storage)
    {
        return (std.fa*)storage;
    }

    /// <summary>
    /// This matches InvokeVisitor for assign_storage and std.fa, calling ubf with the visitor's
    /// first 8 bytes.
    /// </summary>
    internal static unsafe void InternalVisit(boost.detail.variant.assign_storage* a, std.fa* lhs_content, int __unnamed001)
    {
        ubf(lhs_content, *(long*)a);
    }

    /// <summary>
    /// The four assigner overloads from here on repeat the bodies of the matching InvokeVisitor
    /// overloads. The only difference is that the int parameter takes the place of the unused
    /// internal_which and zd parameters.
    /// </summary>
    internal static unsafe void InternalVisit(boost.za.assigner* a, boost.tuples.zy* rhs_content, int __unnamed001)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nqh(a, rhs_content, *(boost.mpl.zb*)gal, zb, zd);
    }

    internal static unsafe void InternalVisit(boost.za.assigner* a, std.fd* rhs_content, int __unnamed001)
    {
        boost.za.has_fallback_type_ no_backup_flag = default(boost.za.has_fallback_type_);
        boost.mpl.zd zd = default(boost.mpl.zd);
        nqi(a, rhs_content, *(boost.mpl.zb*)gal, zd, no_backup_flag);
    }

    internal static unsafe void InternalVisit(boost.za.assigner* a, boost.tuples.zz* rhs_content, int __unnamed001)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nqj(a, rhs_content, *(boost.mpl.zb*)gal, zb, zd);
    }

    internal static unsafe void InternalVisit(boost.za.assigner* a, std.fa* rhs_content, int __unnamed001)
    {
        boost.za.has_fallback_type_ no_backup_flag = default(boost.za.has_fallback_type_);
        boost.mpl.zd zd = default(boost.mpl.zd);
        nqk(a, rhs_content, *(boost.mpl.zb*)gal, zd, no_backup_flag);
    }

    /// <summary>
    /// The destroyer InternalVisit overloads are empty, like their InvokeVisitor counterparts.
    /// </summary>
    internal static unsafe void InternalVisit(boost.detail.variant.destroyer* a, byte* operand, int __unnamed001)
    {
    }

    internal static unsafe void InternalVisit(boost.detail.variant.destroyer* a, int* operand, int __unnamed001)
    {
    }

    internal static unsafe void InternalVisit(boost.detail.variant.destroyer* a, std.zx* operand, int __unnamed001)
    {
    }

    internal static unsafe void InternalVisit(boost.detail.variant.destroyer* a, boost.tuples.zy* operand, int __unnamed001)
    {
    }

    internal static unsafe void InternalVisit(boost.detail.variant.destroyer* a, boost.tuples.zz* operand, int __unnamed001)
    {
    }

    /// <summary>
    /// Move-storage visitor for std.fd: MoveAssignString copies into the storage from the pointer kept in the
    /// visitor's first field. Because MoveAssignString checks identity, moving a value onto itself leaves it
    /// intact.
    /// </summary>
    internal static unsafe void VisitAlternative(int internal_which, boost.detail.variant.move_storage* visitor, void* storage, std.fd* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        // storage is the destination and receives the value. The source is the std.fd pointer
        // stored in the visitor's first field.
        MoveAssignString((std.fd*)storage, *(std.fd**)visitor);
    }

    /// <summary>
    /// Same as the std.fd overload above, for std.fa, with kdl doing the transfer.
    /// </summary>
    internal static unsafe void VisitAlternative(int internal_which, boost.detail.variant.move_storage* visitor, void* storage, std.fa* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        // Unlike the std.fd case, the visitor's first field is read as a raw long and handed to
        // kdl, not passed as a typed pointer.
        kdl((std.fa*)storage, *(long*)visitor);
    }

    /// <summary>
    /// Past-the-end case for the move_storage visitor: it only calls ForcedReturn, so no storage is
    /// written.
    /// </summary>
    internal static unsafe void VisitAlternative(int A_0, boost.detail.variant.move_storage* A_1, void* A_2, boost.detail.variant.apply_visitor_unrolled* A_3, boost.za.has_fallback_type_ A_4, int A_5)
    {
        ForcedReturn();
    }

    /// <summary>
    /// Ignores every argument, so calling this Visit with a move_storage visitor moves nothing.
    /// </summary>
    internal static unsafe void Visit(int A_0, int A_1, boost.detail.variant.move_storage* A_2, void* A_3, boost.mpl.zd A_4, boost.za.has_fallback_type_ A_5, boost.mpl.amg* A_6, boost.detail.variant.aip* A_7)
    {
        ForcedReturn();
    }

    /// <summary>
    /// These move_assigner overloads pick their handler by alternative type. byte goes to nrt, int
    /// to nru, std.zx to nrv, std.fd to nrx and std.fa to nrz. zy and zz go through nsl and nsn
    /// with tag values.
    /// </summary>
    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, byte* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        nrt(visitor, (byte*)storage, 1);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, int* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        nru(visitor, (int*)storage, 1);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, std.zx* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        nrv(visitor, (std.zx*)storage, 1);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, boost.tuples.zy* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsl(visitor, (boost.tuples.zy*)storage, zb, *(boost.mpl.zb*)gal, zd);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, std.fd* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        // The four-argument Visit sends index 4 (std.fd) through nsm and index 6 (std.fa) through
        // nso. Here they go to nrx and nrz instead, so the path taken depends on whether the call
        // enters through Visit or through VisitAlternative/InvokeVisitor.
        nrx(visitor, (std.fd*)storage, 1);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, boost.tuples.zz* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsn(visitor, (boost.tuples.zz*)storage, zb, *(boost.mpl.zb*)gal, zd);
    }

    internal static unsafe void VisitAlternative(int internal_which, boost.za.move_assigner* visitor, void* storage, std.fa* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        nrz(visitor, (std.fa*)storage, 1);
    }

    /// <summary>
    /// Past-the-end case for the move_assigner visitor: it only calls ForcedReturn.
    /// </summary>
    internal static unsafe void VisitAlternative(int A_0, boost.za.move_assigner* A_1, void* A_2, boost.detail.variant.apply_visitor_unrolled* A_3, boost.za.has_fallback_type_ A_4, int A_5)
    {
        ForcedReturn();
    }

    /// <summary>
    /// Ignores all of its arguments and moves nothing.
    /// </summary>
    internal static unsafe void Visit(int A_0, int A_1, boost.za.move_assigner* A_2, void* A_3, boost.mpl.zd A_4, boost.za.has_fallback_type_ A_5, boost.mpl.amg* A_6, boost.detail.variant.aip* A_7)
    {
        ForcedReturn();
    }

    /// <summary>
    /// Ignores a and returns gal reinterpreted as a zb pointer. This is the same memory that the
    /// assigner and move_assigner overloads copy a zb from.
    /// </summary>
    internal static unsafe boost.mpl.zb* npm(boost.ajr* a)
    {
        return (boost.mpl.zb*)gal;
    }

    /// <summary>
    /// Copies only the first 4 bytes of u into a, then returns a.
    /// </summary>
    internal static unsafe boost.tuples.adc* npr(boost.tuples.adc* a, boost.tuples.adc* u)
    {
        *(int*)a = *(int*)u;
        return a;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.wstring_tuple* ForwardWStringTuple(std.wstring_tuple* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The aif visitor returns false for each alternative and never reads visitor or storage.
    /// </summary>
    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, byte* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, std.zx* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, boost.tuples.zy* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, std.fd* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, boost.tuples.zz* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    internal static unsafe bool VisitAlternative(int internal_which, boost.detail.variant.aif* visitor, void* storage, std.fa* t, boost.za.has_fallback_type_ __unnamed004, int __unnamed005)
    {
        return false;
    }

    /// <summary>
    /// Past-the-end case for the aif visitor. It calls ForcedReturnFalse, which returns false, and also returns
    /// false itself.
    /// </summary>
    internal static unsafe bool VisitAlternative(int A_0, boost.detail.variant.aif* A_1, void* A_2, boost.detail.variant.apply_visitor_unrolled* A_3, boost.za.has_fallback_type_ A_4, int A_5)
    {
        ForcedReturnFalse();
        return false;
    }

    /// <summary>
    /// Ignores all of its arguments and returns false, matching the aif VisitAlternative overloads.
    /// </summary>
    internal static unsafe bool Visit(int A_0, int A_1, boost.detail.variant.aif* A_2, void* A_3, boost.mpl.zd A_4, boost.za.has_fallback_type_ A_5, boost.mpl.amg* A_6, boost.detail.variant.aip* A_7)
    {
        ForcedReturnFalse();
        return false;
    }

    /// <summary>
    /// The std.td* argument is ignored. Only _Ptr and a are forwarded to nrj.
    /// </summary>
    internal static unsafe void nqd(std.td* __unnamed000, std.ss* _Ptr, std.ss* a)
    {
        nrj(_Ptr, a);
    }

    /// <summary>
    /// These repeat the move_storage VisitAlternative bodies. std.fd goes through MoveAssignString,
    /// so it gets the identity check, while std.fa goes to kdl.
    /// </summary>
    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.move_storage* visitor, void* storage, std.fd* __unnamed003, boost.mpl.zd __unnamed004)
    {
        MoveAssignString((std.fd*)storage, *(std.fd**)visitor);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.detail.variant.move_storage* visitor, void* storage, std.fa* __unnamed003, boost.mpl.zd __unnamed004)
    {
        kdl((std.fa*)storage, *(long*)visitor);
    }

    /// <summary>
    /// These repeat the move_assigner VisitAlternative bodies one for one, so they share the same
    /// nrx and nrz route for std.fd and std.fa.
    /// </summary>
    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, byte* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nrt(visitor, (byte*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, int* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nru(visitor, (int*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, std.zx* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nrv(visitor, (std.zx*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, boost.tuples.zy* __unnamed003, boost.mpl.zd __unnamed004)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsl(visitor, (boost.tuples.zy*)storage, zb, *(boost.mpl.zb*)gal, zd);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, std.fd* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nrx(visitor, (std.fd*)storage, 1);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, boost.tuples.zz* __unnamed003, boost.mpl.zd __unnamed004)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsn(visitor, (boost.tuples.zz*)storage, zb, *(boost.mpl.zb*)gal, zd);
    }

    internal static unsafe void InvokeVisitor(int __unnamed000, boost.za.move_assigner* visitor, void* storage, std.fa* __unnamed003, boost.mpl.zd __unnamed004)
    {
        nrz(visitor, (std.fa*)storage, 1);
    }

    /// <summary>
    /// Returns the same pointer. Nothing is moved or altered here.
    /// </summary>
    internal static unsafe std.fd* MoveString(std.fd* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has an empty body, so both arguments are left untouched.
    /// </summary>
    internal static unsafe void nra(std.iw* _Left, std.iw* _Right)
    {
    }

    /// <summary>
    /// Each aif InvokeVisitor returns false without reading its arguments.
    /// </summary>
    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, byte* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, std.zx* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, boost.tuples.zy* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, std.fd* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, boost.tuples.zz* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    internal static unsafe bool InvokeVisitor(int __unnamed000, boost.detail.variant.aif* visitor, void* storage, std.fa* __unnamed003, boost.mpl.zd __unnamed004)
    {
        return false;
    }

    /// <summary>
    /// Both Forward helpers return their argument unchanged.
    /// </summary>
    internal static unsafe std.fd* ForwardString(std.fd* t)
    {
        return t;
    }

    internal static unsafe std.fa* ForwardWString(std.fa* t)
    {
        return t;
    }

    /// <summary>
    /// This uses the same move_storage logic as VisitAlternative: std.fd through MoveAssignString
    /// and std.fa through kdl with the raw first field.
    /// </summary>
    internal static unsafe void InternalVisit(boost.detail.variant.move_storage* a, std.fd* lhs_content, int __unnamed001)
    {
        MoveAssignString(lhs_content, *(std.fd**)a);
    }

    internal static unsafe void InternalVisit(boost.detail.variant.move_storage* a, std.fa* lhs_content, int __unnamed001)
    {
        kdl(lhs_content, *(long*)a);
    }

    /// <summary>
    /// This builds the same default zb and zd plus the gal zb that the move_assigner
    /// VisitAlternative passes to nsl. It is the overload that index 3 of both Visit methods
    /// resolves to.
    /// </summary>
    internal static unsafe void InternalVisit(boost.za.move_assigner* a, boost.tuples.zy* rhs_content, int __unnamed001)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsl(a, rhs_content, zb, *(boost.mpl.zb*)gal, zd);
    }

    /// <summary>
    /// Index 5 of both Visit methods resolves here and reaches nsn.
    /// </summary>
    internal static unsafe void InternalVisit(boost.za.move_assigner* a, boost.tuples.zz* rhs_content, int __unnamed001)
    {
        boost.mpl.zd zd = default(boost.mpl.zd);
        boost.mpl.zb zb = default(boost.mpl.zb);
        nsn(a, rhs_content, zb, *(boost.mpl.zb*)gal, zd);
    }

    /// <summary>
    /// Each aif InternalVisit returns false without reading the operand.
    /// </summary>
    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, byte* operand, int __unnamed001)
    {
        return false;
    }

    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, std.zx* operand, int __unnamed001)
    {
        return false;
    }

    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, boost.tuples.zy* operand, int __unnamed001)
    {
        return false;
    }

    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, std.fd* operand, int __unnamed001)
    {
        return false;
    }

    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, boost.tuples.zz* operand, int __unnamed001)
    {
        return false;
    }

    internal static unsafe bool InternalVisit(boost.detail.variant.aif* a, std.fa* operand, int __unnamed001)
    {
        return false;
    }

    /// <summary>
    /// Both return their pointer argument unchanged.
    /// </summary>
    internal static unsafe byte* ForwardByte(byte* t)
    {
        return t;
    }

    internal static unsafe sbyte* PassCharArg(sbyte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each VisitOperand overload for ags returns false without reading its operand.
    /// </summary>
    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, byte* A_0)
    {
        return false;
    }

    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, std.zx* A_0)
    {
        return false;
    }

    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, boost.tuples.zy* A_0)
    {
        return false;
    }

    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, std.fd* A_0)
    {
        return false;
    }

    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, boost.tuples.zz* A_0)
    {
        return false;
    }

    internal static unsafe bool VisitOperand(boost.detail.variant.ags* a, std.fa* A_0)
    {
        return false;
    }

    /// <summary>
    /// The result is pxl applied to _Value - 1, plus one. For example, _Value 8 passes 7 to pxl.
    /// When _Value is 0 in an unchecked context, the subtraction wraps to ulong.MaxValue before pxl
    /// sees it.
    /// </summary>
    internal static uint CeilLog2(ulong _Value)
    {
        return pxl(_Value - 1) + 1;
    }

    /// <summary>
    /// Stores _Parg in the first 8 bytes of the iterator and returns it. _Pstring is never read.
    /// </summary>
    internal static unsafe std.wstring_const_iterator* ConstructWStringConstIterator(std.wstring_const_iterator* a, char* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Same as the const version: A_0 is stored in the first 8 bytes and A_1 is ignored.
    /// </summary>
    internal static unsafe std.wstring_iterator* ConstructWStringIterator(std.wstring_iterator* a, char* A_0, std._Container_base0* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe char* UnfancyWChar(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Writes kcp's result for a into the first 8 bytes of b and returns b, so the caller supplies
    /// the iterator storage.
    /// </summary>
    internal static unsafe std.wstring_iterator* WStringBegin(std.fa* a, std.wstring_iterator* b)
    {
        *(long*)b = kcp((std.ik*)a);
        return b;
    }

    /// <summary>
    /// True only when pxt returns exactly 0. pya is applied to str2 alone, and str1 is passed as it
    /// is.
    /// </summary>
    internal static unsafe bool CStringEquals(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        return pxt(str1, pya((ATL.ks*)str2)) == 0;
    }

    /// <summary>
    /// This placement delete overload has an empty body and frees nothing.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, g.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// This placement new returns _Where without allocating anything, and the size argument is
    /// ignored.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Has an empty body.
    /// </summary>
    internal static unsafe void nts(std.iw* _Left, std.iw* _Right)
    {
    }

    /// <summary>
    /// kjy is applied to the destination before kih reads from _Right. If a and _Right were the
    /// same object, the source would already have been through kjy before being read. The pointer
    /// comparison skips both calls in that case and returns a unchanged.
    /// </summary>
    internal static unsafe std.fd* MoveAssignString(std.fd* a, std.fd* _Right)
    {
        std.fd* _Left = a;
        if (_Left != _Right)
        {
            kjy(a);
            kih(a, _Right);
        }
        return a;
    }

    internal static unsafe char* WStringCStr(std.fa* a)
    {
        // Passes a reinterpreted as std.ik* to ube and returns ube's character pointer.
        return ube((std.ik*)a);
    }

    internal static unsafe void DestroyApp(Meldator.Bim2.AllplanPlugin.AldeMexApp* a)
    {
        // The app pointer is reinterpreted as its BaseInteractorWinApp base before pzt runs.
        pzt((Allplan.IFW.Input.BaseInteractorWinApp*)a);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(Meldator.Bim2.AllplanPlugin.AldeMexApp* a)
    {
        // Ignores a and returns whatever nua returns.
        return nua();
    }

    internal static unsafe int AppInitInstance(Meldator.Bim2.AllplanPlugin.AldeMexApp* a)
    {
        // pzk runs on the base-class view of the app, then 1 is returned whatever pzk did.
        pzk((Allplan.IFW.Input.BaseInteractorWinApp*)a);
        return 1;
    }

    internal static unsafe uint nuh(CWinApp* a)
    {
        // These three overrides ignore the app pointer and return fixed values: 5000, null and 0.
        return 5000u;
    }

    internal static unsafe void* nui(CWinApp* a)
    {
        return null;
    }

    internal static unsafe uint nuj(CWinApp* a)
    {
        return 0u;
    }

    /// <summary>
    /// Serialize, AssertValid and Dump have empty bodies: the archive is not touched, no check is
    /// made and nothing is written to dc.
    /// </summary>
    internal static unsafe void Serialize(CObject* a, CArchive* ar)
    {
    }

    internal static unsafe void AssertValid(CObject* a)
    {
    }

    internal static unsafe void Dump(CObject* a, CDumpContext* dc)
    {
    }

    internal static unsafe void DeleteCObject(void* p)
    {
        // Hands p to the single-argument delete overload.
        delete(p);
    }

    internal static unsafe void DestroyExceptionLink(AFX_EXCEPTION_LINK* a)
    {
        // Ignores the link pointer and calls AfxTryCleanup.
        AfxTryCleanup();
    }

    internal static int _AfxInitManaged()
    {
        // Always returns 0.
        return 0;
    }

    /// <summary>
    /// This is the same empty placement delete and pass-through placement new pair as above, for
    /// the av tag type.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, av.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, av.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void SendFactoryMessage(Meldator.Bim2.AllplanPlugin.MeldatorInteractorFactory* a)
    {
        // The constant 22 is cast to eInteractorMessage and passed to pxm together with the
        // factory pointer.
        pxm((eInteractorMessage)22, a);
    }
}
