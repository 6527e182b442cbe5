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
            // Name lookup without assembly qualification searches only this assembly and mscorlib.
            Type dblType1 = Type.GetType("System.Int32");
            Console.WriteLine(dblType1);
            // Third argument makes the name match ignore case; second false returns null instead
            // of throwing when not found.
            Type dblType = Type.GetType("garaj.araba",false,true);
            Console.WriteLine(dblType.ToString());
            Type dblType2 = Type.GetType("Garaj.Araba+RotBalans");
            Console.WriteLine(dblType2);
            Type type = typeof(Garaj.Araba);
            Console.WriteLine(type);
            Console.ReadLine();
        }
    }
}
