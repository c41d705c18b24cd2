/*
 * Checks that GlobalTime reports the pair from the latest UpdateTime call, and that Random returns
 * whatever a source passed to Set gives, until Set(null) brings draws back into the requested
 * ranges.
 */
using RAIN.Core;
using RAIN.Utility;
using Xunit;

namespace RAIN.Tests
{
    public class GlobalTimeTests
    {
        [Fact]
        public void ReadsTheLastFramesPair()
        {
            // Holds only while no earlier test in the run has called UpdateTime, since
            // GlobalTime's values are static.
            Assert.Equal(0f, GlobalTime.Time);
            Assert.Equal(0f, GlobalTime.DeltaTime);
            GlobalTime.UpdateTime(1f, 0.5f);
            GlobalTime.UpdateTime(1.25f, 0.25f);
            Assert.Equal(1.25f, GlobalTime.Time);
            Assert.Equal(0.25f, GlobalTime.DeltaTime);
        }
    }

    public class RandomTests
    {
        /// <summary>
        /// Returns values outside every requested range, so its results can't be mistaken for the
        /// default generator's; for example, Range(0, 3) gives 4.
        /// </summary>
        private class OutOfRange : IRandom
        {
            public float value { get { return 7f; } }
            public int Range(int min, int max) { return max + 1; }
            public float Range(float min, float max) { return min - 1f; }
        }

        [Fact]
        public void DrawsFromTheSetSourceUntilSetNull()
        {
            Random.Set(new OutOfRange());
            Assert.Equal(7f, Random.value);
            Assert.Equal(4, Random.Range(0, 3));
            Assert.Equal(1f, Random.Range(2f, 3f));
            Random.Set(null);
            Assert.InRange(Random.value, 0f, 1f);
            Assert.InRange(Random.Range(0, 3), 0, 2);
            Assert.InRange(Random.Range(2f, 3f), 2f, 3f);
        }
    }
}
