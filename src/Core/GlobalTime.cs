namespace RAIN.Core
{
    /// <summary>
    /// Provides a static global time storage, for when it makes sense that all AI/behaviors use the
    /// same time to avoid missed tasks due to execution order.
    /// 
    /// This must be initialized with an update function that stores the time.
    /// </summary>
    public static class GlobalTime
    {
        /// <summary>
        /// Store the current frame time.
        /// </summary>
        public static float Time { get; private set; }

        /// <summary>
        /// Store the current frame's delta time.
        /// </summary>
        public static float DeltaTime { get; private set; }

        /// <summary>
        /// Sets both values in one call so readers never see a time from one frame paired with a
        /// delta from another. Until the first call, both read as zero.
        /// </summary>
        public static void UpdateTime(float time, float deltaTime)
        {
            Time = time;
            DeltaTime = deltaTime;
        }
    }
}
