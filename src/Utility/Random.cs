using System;

namespace RAIN.Utility
{
    /// <summary>
    /// Since RAIN has no way to access a pseudo random value, we have this to wrap the framework's implementation.
    /// </summary>
    public static class Random
    {
        /// <summary>
        /// Set the random implementation being used to generate uniformly distributed values.
        /// </summary>
        public static void Set(IRandom impl)
        {
            // Passing null restores the Unity generator. The swap is unsynchronised, so it is best
            // done before agents start drawing values.
            randImpl = impl;
        }

        #region Implementation

        /// <summary>
        /// Null means no custom source, so every call falls through to UnityEngine.Random.
        /// </summary>
        private static IRandom randImpl = null;

        internal static float value { get { return randImpl != null ? randImpl.value : UnityEngine.Random.value; } }
        /// <summary>
        /// Both branches share Unity's contract, so min is inclusive and max exclusive. For
        /// example, Range(0, 3) yields 0, 1 or 2.
        /// </summary>
        internal static int Range(int min, int max) { return randImpl != null ? randImpl.Range(min, max) : UnityEngine.Random.Range(min, max); }
        internal static float Range(float min, float max) { return randImpl != null ? randImpl.Range(min, max) : UnityEngine.Random.Range(min, max); }

        #endregion
    }

    /// <summary>
    /// A set of utility functions for the RAIN Random interface wrapper. These should be consistent
    /// with what Unity expects for those calls. By default, we use Unity implementation otherise
    /// defined using the Set() function.
    /// </summary>
    public interface IRandom
    {
        /// <summary>
        /// Return a uniform distribution between 0-1
        /// </summary>
        float value { get; }

        /// <summary>
        /// Return a integer that is a uniform distribution between the range min, inclusive to
        /// max exclusive.
        /// </summary>
        int Range(int min, int max);

        /// <summary>
        /// Return a float that is a uniform distribution between the range min and max.
        /// </summary>
        float Range(float min, float max);
    }
}
