// A stand-in for the engine's generator, UnityEngine.Random, so the library runs outside the engine.
namespace UnityEngine
{
    /// <summary>
    /// Uniformly distributed values, all drawn from one System.Random.
    /// </summary>
    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        /// <summary>
        /// A uniform float from 0 to 1.
        /// </summary>
        public static float value { get { return (float)source.NextDouble(); } }

        /// <summary>
        /// A uniform integer from min, inclusive, to max, exclusive.
        /// </summary>
        public static int Range(int min, int max) { return source.Next(min, max); }

        /// <summary>
        /// A uniform float between min and max.
        /// </summary>
        public static float Range(float min, float max) { return min + (max - min) * value; }
    }
}
