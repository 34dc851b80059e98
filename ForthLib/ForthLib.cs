using System;
using System.IO;

// This is the program's library of methods of words from the FORTH language
// Do not modify this file

public class ForthLib
{
 public static int [] ForthStack;       // Push and pop the data stack
 public static int ForthStackIndex;
 private static int [] ReturnStack;     // Manage subroutine calls
 private static int ReturnStackIndex;
 // used as internal impementation details by the library methods
 private static int dummy1, dummy2, dummy3, dummy4; 
 private static String strdummy;

 private static void InitEngine ()
 {
// This method called once, before anything else happens.
// Allocates the two stacks and sets up the stack index.

  ForthStack = new int [0x80000];
  ReturnStack = new int [1024];
  ForthStackIndex = 0;
 }

 public static void MAIN ()
 {
  // The stacks must exist before any word runs. Stack index errors reach the catch below.
  InitEngine ();
  try
  {
   // The compiled code will be called here by MSIL
  } // close try
  catch (System.IndexOutOfRangeException) {Console.WriteLine ("RUNTIME ERROR: Stack underflow or overflow.");}
  catch (System.IO.FileNotFoundException) {Console.WriteLine ("RUNTIME ERROR: Library file not found.");}
 } // close MAIN

 public static void ADDITION ()
 {
  try
  {
   // Top of stack is at ForthStackIndex - 1, the second item below it. Pushing 3 then 4 leaves 7
   // and one item fewer. With under two items the negative index throws before the index changes.
   ForthStack [ForthStackIndex - 2] +=  ForthStack [ForthStackIndex - 1];
   ForthStackIndex --;
  }
  catch (IndexOutOfRangeException) {throw new IndexOutOfRangeException ();}
  catch (System.IO.FileNotFoundException) {Console.WriteLine ("RUNTIME ERROR: Library file not found.");}
 } // close ADDITION

 public static void SUBTRACTION ()
 {
  try
  {
   // Second minus top: pushing 10 then 4 leaves 6.
   ForthStack [ForthStackIndex - 2] -=  ForthStack [ForthStackIndex - 1];
   ForthStackIndex --;
  }
  catch (IndexOutOfRangeException) {throw new IndexOutOfRangeException ();}
  catch (System.IO.FileNotFoundException) {Console.WriteLine ("RUNTIME ERROR: Library file not found.");}
 } // close SUBTRACTION

 public static void DISPLAYTOPOFSTACK ()
 {
  try{
   // The value is popped, not just read, so it leaves the stack.
   Console.Write ("Top of stack is: ");
   // This next statement places the item on top of the ForthStack into the C# console
   Console.Write (ForthStack [--ForthStackIndex]);
   Console.WriteLine ("");}
  catch (IndexOutOfRangeException) {throw new IndexOutOfRangeException ();}
  catch (System.IO.FileNotFoundException) {Console.WriteLine ("RUNTIME ERROR: Library file not found.");}
 } // close DISPLAYTOPOFSTACK
}
