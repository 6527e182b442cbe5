/*
 * Reads a type name from the console, resolves it with Type.GetType and prints that type's public
 * methods, fields and properties, then whether it is abstract, generic or an interface. Main
 * resolves the type once and hands the same Type to each listing method in turn. Errors are caught
 * in Main, so the program still waits for Enter at the end.
 */
using System;
using System.Reflection; // burası önemli

namespace KisiselTipGoruntuleyici
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("İncelemek istenen tipi giriniz (Isimalani.Tip)");
            string tipAdi = string.Empty;
            try
            {
                // yazdığımız tip var mı? kaldı mı çalışır mı?
                tipAdi = Console.ReadLine();
                // Passing true makes an unknown name throw TypeLoadException instead of returning
                // null, so the listing methods never get null; a name without an assembly part is
                // only looked up in the calling assembly and the core library.
                Type tip = Type.GetType(tipAdi, true);

                MetotlariListele(tip);
                AlanlariListele(tip);
                OzellikleriListele(tip);
                DurumListele(tip);

            }
            catch (TypeLoadException )
            {

                Console.WriteLine("HATA OLUŞTU : belirtilen tip bulunamadı");
            }
            catch (Exception hata)
            {

                // Other failures land here, such as ArgumentNullException when ReadLine returns
                // null at end of input.
                Console.WriteLine(hata.Message);
            }
            Console.ReadLine();
        }

        static void MetotlariListele(Type t)
        {
            // With no binding flags, only public members come back, inherited ones and property
            // accessors like get_Length included.
            MethodInfo[] MetotBilgileri = t.GetMethods();
            Console.WriteLine("*******{0} tipinin metotları********", t.ToString());

            foreach (MethodInfo mi in MetotBilgileri)
            {
                Console.WriteLine(mi.Name);
            }
            Console.WriteLine(Environment.NewLine); //satır atlar
        }

        static void AlanlariListele(Type t)
        {
            FieldInfo[] alanlar = t.GetFields();
            Console.WriteLine("*******{0} tipinin alanları********", t.ToString());

            foreach (FieldInfo fi in alanlar)
            {
                Console.WriteLine(fi.Name);
            }
            Console.WriteLine(Environment.NewLine); //satır atlar
        }

        static void OzellikleriListele(Type t)
        {
            // Public properties only; indexers show up here too, named Item.
            PropertyInfo[] ozellikler = t.GetProperties();
            Console.WriteLine("*******{0} tipinin özellikleri********", t.ToString());

            foreach (PropertyInfo pi in ozellikler)
            {
                Console.WriteLine(pi.Name);
            }
            Console.WriteLine(Environment.NewLine); //satır atlar

        }

        static void DurumListele(Type t)
        {
            Console.WriteLine("*******{0} tipinin durumu********", t.ToString());

            Console.WriteLine("Tip Soyut mu : {0}", t.IsAbstract);
            // IsGenericType is true for both open and closed generic types.
            Console.WriteLine("Tip Generic mi : {0}", t.IsGenericType);
            Console.WriteLine("Tip Arayüz mü  : {0}", t.IsInterface);
            Console.WriteLine(Environment.NewLine); //satır atlar
        }
    }
}
