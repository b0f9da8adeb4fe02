/*
 * Static helpers for lotto numbers in the 1–90 range. They convert between enum values (wheels,
 * combination types, draw days) and descriptions, counts or integers, and they generate every
 * k-sized subset of a number list. Both OttieniCombinazioni overloads copy Numeri.Valori into an
 * array, stream subsets from CombinationsOfK and wrap each subset in a new Numeri. The arithmetic
 * helpers wrap sums into 1–90 and compute differences, complements, digits and distances. Two
 * public static dictionaries keyed 1 to 90 back the FibonacciMod90 and PrimiMod90 lookups; no
 * method writes to them.
 */
using System.Collections.Generic;
using System.Linq;
using MSUtilities;

namespace LottoLibrary2
{
    public static class Utility
    {

        /// <summary>
        /// Scans every TipoRuota value and compares its short description with descrBreve. If
        /// nothing matches, the result stays TipoRuota.Bari. If several values match, the last one
        /// in Enum.GetValues order wins, because the loop keeps overwriting and never breaks.
        /// </summary>
        public static TipoRuota OttieniTipoRuotaDaDescrizioneBreve(string descrBreve)
        {
            TipoRuota ruota = TipoRuota.Bari;

            foreach (TipoRuota item in System.Enum.GetValues(typeof(TipoRuota)))
            {
                if (item.GetShortDescription() == descrBreve)
                    ruota = item;
            }

            return ruota;
        }

        /// <summary>
        /// Restituisce le combinazioni (ambo, terno, quaterna, cinquina) di numeri
        /// dato un oggetto 'Numeri' (elenco di numeri) e la dimesione della combinazione desiderata.
        /// </summary>
        public static List<Numeri> OttieniCombinazioni(Numeri numeri, int dimensioneCombinazione)
        {
            List<Numeri> list = new List<Numeri>();

            // The array is a snapshot, so later changes to numeri.Valori do not affect the
            // combinations built here. Each subset is turned into a List by ToList, so every
            // returned Numeri owns its own values rather than a lazy query over the array.
            var valori = numeri.Valori.ToArray();

            foreach (var v in CombinationsOfK(valori, dimensioneCombinazione))
            {
                Numeri numeriItem = new Numeri
                {
                    Valori = v.ToList()
                };

                list.Add(numeriItem);
            }

            return list;
        }

        /// <summary>
        /// Restituisce le combinazioni (ambo, terno, quaterna, cinquina) di numeri
        /// dato un oggetto 'Numeri' (elenco di numeri) e la lista dei tipi di combinazioni desiderate.
        /// </summary>
        public static List<Numeri> OttieniCombinazioni(Numeri numeri, List<TipoCombinazione> tipiCombinazione)
        {
            List<Numeri> list = new List<Numeri>();

            var valori = numeri.Valori.ToArray();

            // Each TipoCombinazione is cast to int and used as the subset size. Results for all
            // requested types go into one list, in the order of tipiCombinazione. For example,
            // [Ambo, Terno] on five numbers gives the 10 pairs followed by the 10 triples.
            foreach (TipoCombinazione tipoCombinazione in tipiCombinazione)
            {
                foreach (var v in CombinationsOfK(valori, (int)tipoCombinazione))
                {
                    Numeri numeriItem = new Numeri
                    {
                        Valori = v.ToList()
                    };

                    list.Add(numeriItem);
                }
            }

            return list;
        }

