using System;
using RAIN.Core;
using RAIN.Utility;
using Random = RAIN.Utility.Random;

namespace RAIN.Example
{
    /// <summary>
    /// Does a game's part: steps three frames, then draws from the engine's generator, from its own
    /// IRandom made from the seed in the first argument (or 1), and from the engine's again.
    /// </summary>
    static class Program
    {
        private class SeededRandom : IRandom
        {
            private readonly System.Random source;

            public SeededRandom(int seed) { source = new System.Random(seed); }
            public float value { get { return (float)source.NextDouble(); } }
            public int Range(int min, int max) { return source.Next(min, max); }
            public float Range(float min, float max) { return min + (max - min) * value; }
        }

        static void Main(string[] args)
        {
            for (int frame = 1; frame <= 3; frame++)
            {
                GlobalTime.UpdateTime(frame * 0.5f, 0.5f);
                Console.WriteLine("frame " + frame + ": Time " + GlobalTime.Time + ", DeltaTime " + GlobalTime.DeltaTime);
            }
            PrintDraws("engine");
            int seed = args.Length > 0 ? int.Parse(args[0]) : 1;
            Random.Set(new SeededRandom(seed));
            PrintDraws("seed " + seed);
            Random.Set(null);
            Console.WriteLine("engine again: value " + Random.value);
        }

        static void PrintDraws(string source)
        {
            Console.WriteLine(source + ": value " + Random.value + ", Range(0, 3) " + Random.Range(0, 3) + ", Range(0f, 1f) " + Random.Range(0f, 1f));
        }
    }
}
