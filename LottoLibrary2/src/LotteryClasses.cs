/*
 * Models lottery number sets and the search settings, prediction objects and hit tallies built
 * around them. Numeri stores a list of ints and offers containment, subtraction, parity and run
 * counts, plus a sorted, semicolon-joined Key that its string constructor parses back.
 * SingolaPrevisione ties a Numeri to wheels, a combination type and a number of follow-up draws.
 * VerificaUscite scans the archive after each reference draw and fills the prediction's analysis.
 * OttieniSortite, CasoVincente and CalcolaStatisticheVincite then read that analysis, so they only
 * reflect the last VerificaUscite call.
 */
using MSUtilities;
using System;
using System.Collections.Generic;

using System.Linq;


namespace LottoLibrary2
{
    /// <summary>
    /// Ordered list of drawn or searched numbers, marked for .NET serialization so its backing list
    /// is saved with it. Nothing enforces uniqueness except AggiungiNumero, so constructors keep
    /// duplicates as given.
    /// </summary>
    [Serializable]
	public class Numeri
	{
        /// <summary>
        /// The setter replaces the backing list by reference, so the caller and this object then
        /// share one list.
        /// </summary>
        public List<int> Valori { get => _valori; set => _valori = value; } 
        private List<int> _valori = new List<int>();

        public Numeri()
        {
            _valori.Clear();
        }
        /// <summary>
        /// Copies the elements, so later changes to the caller's list do not reach this object.
        /// </summary>
        public Numeri(List<int> valori)
        {
            _valori.Clear();
            _valori.AddRange(valori);
        }
        public Numeri(int[] valori)
        {
            _valori.Clear();
            _valori.AddRange(valori);
        }
        /// <summary>
        /// Copies the other object's values into this object's own list, so the two stay
        /// independent afterwards.
        /// </summary>
        public Numeri(Numeri numeri)
        {
            _valori.AddRange(numeri.Valori);
        }
        public Numeri(int numero)
        {
            _valori.Add(numero);
        }
        /// <summary>
        /// Parses the format produced by Key, for example "3;12;45;" gives 3, 12 and 45. A
        /// non-numeric piece makes Convert throw FormatException.
        /// </summary>
        public Numeri(string key)
        {
            string[] semiColonSplitted = key.Split(';');
            _valori = new List<int>();
            foreach (string valString in semiColonSplitted)
            {
                // Key ends with a semicolon, so Split leaves an empty last piece, and an empty key
                // gives only an empty piece.
                if (valString.Length > 0)   // Skip the last empty string split
                    _valori.Add(Convert.ToInt16(valString));
            }
        }

        /// <summary>
        /// Positions are 1-based. Outside 1..MAX_NUMERI_RUOTA it returns -1 instead of throwing.
        /// Inside that range, a list shorter than the position still throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int Numero(int posizione)
        {
            if (posizione >= 1 && posizione <= Consts.MAX_NUMERI_RUOTA)
                return (_valori[posizione - 1]);
            else
                return (-1);
        }

       
        /// <summary>
        /// Appends only values not already present, keeping insertion order.
        /// </summary>
        public void AggiungiNumero(int numero)
        {
            if (!_valori.Contains(numero))
                _valori.Add(numero);
        }

        /// <summary>
        /// Uses the enum's integer value as a 1-based position, the same convention as Numero. A
        /// position beyond the list length throws ArgumentOutOfRangeException from the indexer.
        /// </summary>
        public bool CeInPosizione(int numero, Posizione posizione)
        {
            if(_valori[((int)posizione) - 1] == numero)
                return (true);

            return (false);
        }

        /// <summary>
        /// Order-independent identity string: values are sorted on a copy and each is followed by
        /// ";", so {45,3,12} and {12,45,3} both give "3;12;45;". The stored order is left
        /// untouched. Dictionaries in the engine use this as a combination key.
        /// </summary>
        public string Key
        {
            get
            {
                string key = "";
                List<int> sortedItems = new List<int>(_valori);

                sortedItems.Sort();

                foreach (int num in sortedItems)
                    key += num.ToString() + ";";

                return (key);
            }
        }