        /// <summary>
        /// Metodo che restituisce le combinazioni (ambi, terni, quaterne, cinquine) di numeri
        /// dato un elenco di numeri e la grandezza delle combinazioni.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CombinationsOfK<T>(T[] data, int k)
        {
            // size is captured by the local function, and every level uses the outer k, not n.
            // Take(size - k + 1) still yields enough candidates at each depth: after picking k - n
            // elements, the remaining list has at most size - k + n items. If k is greater than
            // the array length, Take gets zero or less and nothing is produced.
            int size = data.Length;

            // Recursive generator. Each element taken from list becomes the head of a combination,
            // and the tails come from the elements after it. skip tracks how far past the current
            // head the tail list must start. Subsets are built by position, so duplicate values in
            // data produce repeated-looking combinations.
            IEnumerable<IEnumerable<T>> createCombinations(IEnumerable<T> list, int n) {
                int skip = 1;
                foreach (var el in list.Take(size - k + 1).Select(x => new[] { x })) {
                    if (n == 1) {
                        yield return el;
                    } else {
                        // Trace for [1,2,3,4] with k = 2: head 1 pairs with 2, 3, 4; head 2 (skip
                        // 2) pairs with 3, 4; head 3 (skip 3) pairs with 4. That makes six pairs,
                        // in positional order. A head with no elements after it recurses into an
                        // empty list and yields nothing.
                        foreach (var next in createCombinations(list.Skip(skip), n - 1)) {
                            yield return el.Concat(next);
                        }
                        skip++;
                    }
                }
            }

            // The result is lazy: no combination is computed until the caller enumerates it.
            // Enumerating it twice repeats the work.
            return createCombinations(data, k);
        }

        /// <summary>
        /// Matches by integer value against System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// Any day with no GiornoEstrazione member of the same integer value gives
        /// GiornoEstrazione.Undefined.
        /// </summary>
        public static GiornoEstrazione OttieniGiornoSettimana(System.DateTime data)
        {
            foreach (GiornoEstrazione giorno in System.Enum.GetValues(typeof(GiornoEstrazione)))
                if ((int)giorno == (int)data.DayOfWeek)
                    return giorno;

            return GiornoEstrazione.Undefined;
        }

        /// <summary>
        /// Adds every combination type the list is big enough to form, cumulatively. Three numbers
        /// give [Ambata, Ambo, Terno]. Seven numbers still stop at Cinquina, and an empty list
        /// gives an empty result.
        /// </summary>
        public static List<TipoCombinazione> PrendiPossibiliCombinazioni(Numeri numeri)
        {
            List<TipoCombinazione> tipoCombinazione = new List<TipoCombinazione>();

            if (numeri.Valori.Count >= 1)
                tipoCombinazione.Add(TipoCombinazione.Ambata);
            if (numeri.Valori.Count >= 2)
                tipoCombinazione.Add(TipoCombinazione.Ambo);
            if (numeri.Valori.Count >= 3)
                tipoCombinazione.Add(TipoCombinazione.Terno);
            if (numeri.Valori.Count >= 4)
                tipoCombinazione.Add(TipoCombinazione.Quaterna);
            if (numeri.Valori.Count >= 5)
                tipoCombinazione.Add(TipoCombinazione.Cinquina);

            return tipoCombinazione;
        }

        /// <summary>
        /// Maps an exact count to its type: 1 to Ambata through 5 to Cinquina. Any other count,
        /// including 0 or more than 5, gives Indefinito.
        /// </summary>
        public static TipoCombinazione PrendiCombinazione(Numeri numeri)
        {
            TipoCombinazione tipoCombinazione = TipoCombinazione.Indefinito;

            switch (numeri.Valori.Count)
            {
                case 1:
                    tipoCombinazione = TipoCombinazione.Ambata;
                    break;
                case 2:
                    tipoCombinazione = TipoCombinazione.Ambo;
                    break;
                case 3:
                    tipoCombinazione = TipoCombinazione.Terno;
                    break;
                case 4:
                    tipoCombinazione = TipoCombinazione.Quaterna;
                    break;
                case 5:
                    tipoCombinazione = TipoCombinazione.Cinquina;
                    break;
            }

            return tipoCombinazione;
        }

        /// <summary>
        /// Only Ambata (to Ambo) and Ambo (to Terno) have a successor here. Every other input,
        /// including Terno and above, returns Indefinito.
        /// </summary>
        public static TipoCombinazione PrendiCombinazioneSuccessiva(TipoCombinazione tipoCombinazione)
        {
            TipoCombinazione nuovaTipoCombinazione = TipoCombinazione.Indefinito;

            switch (tipoCombinazione)
            {
                case TipoCombinazione.Ambata:
                    nuovaTipoCombinazione = TipoCombinazione.Ambo;
                    break;
                case TipoCombinazione.Ambo:
                    nuovaTipoCombinazione = TipoCombinazione.Terno;
                    break;
            }

            return nuovaTipoCombinazione;
        }

