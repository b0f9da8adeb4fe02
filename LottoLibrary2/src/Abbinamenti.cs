/*
 * Stores a list of Abbinamento entries alongside a Numeri combination. It picks from that list, in
 * list order, the first entries whose combination contains none of a set of excluded Numeri, and
 * stops once the requested count is reached.
 */
using System.Collections.Generic;

namespace LottoLibrary2
{
    public class Abbinamenti
    {
        private List<Abbinamento> _abbinamenti = new List<Abbinamento>();
        private Numeri _combinazione = new Numeri();

        public List<Abbinamento> Lista
        {
            get { return _abbinamenti; }
            set { _abbinamenti = value; }
        }

        public Numeri Combinazione
        {
            get { return _combinazione; }
            set { _combinazione = value; }
        }

        public List<Abbinamento> PrendiAbbinamentiSenza(List<Numeri> daEscludere, int abbinamentiDaRestituire)
        {
            List<Abbinamento> result = new List<Abbinamento>();
            foreach (Abbinamento item in _abbinamenti)
            {
                bool escludere = false;
                foreach (Numeri numEscludere in daEscludere)
                {
                    if (item.Combinazione.Contiene(numEscludere))
                    {
                        escludere = true;
                        break;
                    }
                }
                if (!escludere)
                {
                    result.Add(item);
                    if (result.Count == abbinamentiDaRestituire)
                        return result;
                }
            }
            // Reached when fewer entries pass than requested. A count of zero or less also ends
            // here, because the count is compared only after an Add, when it is already at least
            // 1.
            return null;
        }
       
    }
}
