/*
 * Prints type names got from an instance, from name strings and from typeof, then waits for input.
 */
using System;

namespace IlkProje
{
    class Program
    {
        static void Main(string[] args)
        {
            int i = 10;
            Type t = i.GetType();
            Console.WriteLine(t.ToString());
            Type intType = Type.GetType("System.Int32");
            Console.WriteLine(intType);
            // Returns null rather than throwing if the type is not found, and ignores case.
            Type arabaType = Type.GetType("garaj.araba",false,true);
            Console.WriteLine(arabaType.ToString());
            // A plus sign joins a nested type's name to its enclosing type's name.
            Type rotBalansType = Type.GetType("Garaj.Araba+RotBalans");
            Console.WriteLine(rotBalansType);
            Type type = typeof(Garaj.Araba);
            Console.WriteLine(type);
            Console.ReadLine();
        }
    }
}
