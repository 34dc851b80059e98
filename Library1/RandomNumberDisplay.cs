/*
 * Prints a random number to the console.
 */
using System;

namespace Library1
{
    public class RandomNumberDisplay
    {
        public RandomNumberDisplay()
        {
        }

        public static void DisplayRandom()
        {
            // Next(1000) returns 0 to 999 inclusive.
            Console.WriteLine("Random number: {0}", new Random().Next(1000));
        }
    }
}
