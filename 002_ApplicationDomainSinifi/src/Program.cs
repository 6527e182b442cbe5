using System;
using System.Reflection;



namespace ApplicationDomainSinifi
{
    class Program
    {




        static void Main(string[] args)
        {


            //Şu an ki App. Domain'i öğren ve ekrana yazdır.
            Console.WriteLine(AppDomain.CurrentDomain.FriendlyName);

            AppDomain yeniAD = AppDomain.CreateDomain("yeniEvsahibi");

             // The returned proxy is discarded; the call only loads Garaj.dll into yeniAD.
             yeniAD.CreateInstanceFromAndUnwrap("Garaj.dll", "Garaj.Araba");
            

            

            
            // Unloading stops every thread in the domain and drops its assemblies; the yeniAD
            // reference stays non-null but points at a dead domain.
            AppDomain.Unload(yeniAD);


            try
            {

                //yeniAD karşılık gelen domain'den yüklenmiş derlemeleri ekrana yazdır.
                Assembly[] yuklenmisDerlemeler = yeniAD.GetAssemblies();
                foreach(var item in yuklenmisDerlemeler)
                {
                    Console.WriteLine(item.FullName);
                }
 
              
            }
            catch (Exception ex)
            {
             Console.WriteLine("HATA SEBEBİ : {0}" ,ex.Message);       
            }
            Console.ReadLine();
        }
    }
}
