/*
 * Exercises Module1's native helpers directly. The tests cover allocation guards that throw when a
 * byte total would not fit, the LiveBlocks map of live allocations keyed by address and holding
 * byte sizes, reference counting on a rep shared by point handles, and small bit and search
 * helpers. The guard tests pass null as the first argument.
 */
using System;
using Xunit;

namespace Meldator.Tests
{
    public unsafe class NativeModuleTests
    {
        [Fact]
        public void AllocationGuardsThrowPastTheLimitAndFreeWithin()
        {
            // 2^61 doubles of 8 bytes each come to 2^64 bytes, which is one more than a ulong can
            // hold.
            Assert.Throws<OverflowException>(() => Module1.AllocateDoubles(null, 2305843009213693952UL));
            // CurveNodeByteSize(10) being 240 gives 24 bytes per node. 768614336404564651 × 24 is
            // 18446744073709551624, just above ulong's maximum of 18446744073709551615.
            Assert.Throws<OverflowException>(() => Module1.AllocateCurveNodes(null, 768614336404564651UL));
            Assert.Throws<OverflowException>(() => Module1.CurveNodeByteSize(768614336404564651UL));
            Assert.Equal(240UL, Module1.CurveNodeByteSize(10));

            var cylinders = Module1.AllocateCylinders(null, 3);
            // Three cylinders take 72 bytes, which is 24 bytes each.
            Assert.Equal(72UL, Module1.LiveBlocks[(IntPtr)cylinders]);
            Module1.DeallocateCylinders(null, cylinders, 3);
            Assert.False(Module1.LiveBlocks.ContainsKey((IntPtr)cylinders));

            // 2^62 four-byte uints come to 2^64 bytes, but here the expected exception is
            // ArgumentOutOfRangeException, not OverflowException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Module1.UIntVectorReserve(null, 4611686018427387904UL));
        }

        [Fact]
        public void PointsCountReferencesOnTheirRep()
        {
            // RefCount is zeroed by hand so that the counts asserted below come only from the
            // point calls.
            var rep = (CNOI_BaseRefCount*)Module1.@new(8);
            rep->RefCount = 0;
            ulong first = 0, second = 0;
            // Each point handle is an 8-byte stack slot reinterpreted as wi*.
            var p = (wi*)&first;
            var q = (wi*)&second;

            Module1.ConstructPoint(p, (CNOI_GeoPoint3D*)rep);
            Assert.Equal(1, rep->RefCount);
            Module1.AssignPoint(q, p);
            Assert.Equal(2, rep->RefCount);
            // Assigning a point to itself must leave the count at 2.
            Module1.AssignPoint(p, p);
            Assert.Equal(2, rep->RefCount);
            Module1.SetPointRep(q, null);
            Assert.Equal(1, rep->RefCount);
            Assert.True(Module1.IsPointNull(q));

            // p holds the last reference, so releasing it must free the rep and remove it from
            // LiveBlocks.
            Module1.ReleaseWd((std.wd*)p);
            Assert.False(Module1.LiveBlocks.ContainsKey((IntPtr)rep));
        }

        [Fact]
        public void DestroyPointReleasesTheLastReference()
        {
            var rep = (CNOI_BaseRefCount*)Module1.@new(8);
            rep->RefCount = 0;
            ulong slot = 0;
            Module1.ConstructPoint((wi*)&slot, (CNOI_GeoPoint3D*)rep);
            Module1.DestroyPoint((wi*)&slot);
            Assert.False(Module1.LiveBlocks.ContainsKey((IntPtr)rep));
        }

        [Fact]
        public void BitAndFlagRules()
        {
            Assert.Equal(6, Module1.GetStringBufState(0));
            Assert.Equal(2, Module1.GetStringBufState(1));

            // Bits round up to 32-bit words, so 32 bits give 1 word and 33 bits give 2.
            Assert.Equal(0UL, Module1.WordCount(0));
            Assert.Equal(1UL, Module1.WordCount(32));
            Assert.Equal(2UL, Module1.WordCount(33));
            // 9223372036854775807 is long.MaxValue, that is 2^63 − 1.
            Assert.Equal(9223372036854775807UL, Module1.BoolVectorMaxSize(null));

            Assert.Equal(3U, Module1.CeilLog2(8));
            // The result rounds up: 9 lies above 2^3, so it gives 4.
            Assert.Equal(4U, Module1.CeilLog2(9));
            Assert.Equal(0U, Module1.CeilLog2(1));
        }

        [Fact]
        public void FindCharFindsTheFirstMatchOrTheEnd()
        {
            var text = stackalloc sbyte[] { (sbyte)'a', (sbyte)'b', (sbyte)'c', (sbyte)'b' };
            sbyte b = (sbyte)'b', z = (sbyte)'z';
            // The first 'b', at index 1, must win over the one at index 3, and a character that is
            // absent gives back the end pointer, text + 4.
            Assert.True(Module1.FindChar(text, text + 4, &b) == text + 1);
            Assert.True(Module1.FindChar(text, text + 4, &z) == text + 4);
        }
    }
}
