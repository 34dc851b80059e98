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
            Random testRandom = new Random();
            Console.WriteLine("Random number: {0}", testRandom.Next(1000));
            testRandom = null;
        }
    }
}