        /// <summary>
        /// Descriptions are joined in list order with no separator. Repeated types appear once per
        /// occurrence.
        /// </summary>
        public static string PrendiDescrizioneCombinazioni(List<TipoCombinazione> combinazioni)
        {
            string descrCombinazioni = "";

            foreach (TipoCombinazione combinazione in combinazioni)
                descrCombinazioni += combinazione.GetDescription();

            return descrCombinazioni;
        }

        /// <summary>
        /// Builds a new list and keeps the input order. The source list is not modified.
        /// </summary>
        public static List<Sortita> FiltraSortitePerTipoEsito(List<Sortita> listaSortite, TipoCombinazione tipoEsito)
        {
            List<Sortita> listaFiltrata = new List<Sortita>();

            foreach (Sortita sortita in listaSortite)
                if (sortita.TipoCombinazione == tipoEsito)
                    listaFiltrata.Add(sortita);

            return listaFiltrata;
        }

        /// <summary>
        /// Keeps each TipoRuota whose GetVisibleValue is true, in the order Enum.GetValues returns
        /// them.
        /// </summary>
        public static List<TipoRuota> PrendiRuoteVisibili()
        {
            List<TipoRuota> ruote = new List<TipoRuota>();

            foreach (TipoRuota ruota in System.Enum.GetValues(typeof(TipoRuota)))
                if (ruota.GetVisibleValue())
                    ruote.Add(ruota);

            return ruote;
        }

        /// <summary>
        /// Same mapping as PrendiCombinazione, but from a plain integer: 1 to 5 map to Ambata
        /// through Cinquina, anything else to Indefinito.
        /// </summary>
        public static TipoCombinazione DecodificaTipoCombinazione(int numero)
        {
            TipoCombinazione tipoCombinazione = TipoCombinazione.Indefinito;

            switch (numero)
            {
                case 1:
                    tipoCombinazione = TipoCombinazione.Ambata;
                    break;
                case 2:
                    tipoCombinazione = TipoCombinazione.Ambo;
                    break;
                case 3:
                    tipoCombinazione = TipoCombinazione.Terno;
                    break;
                case 4:
                    tipoCombinazione = TipoCombinazione.Quaterna;
                    break;
                case 5:
                    tipoCombinazione = TipoCombinazione.Cinquina;
                    break;
            }

            return tipoCombinazione;
        }

        /// <summary>
        /// Wraps the sum into 1–90 by repeatedly subtracting 90. For example, 50 + 60 = 110 becomes
        /// 20, and 45 + 45 = 90 stays 90 because only values above 90 are reduced. Sums of zero or
        /// less come back unchanged.
        /// </summary>
        public static int Somma90(int num1, int num2)
        {
            int somma = num1 + num2;

            while (somma > 90)
                somma -= 90;

            return somma;
        }

        /// <summary>
        /// Absolute difference of the two numbers, so 12 and 40 both ways give 28.
        /// </summary>
        public static int SottraiDalMaggiore(int num1, int num2)
        {
            if (num1 >= num2)
                return num1 - num2;
            else
                return num2 - num1;
        }

        public static int Somma90Tre(int num1, int num2, int num3)
        {
            // The loop handles sums over 180 too. For example, 40 + 50 + 60 = 150 becomes 60, and
            // 90 + 90 + 90 = 270 becomes 180 and then 90.
            int somma = num1 + num2 + num3;

            while (somma > 90)
                somma -= 90;

            return somma;
        }
        /// <summary>
        /// Shifts by 45 around the 1–90 circle: 10 gives 55, 45 gives 90, 46 gives 1 and 90 gives
        /// 45.
        /// </summary>
        public static int Diametrale(int numero)
        {
            if (numero <= 45)
                return numero + 45;
            else
                return numero - 45;
        }

