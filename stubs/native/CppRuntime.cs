// Replacement: the C++ runtime calls of the native module (operator new and delete, the
// bad-array-length and length errors, the byte search and the highest-bit scan). They do the real
// work on unmanaged memory; the sized frees check the size against the one allocated.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Every block handed out by @new and not yet freed, with its byte size.
    /// </summary>
    internal static readonly Dictionary<IntPtr, ulong> LiveBlocks = new Dictionary<IntPtr, ulong>();

    /// <summary>
    /// operator new: a block of _Size bytes.
    /// </summary>
    internal static unsafe void* @new(ulong _Size)
    {
        var block = Marshal.AllocHGlobal(new IntPtr((long)Math.Max(_Size, 1UL)));
        lock (LiveBlocks)
            LiveBlocks.Add(block, _Size);
        return (void*)block;
    }

    /// <summary>
    /// Sized operator delete: the size must be the one the block was allocated with.
    /// </summary>
    internal static unsafe void delete(void* _Block, ulong _Size)
    {
        lock (LiveBlocks)
        {
            if (!LiveBlocks.TryGetValue((IntPtr)_Block, out var size))
                throw new InvalidOperationException("delete of a block that is not allocated");
            if (size != _Size)
                throw new InvalidOperationException($"delete of a {size}-byte block with size {_Size}");
        }
        delete(_Block);
    }

    /// <summary>
    /// Plain operator delete; a null pointer is ignored.
    /// </summary>
    internal static unsafe void delete(void* _Block)
    {
        if (_Block == null)
            return;
        lock (LiveBlocks)
        {
            if (!LiveBlocks.Remove((IntPtr)_Block))
                throw new InvalidOperationException("delete of a block that is not allocated");
        }
        Marshal.FreeHGlobal((IntPtr)_Block);
    }

    /// <summary>
    /// std::bad_array_new_length: the element count times the element size does not fit.
    /// </summary>
    internal static void ThrowBadArrayNewLength() => throw new OverflowException("bad array new length");

    internal static void kpz() => throw new ArgumentOutOfRangeException("_Newcapacity", "vector too long");

    internal static void kqc() => throw new ArgumentOutOfRangeException("_Newcapacity", "vector too long");

    internal static void kqh() => throw new ArgumentOutOfRangeException("_Newcapacity", "vector too long");

    internal static void mci() => throw new ArgumentOutOfRangeException("_Newcapacity", "vector<bool> too long");

    /// <summary>
    /// The first byte in [_First, _Last) equal to _Val, or _Last when there is none.
    /// </summary>
    internal static unsafe void* __std_find_trivial_1(void* _First, void* _Last, byte _Val)
    {
        for (byte* p = (byte*)_First; p < (byte*)_Last; p++)
        {
            if (*p == _Val)
                return p;
        }
        return _Last;
    }

    /// <summary>
    /// The index of the highest set bit of _Value; uint.MaxValue (-1) when no bit is set.
    /// </summary>
    internal static uint pxl(ulong _Value)
    {
        uint index = uint.MaxValue;
        for (; _Value != 0UL; _Value >>= 1)
            index++;
        return index;
    }
}