        /// <summary>
        /// True when every value of the argument appears somewhere in this list, in any order. An
        /// empty argument gives true.
        /// </summary>
        public bool Contiene(Numeri numeri)
        {
            foreach (int val in numeri.Valori)
                if (!_valori.Contains(val))
                    return (false);

            return (true);
        }

        /// <summary>
        /// Returns a new Numeri with this list's values that are not in the argument, in their
        /// original order. For example {10,20,33} minus {20} gives {10,33}.
        /// </summary>
        public Numeri Sottrai(Numeri numDaSottrarre)
        {
            Numeri nRes = new Numeri();
            foreach (int val in _valori)
                if (!numDaSottrarre.Valori.Contains(val))
                    nRes.Valori.Add(val);

            return (nRes);
        }

        /// <summary>
        /// Length of the longest run of consecutive integers after sorting. For example 5,7,6,20
        /// sorts to 5,6,7,20 and gives 3. A repeated value breaks a run: 3,3,4 gives 2. The result
        /// starts at 1, so both an empty list and a single value return 1.
        /// </summary>
        public int GetCtaMax()
        {
            int max = 1;

            Numeri sorted = new Numeri();

            sorted._valori.AddRange(_valori);
            sorted._valori.Sort();

            int cta = 1;
            for (int idx = 0; idx < _valori.Count - 1; idx++)
            {
                if (sorted._valori[idx] + 1 == sorted._valori[idx + 1])
                {
                    cta++;
                    if (cta > max)
                        max = cta;
                }
                else
                {
                    cta = 1;
                }
            }

            return max;
        }

        /// <summary>
        /// Counts even values. Zero counts as even.
        /// </summary>
        public int GetQtaPari()
        {
            int cta = 0;

            for (int idx = 0; idx < _valori.Count; idx++)
            {
                if (_valori[idx] % 2 == 0)
                    cta++;
            }

            return cta;
        }

        /// <summary>
        /// Counts values with a non-zero remainder, so negative odd numbers are counted too.
        /// </summary>
        public int GetQtaDispari()
        {
            int cta = 0;

            for (int idx = 0; idx < _valori.Count; idx++)
            {
                if (_valori[idx] % 2 != 0)
                    cta++;
            }

            return cta;
        }

        /// <summary>
        /// Orders first by count, so a shorter list is always smaller. Then it compares element by
        /// element in stored, unsorted order: {1,5} against {1,7} gives -1 at the second element.
        /// Two lists with the same values in different order do not compare equal.
        /// </summary>
        public int CompareTo(Numeri numeri)
        {
            if (_valori.Count < numeri.Valori.Count)
                return (-1);
            if (_valori.Count > numeri.Valori.Count)
                return (1);

            for (int idx = 0; idx < _valori.Count; idx++)
            {
                if (_valori[idx] != numeri.Valori[idx])
                    return (_valori[idx].CompareTo(numeri.Valori[idx]));
            }

            return (0);
        }

    }

    /// <summary>
    /// Pairs a drawn number with the position it occupied on the wheel.
    /// </summary>
    public class NumeroEPosizione
    {
        private int _numero;
        private Posizione _posizione;

        public int Numero { get => _numero; set => _numero = value; }
        public Posizione Posizione { get => _posizione; set => _posizione = value; }

        public NumeroEPosizione(int numero, Posizione posizione)
        {
            _numero = numero;
            _posizione = posizione;
        }
    }

    /// <summary>
    /// Result of a positional match: which numbers were found and where.
    /// </summary>
    public class NumeriInPosizioni
    {
        public List<NumeroEPosizione> NumEPos { get => _numeriInPosizioni; set => _numeriInPosizioni = value; }

