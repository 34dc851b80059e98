/*
 * Resets the shared ForthLib stack, pushes 30 then 18 and adds them, pushes the same pair again
 * and subtracts, showing each result, then prints the logo and a random number.
 */
using System;
using Library1;

namespace Example
{
    class Program
    {
        static void Main()
        {
            ForthLib.MAIN();
            // Each push writes at the current index and then advances it, so 18 ends up on top.
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = 30;
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = 18;
            ForthLib.ADDITION();
            ForthLib.DISPLAYTOPOFSTACK();
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = 30;
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = 18;
            ForthLib.SUBTRACTION();
            ForthLib.DISPLAYTOPOFSTACK();
            LogoDisplay.DisplayLogo();
            RandomNumberDisplay.DisplayRandom();
        }
    }
}