        /// <summary>
        /// Table lookup with a zero-based index, so numero must be 1 to 90. Any other value makes
        /// the List indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static int Vertibile(int numero)
        {
            List<int> elenco = new List<int>() { 10, 20, 30, 40, 50, 60, 70, 80, 90, 1, 19, 21, 31, 41, 51, 61, 71, 81, 11, 2, 12, 29, 32, 42, 52, 62, 72, 82, 22, 3, 13, 23, 39, 43, 53, 63, 73, 83, 33, 4, 14, 24, 34, 49, 54, 64, 74, 84, 44, 5, 15, 25, 35, 45, 59, 65, 75, 85, 55, 6, 16, 26, 36, 46, 56, 69, 76, 86, 66, 7, 17, 27, 37, 47, 57, 67, 79, 87, 77, 8, 18, 28, 38, 48, 58, 68, 78, 89, 88, 9 };

            return elenco[numero - 1];
        }

        public static int Cadenza(int numero)
        {
            // Formatting with "00" pads single digits, so index 1 is the units digit. For example,
            // 7 becomes "07" and gives 7, 45 gives 5 and 90 gives 0.
            string numeroStringaFormattata = numero.ToString("00");

            return System.Convert.ToInt16(numeroStringaFormattata[1].ToString());
        }

        /// <summary>
        /// Integer division gives the tens digit, so 1–9 give 0 and 35 gives 3. 90 is treated as a
        /// special case and returns 1 instead of 9.
        /// </summary>
        public static int Decina(int numero)
        {
            if (numero == 90)
                return 1;

            return numero / 10;
        }

        /// <summary>
        /// Each case group holds numbers that differ by 9, so the result equals the repeated digit
        /// sum reduced to 1–9. For example, 47 gives 4 + 7 = 11, then 1 + 1 = 2, and 47 is listed
        /// under 2. Numbers outside 1–90 match no case and return 0.
        /// </summary>
        public static int Figura(int numero)
        {
            int figura = 0;

            switch (numero)
            {
                case 1:
                case 10:
                case 19:
                case 28:
                case 37:
                case 46:
                case 55:
                case 64:
                case 73:
                case 82:
                    figura = 1;
                    break;
                case 2:
                case 11:
                case 20:
                case 29:
                case 38:
                case 47:
                case 56:
                case 65:
                case 74:
                case 83:
                    figura = 2;
                    break;
                case 3:
                case 12:
                case 21:
                case 30:
                case 39:
                case 48:
                case 57:
                case 66:
                case 75:
                case 84:
                    figura = 3;
                    break;
                case 4:
                case 13:
                case 22:
                case 31:
                case 40:
                case 49:
                case 58:
                case 67:
                case 76:
                case 85:
                    figura = 4;
                    break;
                case 5:
                case 14:
                case 23:
                case 32:
                case 41:
                case 50:
                case 59:
                case 68:
                case 77:
                case 86:
                    figura = 5;
                    break;
                case 6:
                case 15:
                case 24:
                case 33:
                case 42:
                case 51:
                case 60:
                case 69:
                case 78:
                case 87:
                    figura = 6;
                    break;
                case 7:
                case 16:
                case 25:
                case 34:
                case 43:
                case 52:
                case 61:
                case 70:
                case 79:
                case 88:
                    figura = 7;
                    break;
                case 8:
                case 17:
                case 26:
                case 35:
                case 44:
                case 53:
                case 62:
                case 71:
                case 80:
                case 89:
                    figura = 8;
                    break;
                case 9:
                case 18:
                case 27:
                case 36:
                case 45:
                case 54:
                case 63:
                case 72:
                case 81:
                case 90:
                    figura = 9;
                    break;
            }

            return figura;
        }

        public static int Complemento91(int numero)
        {
            // Pairs numbers whose sum is 91: 1 gives 90, and 30 gives 61.
            int complemento = 91 - numero;

            return complemento;
        }