        /// <summary>
        /// Builds a fresh Numeri from the pairs on each read. Assignments are discarded, so changes
        /// must go through NumEPos.
        /// </summary>
        public Numeri Numeri
        {
            get
            {
                Numeri numeri = new Numeri();

                foreach (NumeroEPosizione num in _numeriInPosizioni)
                    numeri.Valori.Add(num.Numero);

                return (numeri);
            }
            set { }
        }

        /// <summary>
        /// Short description of each position followed by a space, so a non-empty result ends with
        /// a trailing space.
        /// </summary>
        public string PosizioniDescr
        {
            get
            {
                string result = "";
                foreach (NumeroEPosizione num in _numeriInPosizioni)
                    result += EnumUtils.GetShortDescription(num.Posizione) + " ";

                return (result);
            }
        }

        private List<NumeroEPosizione> _numeriInPosizioni = new List<NumeroEPosizione>();

    }

    /// <summary>
    /// Settings for LottoEngine.VerificaUscite. The constructor leaves every list empty rather than
    /// null.
    /// </summary>
    public class OggettoRicercaArchivio
    {
        // RANGE ESTRAZIONI
        public int indiceEstrazioneIniziale;
        /// <summary>
        /// Last draw index scanned, inclusive.
        /// </summary>
        public int indiceEstrazioneFinale;
        /// <summary>
        /// Index of the draw stored as EstrazioneRiferimento on every hit.
        /// </summary>
        public int indiceEstrazioneRiferimento;

        // NUMERI DA CERCARE
        public Numeri numeriDaCercare;
        /// <summary>
        /// Combination types whose sub-combinations of numeriDaCercare are searched.
        /// </summary>
        public List<TipoCombinazione> combinazioniDaCercare;

        // FILTRI ULTERIORI

        public List<int> mesiConsentiti;                     // intero mensile deve essere in lista (1=gennaio, ...)
        /// <summary>
        /// Filtered like mesiConsentiti against each draw's IndiceMensile, including the meaning of
        /// 0.
        /// </summary>
        public List<int> indiceMensiliConsentiti;
        /// <summary>
        /// Unlike the month lists, there is no 0 wildcard. Only null lets every day through.
        /// </summary>
        public List<GiornoEstrazione> giorniConsentiti;      // il giorno deve essere in lista di giorni
        public List<TipoRuota> ruoteRicerca;
        public List<Posizione> posizioniRicerca;              // posizioni da considerare nella ricerca

        // filtro temporale
        public int ultimiCasi;

        /// <summary>
        /// Lists start empty, not null. In VerificaUscite an empty mesiConsentiti or
        /// indiceMensiliConsentiti rejects every draw, so callers must fill them, for example with
        /// 0.
        /// </summary>
        public OggettoRicercaArchivio()
        {
            numeriDaCercare = new Numeri();
            mesiConsentiti = new List<int>();
            indiceMensiliConsentiti = new List<int>();
            giorniConsentiti = new List<GiornoEstrazione>();
            combinazioniDaCercare = new List<TipoCombinazione>();
            ruoteRicerca = new List<TipoRuota>();
            posizioniRicerca = new List<Posizione>();
            ultimiCasi = 0;
        }
    }

    /// <summary>
    /// Settings for LottoEngine.CalcolaStatisticaUscite: the draw range, the wheels and the
    /// combination types to count.
    /// </summary>
    public class OggettoStatistica
    {
        // RANGE ESTRAZIONI
        public int indiceEstrazioneIniziale;
        public int indiceEstrazioneFinale;

        public List<TipoRuota> ruoteRicerca;
        public List<Posizione> posizioniRicerca;
        public List<TipoCombinazione> combinazioniDaValutare;

        public int indiceEstrazioneRiferimento;

        public OggettoStatistica()
        {
            ruoteRicerca = new List<TipoRuota>();
            posizioniRicerca = new List<Posizione>();
            combinazioniDaValutare = new List<TipoCombinazione>();
        }
    }

