/*
 * xUnit tests for the sample block and its collection. One test checks that a block keeps its
 * start time and interval and allocates a zero-filled channels-by-samples array. Another checks
 * ordering, indexing, Contains and Remove, and a third checks the exceptions raised for missing or
 * null input.
 */
using System;
using System.Linq;
using Xunit;

namespace Fennevia.DAQ.EaziDAQ.Tests
{
    public class EaziDAQTests
    {
        private static readonly DateTime Start = new DateTime(2026, 1, 2, 3, 4, 5);

        [Fact]
        public void BlockKeepsTimeInfoAndAllocatesZeroFilledData()
        {
            var block = new TimeInfoData(Start, TimeSpan.FromMilliseconds(1), 4, 1000);

            Assert.Equal(Start, block.StartTime);
            Assert.Equal(TimeSpan.FromMilliseconds(1), block.Interval);
            Assert.Equal(4, block.Data.GetLength(0));
            Assert.Equal(1000, block.Data.GetLength(1));
            Assert.Equal(0.0, block.Data[3, 999]);
            // A negative channel count is expected to fail with OverflowException.
            Assert.Throws<OverflowException>(() => new TimeInfoData(Start, TimeSpan.Zero, -1, 5));
        }

        [Fact]
        public void ListKeepsOrderFindsAndRemovesBlocks()
        {
            TimeInfoData a = new TimeInfoData(), b = new TimeInfoData(), c = new TimeInfoData(), d = new TimeInfoData();
            var list = new TimeInfoDataCollection();
            list.Add(b);
            list.AddRange(new[] { c, d });
            list.Insert(0, a);

            // Cast gives a typed sequence, so Assert.Equal compares the blocks one by one in list
            // order.
            Assert.Equal(new[] { a, b, c, d }, list.Cast<TimeInfoData>());
            Assert.Same(c, list[2]);
            Assert.True(list.Contains(d));

            list.Remove(b);
            Assert.Equal(new[] { a, c, d }, list.Cast<TimeInfoData>());
            Assert.False(list.Contains(b));
        }

        [Fact]
        public void RemovingAMissingBlockOrAddingNullsThrowsAndLeavesTheList()
        {
            var a = new TimeInfoData();
            var list = new TimeInfoDataCollection();
            list.Add(a);

            // Removing a block that was never added must throw a plain Exception with exactly this
            // message.
            var e = Assert.Throws<Exception>(() => list.Remove(new TimeInfoData()));
            Assert.Equal("Object not existed!", e.Message);
            Assert.Throws<NullReferenceException>(() => list.AddRange(null));
            Assert.Throws<ArgumentNullException>(() => list.Add(null));
            // After all three failed calls, the list must still hold only a.
            Assert.Equal(new[] { a }, list.Cast<TimeInfoData>());
        }
    }
}
