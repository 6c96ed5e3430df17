using System;

namespace Obsalin.Shared
{
    public class RandomGenerator
    {
        private static readonly Random Random = new Random();

        /// <summary>A whole number from min to max, both included.</summary>
        public int RandomNumber(int min, int max)
        {
            return Random.Next(min, max + 1);
        }
    }
}