    /// <summary>
    /// Hit counters by combination type. The InLunghetta variants count hits where the prediction
    /// holds more numbers than the combination size.
    /// </summary>
    public class StatisticaVincitaPrevisione
    {
        public int Ambate { get => _ambate; set => _ambate = value; }
        public int Ambi { get => _ambi; set => _ambi = value; }
        public int AmbiInLunghetta { get => _ambiInLunghetta; set => _ambiInLunghetta = value; }
        public int Terni { get => _terni; set => _terni = value; }
        public int TerniInLunghetta { get => _terniInLunghetta; set => _terniInLunghetta = value; }
        public int Quaterne { get => _quaterne; set => _quaterne = value; }
        public int QuaterneInLunghetta { get => _quaterneInLunghetta; set => _quaterneInLunghetta = value; }
        public int Cinquine { get => _cinquine; set => _cinquine = value; }
        public int CinquineInLunghetta { get => _cinquineInLunghetta; set => _cinquineInLunghetta = value; }

        private int _ambate = 0;
        private int _ambi = 0;
        private int _ambiInLunghetta = 0;
        private int _terni = 0;
        private int _terniInLunghetta = 0;
        private int _quaterne = 0;
        private int _quaterneInLunghetta = 0;
        private int _cinquine = 0;
        private int _cinquineInLunghetta = 0;

    }

    /// <summary>
    /// Plain counters with no logic of their own.
    /// </summary>
    public class StatisticaPrevisione
    {
        private int _casiGiocati;
        private int _casiVincenti;
        private int _casiPerdenti;
        private int _casiInGioco;

        public int CasiGiocati { get => _casiGiocati; set => _casiGiocati = value; }
        public int CasiVincenti { get => _casiVincenti; set => _casiVincenti = value; }
        public int CasiPerdenti { get => _casiPerdenti; set => _casiPerdenti = value; }
        public int CasiInGioco { get => _casiInGioco; set => _casiInGioco = value; }
    }

    /// <summary>
    /// One reference draw of a prediction and the hits found in the draws after it.
    /// </summary>
    public class CasoPrevisione
    {
        public int IdxEstrazioneRiferimento { get => _idxEstrazioneRiferimento; set => _idxEstrazioneRiferimento = value; }

        public AnalisiSortite AnalisiSortite { get => _analisiSortite; set => _analisiSortite = value; }

        private int _idxEstrazioneRiferimento = 0;
        private AnalisiSortite _analisiSortite = new AnalisiSortite();
    }
    public class AnalisiSingolaPrevisione
    {
        public List<CasoPrevisione> Casi { get => _casi; set => _casi = value; }

        private List<CasoPrevisione> _casi = new List<CasoPrevisione>();
    }

    /// <summary>
    /// A prediction: numbers, wheels, combination type and a number of follow-up draws (Colpi). Its
    /// analysis is rebuilt by VerificaUscite.
    /// </summary>
    public class SingolaPrevisione
    {
        private int _colpi;

        public Numeri Numeri { get => _numeri; set => _numeri = value; }
        public List<TipoRuota> Ruote { get => _ruote; set => _ruote = value; }
        public TipoCombinazione Tipo { get => _tipoPrevisione; set => _tipoPrevisione = value; }
        public AnalisiSingolaPrevisione Analisi { get => _analisi; set => _analisi = value; }
        public int Colpi { get => _colpi; set => _colpi = value; }

        public List<int> MesiConsentiti { get => _mesiConsentiti; set => _mesiConsentiti = value; }
        public List<int> IndiciMensiliConsentiti { get => _indiciMensiliConsentiti; set => _indiciMensiliConsentiti = value; }
        public List<GiornoEstrazione> GiorniConsentiti { get => _giorniConsentiti; set => _giorniConsentiti = value; }
        public List<Posizione> PosizioniConsentite { get => _posizioniConsentite; set => _posizioniConsentite = value; }