        public static int Complemento90(int numero)
        {
            // Pairs numbers whose sum is 90, with 90 mapping to itself instead of 0. For example,
            // 30 gives 60 and 90 gives 90.
            int complemento = 90 - numero;

            if (complemento == 0)
                complemento = 90;

            return complemento;
        }

        /// <summary>
        /// Dictionary lookup on keys 1 to 90. Any other key makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public static int FibonacciMod90(int numero)
        {
            return _successioneFibinacciMod90[numero];
        }

        public static int PrimiMod90(int numero)
        {
            return _numeriPrimiMod90[numero];
        }

        /// <summary>
        /// Shortest distance between two numbers on the 1–90 circle, so the result is always
        /// between 0 and 45 for inputs in range. For example, 10 and 80 are 70 apart directly,
        /// which becomes 90 - 70 = 20.
        /// </summary>
        public static int CalcolaDistanzaCiclometrica(int num1, int num2)
        {
            int distanza = 0;

            if (num1 > num2)
                distanza = num1 - num2;
            else
                distanza = num2 - num1;

            if (distanza > 45)
                distanza = 90 - distanza; // Resto complementare a 90

            return distanza;
        }

        /// <summary>
        /// Reads Valori[0] and Valori[1], so the input needs at least two values. For each number
        /// of the pair, its lower and upper neighbours within 1 to Consts.MAX_NUMERI are paired
        /// with the other number. A pair is dropped when the neighbour equals the other number,
        /// because the Contains check leaves only one value and the Count check fails.
        /// </summary>
        public static List<Numeri> GetAmbetti(Numeri ambo)
        {
            List<Numeri> ambetti = new List<Numeri>();

            int numero1 = ambo.Valori[0];
            int numero2 = ambo.Valori[1];

            Numeri ambetto = new Numeri();

            if (numero1 > 1)
            {
                ambetto = new Numeri();
                ambetto.Valori.Add(numero1 - 1);
                if (!ambetto.Valori.Contains(numero2))
                    ambetto.Valori.Add(numero2);
                if (ambetto.Valori.Count == 2)
                    ambetti.Add(ambetto);
            }

            // Trace for the pair 10, 11: 9 with 11 is kept. 11 with 11 collapses and is dropped.
            // 10 with 10 (from numero2 - 1) is dropped. 12 with 10 is kept. The neighbour is
            // always stored first in each pair.
            if (numero1 < Consts.MAX_NUMERI)
            {
                ambetto = new Numeri();
                ambetto.Valori.Add(numero1 + 1);
                if (!ambetto.Valori.Contains(numero2))
                    ambetto.Valori.Add(numero2);
                if (ambetto.Valori.Count == 2)
                    ambetti.Add(ambetto);
            }

            if (numero2 > 1)
            {
                ambetto = new Numeri();
                ambetto.Valori.Add(numero2 - 1);
                if (!ambetto.Valori.Contains(numero1))
                    ambetto.Valori.Add(numero1);
                if (ambetto.Valori.Count == 2)
                    ambetti.Add(ambetto);
            }

            if (numero2 < Consts.MAX_NUMERI)
            {
                ambetto = new Numeri();
                ambetto.Valori.Add(numero2 + 1);
                if (!ambetto.Valori.Contains(numero1))
                    ambetto.Valori.Add(numero1);
                if (ambetto.Valori.Count == 2)
                    ambetti.Add(ambetto);
            }

            return ambetti;
        }

