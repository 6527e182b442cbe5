/*
 * Loads the Garaj assembly by name and prints its full name, file location and whether it came
 * from the Global Assembly Cache, reporting any load error. It then loads it again and, for each
 * of its types, lists public properties and non-public instance fields. When a field named _saseNo
 * is found, a Garaj.Araba is created by reflection and that private field is read, overwritten
 * with a new Guid, and read again.
 */
using System;
using System.Reflection;

namespace AssemblySinifi
{
    class Program
    {
        static void Main(string[] args)
        {
            #region Bir Assembly Tam Olarak Yüklemek
            Assembly asm = null;
            try
            {
                Console.WriteLine("***Yükleme Başlatıldı***\n");
                asm = Assembly.Load("Garaj");
                Console.WriteLine("***Yükleme Başarılı***\n");
                Console.WriteLine("***Assembly Tam Adı***\n{0}\n", asm.ToString());
                Console.WriteLine("***Okunan yer***\n{0}\n", asm.Location);
                Console.WriteLine("***Okunan Assembly GAC'dan mı okunuyor?***\n{0}\n", asm.GlobalAssemblyCache); //Global Assembly Cache eğer true ise okunan assembly GAC'den alınıyordur.
            }
            catch (Exception hata)
            {
                Console.WriteLine("Hata Oluştu : {0}", hata.Message);
            } 
            #endregion

            #region Yüklenen Assembly Üyeleri Hakkında Bilgi Edinmek
            Console.WriteLine("***Yüklenen Assembly Üyeleri Hakkında Bilgi Edinmek***");
            // This second load sits outside the try block, so a load failure here ends the program
            // with an unhandled exception.
            Assembly yuklenenAssembly = Assembly.Load("Garaj");

            foreach (Type item in yuklenenAssembly.GetTypes())
            {
                PropertyInfo[] pi = item.GetProperties(); //tüm özellikleri alıyoruz. Bunları aşağıdaki foreach ile de yazdırıyoruz.
                foreach (PropertyInfo info in pi)
	            {
		            Console.WriteLine("{0} tipinin ozellikleri {1}", item.FullName, info.Name); //Bu satır tipin tam adını ve özelliğinin adını ekrana yazdırıyor
	            }
                // Only instance fields that are not public are returned; public and static fields
                // are skipped.
                FieldInfo[] fi = item.GetFields(BindingFlags.Instance | BindingFlags.NonPublic); //private field ları bul
                foreach (FieldInfo info in fi)
                {
                    Console.WriteLine("{0} tipinin alanları {1}",item.FullName,info.Name);
                    if (info.Name == "_saseNo")
                    {
                        Console.WriteLine("\n***Private SaseNo değerinin değiştirilmesi***\n");
                        // The match is by field name alone, but the object created is always a
                        // Garaj.Araba.
                        Garaj.Araba araba = (Garaj.Araba)yuklenenAssembly.CreateInstance("Garaj.Araba");
                        Console.WriteLine("{0} şimdiki değeri {1}", info.Name, info.GetValue(araba));
                        Console.WriteLine("Değer değiştiriliyor");
                        // SetValue needs the field's type to accept a Guid, otherwise it throws.
                        info.SetValue(araba, Guid.NewGuid()); //Üretilmiş guidi saseNo değişkenine atıyoruz.
                        Console.WriteLine("{0} şimdiki değeri {1}\n", info.Name, info.GetValue(araba));
                    }
                }
            }
            #endregion
            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
    }
}
