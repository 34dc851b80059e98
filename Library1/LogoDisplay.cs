/*
 * Writes one fixed line of text to the console when called.
 */
using System;

namespace Library1
{
    public class LogoDisplay
    {
        public LogoDisplay()
        {
        }

        public static void DisplayLogo()
        {
            Console.WriteLine("Logo typed in a C# program.");
        }
    }
}