        // CALCOLI MODULO 90
        public static Dictionary<int, int> _successioneFibinacciMod90 = new Dictionary<int, int>() { { 1, 1 }, { 2, 1 }, { 3, 2 }, { 4, 3 }, { 5, 5 }, { 6, 8}, { 7, 13}, { 8, 21 }, { 9, 34 }, { 10, 55}, { 11, 89 },
                                                                                                      { 12, 54 }, { 13, 53 }, { 14, 17 }, { 15, 70}, { 16, 87 }, { 17, 67}, { 18, 64 }, { 19, 41 }, { 20, 15}, { 21, 56 },
                                                                                                      { 22, 71 }, { 23, 37}, { 24, 18 }, { 25, 55}, { 26, 73 }, { 27, 38}, { 28, 21 }, { 29, 59 }, { 30, 80 }, { 31, 49},
                                                                                                      { 32, 39 }, { 33, 88 }, { 34, 37 }, { 35, 35}, { 36, 72 }, { 37, 17}, { 38, 89}, { 39, 16}, { 40, 15}, { 41, 31},
                                                                                                      { 42, 46 }, { 43, 77 }, { 44, 33}, { 45, 20}, { 46, 53}, { 47, 73 }, { 48, 36}, { 49, 19}, { 50, 55}, { 51, 74},
                                                                                                      { 52, 39 }, { 53, 23 }, { 54, 62 }, { 55, 85}, { 56, 57}, { 57, 52}, { 58, 19}, { 59, 71}, { 60, 90}, { 61, 71},
                                                                                                      { 62, 71 }, { 63, 52 }, { 64, 33 }, { 65, 85}, { 66, 28}, { 67, 23}, { 68, 51}, { 69, 74}, { 70, 35}, { 71, 19},
                                                                                                      { 72, 54 }, { 73, 73 }, { 74, 37 }, { 75, 20}, { 76, 57}, { 77, 77}, { 78, 44}, { 79, 31}, { 80, 75}, { 81, 16},
                                                                                                      { 82, 1  }, { 83, 17}, { 84, 18}, { 85, 35}, { 86, 53}, { 87, 88}, { 88, 51}, { 89, 49}, { 90, 10}
                                                                                                   };

        /// <summary>
        /// Like the Fibonacci table, this is a public static field shared by every caller and read
        /// by PrimiMod90 with keys 1 to 90. Static field initialization runs before first use, even
        /// though the fields are declared after the methods that read them.
        /// </summary>
        public static Dictionary<int, int> _numeriPrimiMod90 = new Dictionary<int, int>() { { 1, 2 }, { 2, 3 }, { 3, 5 }, { 4, 7 }, { 5, 11 }, { 6, 13}, { 7, 17}, { 8, 19 }, { 9, 23 }, { 10, 29}, { 11, 31},
                                                                                           { 12, 37 }, { 13, 41 }, { 14, 43}, { 15, 47}, { 16, 53}, { 17, 59}, { 18, 61}, { 19, 67}, { 20, 71}, { 21, 73},
                                                                                           { 22, 79 }, { 23, 83 }, { 24, 89}, { 25, 7 }, { 26, 11}, { 27, 13 }, { 28, 17}, { 29, 19}, { 30, 23}, { 31, 37},
                                                                                           { 32, 41 }, { 33, 47}, { 34, 49 }, { 35, 59}, { 36, 61}, { 37, 67}, { 38, 73 }, { 39, 77}, { 40, 83}, { 41, 89},
                                                                                           { 42, 1  }, { 43, 11}, { 44, 13 }, { 45, 17}, { 46, 19}, { 47, 31}, { 48, 43}, { 49, 47}, { 50, 49}, { 51, 53},
                                                                                           { 52, 59 }, { 53, 61}, { 54, 71 }, { 55, 77}, { 56, 83}, { 57, 89}, { 58, 1 }, { 59, 7 }, { 60, 11 }, { 61, 13},
                                                                                           { 62, 23 }, { 63, 37}, { 64, 41 }, { 65, 43}, { 66, 47}, { 67, 61}, { 68, 67}, { 69, 77}, { 70, 79}, { 71, 83},
                                                                                           { 72, 89 }, { 73, 7 }, { 74, 13}, { 75, 19 }, { 76, 23}, { 77, 29}, { 78, 37}, { 79, 41}, { 80, 49}, { 81, 59},
                                                                                           { 82, 61 }, { 83, 71}, { 84, 73 }, { 85, 79}, { 86, 83}, { 87, 89}, { 88, 7 }, { 89, 11}, { 90, 13}
                                                                                         };
    }
}
