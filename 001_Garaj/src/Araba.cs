/*
 * Models a serializable car with a brand that can be changed and a random GUID identifier fixed at
 * construction, plus two methods that only print status text to the console.
 */
using System;
namespace Garaj
{
    [Serializable]
    public class Araba
    {
        private Guid _saseNo;
        private string _marka;

        public Araba()
        {
            _saseNo = Guid.NewGuid();
        }

        public Araba(string marka)
        {
            Marka = marka;
            _saseNo = Guid.NewGuid();
        }
        /// <summary>
        /// Read-only; both constructors assign a new GUID, so every instance gets its own value.
        /// </summary>
        public Guid SaseNo
        {
            get { return _saseNo; }
        }

        public string Marka
        {
            get
            {
                return _marka;
            }
            set
            {
                _marka = value;
            }
        }
        public void Hizlan()
        {
            Console.WriteLine("Hızlanılıyor...");
        }
        public void Dur()
        {
            Console.WriteLine("Durduruldu");
        }
    }
}
