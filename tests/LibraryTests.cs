/*
 * Tests the Forth-style words in Library1 through their shared static stack and index, and reads
 * what they print by pointing Console.Out at a string writer.
 */
using System;
using System.IO;
using Library1;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Console.Out stays redirected after this returns, because nothing restores the previous
        /// writer.
        /// </summary>
        private static string Output(Action action)
        {
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            action();
            return writer.ToString();
        }

        /// <summary>
        /// MAIN runs first so that state left by earlier tests is cleared; the second value goes in
        /// below the top value.
        /// </summary>
        private static void Push(int second, int top)
        {
            ForthLib.MAIN();
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = second;
            ForthLib.ForthStack[ForthLib.ForthStackIndex++] = top;
        }

        [Fact]
        public void MainSetsUpAnEmptyStack()
        {
            Push(30, 18);
            // Calling MAIN after pushes must bring the index back to 0 and clear slot 0.
            ForthLib.MAIN();
            Assert.Equal(0, ForthLib.ForthStackIndex);
            Assert.Equal(0, ForthLib.ForthStack[0]);
        }

        [Fact]
        public void AdditionAddsTheTopTwo()
        {
            Push(30, 18);
            ForthLib.ADDITION();
            Assert.Equal("Top of stack is: 48" + Environment.NewLine, Output(ForthLib.DISPLAYTOPOFSTACK));
            // The index is back at 0 after the display, so both operands and the result have been
            // consumed.
            Assert.Equal(0, ForthLib.ForthStackIndex);
        }

        [Fact]
        public void SubtractionTakesTheTopFromTheSecond()
        {
            Push(30, 18);
            ForthLib.SUBTRACTION();
            // The order matters: the second value minus the top gives 30 - 18 = 12, not -12.
            Assert.Equal("Top of stack is: 12" + Environment.NewLine, Output(ForthLib.DISPLAYTOPOFSTACK));
            Assert.Equal(0, ForthLib.ForthStackIndex);
        }

        [Fact]
        public void WordsOnAnEmptyStackThrow()
        {
            // MAIN leaves the index at 0, so each word finds no operand and is expected to throw
            // rather than return zero.
            ForthLib.MAIN();
            Assert.Throws<IndexOutOfRangeException>(ForthLib.ADDITION);
            Assert.Throws<IndexOutOfRangeException>(ForthLib.SUBTRACTION);
            Assert.Throws<IndexOutOfRangeException>(() => Output(ForthLib.DISPLAYTOPOFSTACK));
        }

        [Fact]
        public void DisplayLogoPrintsTheLogo()
        {
            Assert.Equal("Logo typed in a C# program." + Environment.NewLine, Output(LogoDisplay.DisplayLogo));
        }

        [Fact]
        public void DisplayRandomPrintsANumberBelowAThousand()
        {
            // The pattern allows one to three digits, so any value from 0 to 999, with either line
            // ending.
            Assert.Matches(@"^Random number: [0-9]{1,3}\r?\n$", Output(RandomNumberDisplay.DisplayRandom));
        }
    }
}