        /// <summary>
        /// Discards the previous analysis and adds one CasoPrevisione per reference draw, even when
        /// nothing came out. For each reference it scans draws IndiceEstrazione+1 up to
        /// IndiceEstrazione+_colpi, capped at topArchivio: reference 100 with colpi 3 and
        /// topArchivio 101 scans only 101. On each wheel in _ruote, every combination of _numeri of
        /// type _tipoPrevisione is tested against _posizioniConsentite.
        /// </summary>
        public void VerificaUscite(ArchivioEstrazioni archivio, List<Sortita> estrazioniRiferimento, int topArchivio)
        {
            _analisi = new AnalisiSingolaPrevisione();

            // Sub-combinations of the predicted numbers of the single prediction type. Each one is
            // tested separately on every wheel.
            var val = Utility.OttieniCombinazioni(_numeri, new List<TipoCombinazione> { _tipoPrevisione });

            foreach (Sortita sortito in estrazioniRiferimento)
            {
                Dictionary<int, List<Sortita>> dizSortiteEstrazione = new Dictionary<int, List<Sortita>>();

                // The upper bound keeps the scan inside the archive the caller has loaded.
                for (int idx = sortito.IndiceEstrazione + 1; idx <= Math.Min(sortito.IndiceEstrazione + _colpi, topArchivio); idx++)
                {
                    try
                    {
                        Estrazione estraz = archivio.OttieniEstrazione(idx);

                        if (estraz != null)
                        {
                            GiornoEstrazione giorno = Utility.OttieniGiornoSettimana(estraz.Data);

                            foreach (TipoRuota tipoRuota in _ruote)
                            {
                                EstrazioneRuota estrazRuota = estraz.OttieniEstrazioneRuota(tipoRuota);

                                if (estrazRuota != null)
                                {
                                    foreach (Numeri numeri in val)
                                    {
                                        NumeriInPosizioni numPos = new NumeriInPosizioni();

                                        if (estrazRuota.ContieneNumeri(numeri, _posizioniConsentite, out numPos))
                                        {
                                            Sortita sortita = new Sortita();

                                            sortita.IndiceEstrazione = idx;
                                            sortita.EstrazioneRuota = estrazRuota;
                                            sortita.EstrazioneRiferimento = sortito.Estrazione;
                                            sortita.Estrazione = estraz;
                                            sortita.NumeriInPosizioni = numPos;

                                            // Number of draws after the reference, so the very
                                            // next draw is 1.
                                            sortita.Colpi = idx - sortito.IndiceEstrazione;

                                            sortita.TipoCombinazione = _tipoPrevisione;

                                            List<Sortita> sortite = null;
                                            // Groups hits by draw index, so several wheels or
                                            // combinations hit in one draw share one list.
                                            dizSortiteEstrazione.TryGetValue(idx, out sortite);
                                            if (sortite == null)
                                            {
                                                sortite = new List<Sortita>();
                                                dizSortiteEstrazione.Add(idx, sortite);
                                            }
                                            sortite.Add(sortita);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // rilancia la nuova eccezione come contenitore
                        throw new Exception(ex.Message, ex);
                    }

                }

                CasoPrevisione nuovoCaso = new CasoPrevisione();
                nuovoCaso.IdxEstrazioneRiferimento = sortito.IndiceEstrazione;

                nuovoCaso.AnalisiSortite.Sortite = dizSortiteEstrazione.ToList<KeyValuePair<int, List<Sortita>>>();

                // Draws with the most hits come first. List.Sort is not stable, so draws with
                // equal counts have no fixed order.
                nuovoCaso.AnalisiSortite.Sortite.Sort((pair1, pair2) => -pair1.Value.Count.CompareTo(pair2.Value.Count));

                _analisi.Casi.Add(nuovoCaso);
            }
        }

        /// <summary>
        /// Flattens, in case order, what GetSortiteTipo returns for the prediction's own type. The
        /// result is empty until VerificaUscite has run.
        /// </summary>
        public List<Sortita> OttieniSortite()
        {
            List<Sortita> res = new List<Sortita>();

            foreach (CasoPrevisione caso in _analisi.Casi)
            {
                List<Sortita> sortite = caso.AnalisiSortite.GetSortiteTipo(_tipoPrevisione);

                foreach (Sortita sortita in sortite)
                    res.Add(sortita);
            }
            return (res);
        }

        /// <summary>
        /// Keeps the hits whose reference draw has the same IndiceAssoluto as
        /// sortitaCaso.Estrazione. TipoCombinazione.Indefinito matches any type; other values must
        /// equal the hit's type.
        /// </summary>
        public List<Sortita> OttieniSortiteCasoETipo(Sortita sortitaCaso, TipoCombinazione tipo)
        {
            List<Sortita> res = new List<Sortita>();

            foreach (CasoPrevisione caso in _analisi.Casi)
            {
                List<Sortita> sortite = caso.AnalisiSortite.GetSortiteTipo(_tipoPrevisione);

                foreach (Sortita sortita in sortite)
                {
                    if (sortita.TipoCombinazione == tipo || tipo == TipoCombinazione.Indefinito)
                    {
                        // confrontare data caso come indice estrazione, con riferimento sortita
                        if (sortita.EstrazioneRiferimento.IndiceAssoluto == sortitaCaso.Estrazione.IndiceAssoluto)
                            res.Add(sortita);
                    }
                }
            }

            return (res);
        }

        /// <summary>
        /// True when some case has the given draw index as its reference and at least one draw with
        /// hits. Otherwise false, including before VerificaUscite.
        /// </summary>
        public bool CasoVincente(Sortita caso)
        {
            bool result = false;
            foreach (CasoPrevisione cp in _analisi.Casi)
            {
                if (cp.IdxEstrazioneRiferimento == caso.IndiceEstrazione && cp.AnalisiSortite.Sortite.Count > 0)
                    return (true);
            }

            return (result);
        }

        /// <summary>
        /// Tallies the hits from OttieniSortite by type. A hit whose type size equals the number of
        /// predicted numbers counts as a full hit; otherwise it goes to the InLunghetta counter.
        /// For example, an ambo from a prediction of 4 numbers increments AmbiInLunghetta. Ambate
        /// are always counted as Ambate, and types not listed here are ignored.
        /// </summary>
        public StatisticaVincitaPrevisione CalcolaStatisticheVincite()
        {
            StatisticaVincitaPrevisione stats = new StatisticaVincitaPrevisione();

            List<Sortita> sorts = OttieniSortite();

            foreach (Sortita sorta in sorts)
            {
                switch (sorta.TipoCombinazione)
                {
                    case TipoCombinazione.Ambata: stats.Ambate++; break;
                    case TipoCombinazione.Ambo:
                        {
                            if (_numeri.Valori.Count == 2)
                                stats.Ambi++;
                            else
                                stats.AmbiInLunghetta++;
                        }
                        break;

                    case TipoCombinazione.Terno:
                        {
                            if (_numeri.Valori.Count == 3)
                                stats.Terni++;
                            else
                                stats.TerniInLunghetta++;
                        }
                        break;

                    case TipoCombinazione.Quaterna:
                        {
                            if (_numeri.Valori.Count == 4)
                                stats.Quaterne++;
                            else
                                stats.QuaterneInLunghetta++;
                        }
                        break;
                    case TipoCombinazione.Cinquina:
                        {
                            if (_numeri.Valori.Count == 5)
                                stats.Cinquine++;
                            else
                                stats.CinquineInLunghetta++;
                        }
                        break;
                }

            }

            return (stats);
        }


        private Numeri _numeri = new Numeri();
        private List<TipoRuota> _ruote = new List<TipoRuota>();
        private TipoCombinazione _tipoPrevisione = TipoCombinazione.Indefinito;
        private List<int> _mesiConsentiti = new List<int>();
        private List<int> _indiciMensiliConsentiti = new List<int>();
        private List<Posizione> _posizioniConsentite = new List<Posizione>();
        private List<GiornoEstrazione> _giorniConsentiti = new List<GiornoEstrazione>();

        private AnalisiSingolaPrevisione _analisi = new AnalisiSingolaPrevisione();
    }
}
