/*
 * Shared constants and data holders for lottery outcomes. Consts gives the wheel names, their
 * short codes, the position names and a few limits. Sortita records one outcome found for a
 * reference draw, including whether it is won, lost or still open. AnalisiSortite collects
 * outcomes keyed by draw index and lets callers filter them by combination type, by index, or take
 * one per index. Because its keys may repeat, each lookup merges or deduplicates the entries that
 * share an index.
 */
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
    /// <summary>
    /// Members are static fields, not const or readonly, so any code can reassign them at run time.
    /// </summary>
    public static class Consts
    {
        #region Costanti applicazione lotto
        /// <summary>
        /// Both markers fall outside 0 to MAX_RUOTE - 1, the index range of the Ruote array.
        /// </summary>
        public static int INDICE_RUOTA_TUTTE = 99;
        public static int RUOTA_STATISTICHE_GLOBALI = -1;
        /// <summary>
        /// Matches the five entries of PosizioniInRuota.
        /// </summary>
        public static int MAX_NUMERI_RUOTA = 5;
        /// <summary>
        /// Matches the 11 entries of Ruote and RuoteBreve.
        /// </summary>
        public static int MAX_RUOTE = 11;
        public static int MAX_NUMERI = 90;
        public static int MAX_INDICE_MENSILE = 18;
        #endregion

        #region Ruote

        public static string[] Ruote =
        {
            "Bari",
            "Cagliari",
            "Firenze",
            "Genova",
            "Milano",
            "Napoli",
            "Palermo",
            "Roma",
            "Torino",
            "Venezia",
            "Nazionale"
        };

        /// <summary>
        /// Same order as Ruote, so one index selects both the full name and the short code of a
        /// wheel.
        /// </summary>
        public static string[] RuoteBreve =
        {
            "BA",
            "CA",
            "FI",
            "GE",
            "MI",
            "NA",
            "PA",
            "RM",
            "TO",
            "VE",
            "RN"
        };

        public static string[] PosizioniInRuota =
        {
            "Prima",
            "Seconda",
            "Terza",
            "Quarta",
            "Quinta"
        };

        /// <summary>
        /// Not initialized here, so it is null until some code assigns it.
        /// </summary>
        public static string[] IndiceEstrattivoMensile;
        #endregion
    }

    /// <summary>
    /// One outcome found for a reference draw, with its draw index, shot count, the draws and
    /// numbers involved, and its state within a prediction.
    /// </summary>
    public class Sortita
    {
        private int _indiceEstrazione = 0;
        private int _colpi = 0;
        private Estrazione _estrazioneRiferimento = null;
        private Estrazione _estrazione = null;
        private EstrazioneRuota _estrazioneRuotaSortita = null;
        private NumeriInPosizioni _numeriInPosizioni = null;
        private TipoCombinazione _tipoCombinazione;

        /// <summary>
        /// Three states, set by Previsione.CalcolaStatistiche: true for won, false for lost, null
        /// for still in play; it stays null until that method runs.
        /// </summary>
        private bool? _coperta = null;
        /// <summary>
        /// The same storage is exposed by the sortiti property, so a write through either is seen
        /// by both.
        /// </summary>
        public Numeri _sortiti = null;

        public int IndiceEstrazione
        {
            get
            {
                return _indiceEstrazione;
            }
            set
            {
                _indiceEstrazione = value;
            }
        }
        public EstrazioneRuota EstrazioneRuota
        {
            get
            {
                return _estrazioneRuotaSortita;
            }
            set
            {
                _estrazioneRuotaSortita = value;
            }
        }
        public Estrazione EstrazioneRiferimento
        {
            get
            {
                return _estrazioneRiferimento;
            }
            set
            {
                _estrazioneRiferimento = value;
            }
        }
        public NumeriInPosizioni NumeriInPosizioni
        {
            get
            {
                return _numeriInPosizioni;
            }
            set
            {
                _numeriInPosizioni = value;
            }
        }
        public int Colpi
        {
            get
            {
                return _colpi;
            }
            set
            {
                _colpi = value;
            }
        }
        public Estrazione Estrazione
        {
            get
            {
                return _estrazione;
            }
            set
            {
                _estrazione = value;
            }
        }

        public TipoCombinazione TipoCombinazione
        {
            get
            {
                return _tipoCombinazione;
            }
            set
            {
                _tipoCombinazione = value;
            }
        }

        public bool? Coperta
        {
            get
            {
                return _coperta;
            }
            set
            {
                _coperta = value;
            }
        }

        public Numeri sortiti
        {
            get
            {
                return _sortiti;
            }
            set
            {
                _sortiti = value;
            }
        }

        // Constructor
        public Sortita()
        {
            _colpi = 0;
            // The index starts at 1, not at the 0 of the field initializer, so a new Sortita never
            // carries index 0.
            _indiceEstrazione = 1;

            _estrazione = null;
            _estrazioneRiferimento = null;
            _estrazioneRuotaSortita = null;
            // NumeriInPosizioni stays null until set; AnalisiSortite.GetSortiteTipo reads it for
            // any type other than Indefinito, so it must be filled before such a filter.
            _numeriInPosizioni = null;

            _sortiti = null;
        }
    }

    // Classe di supporto contiene tutte le sortite effettuate su un'Estrazione
    // L'unica chiave di riferimento è l'indice Estrazione (0...n)
    // In questo modo possiamo associare tutte le sortite relative alla stessa estrazione
    public class AnalisiSortite
    {
        /// <summary>
        /// Starts as an empty Estrazione rather than null, so the getter returns an object until
        /// null is assigned.
        /// </summary>
        private Estrazione _estrazioneRiferimento = new Estrazione();
        /// <summary>
        /// A list of pairs rather than a dictionary: the same draw index may appear in several
        /// entries, each with its own outcome list.
        /// </summary>
        private List<KeyValuePair<int, List<Sortita>>> _sortite = new List<KeyValuePair<int, List<Sortita>>>();

        // Property
        public List<KeyValuePair<int, List<Sortita>>> Sortite
        {
            get
            {
                return _sortite;
            }
            set
            {
                _sortite = value;
            }
        }
        public Estrazione EstrazioneRiferimento
        {
            get
            {
                return _estrazioneRiferimento;
            }
            set
            {
                _estrazioneRiferimento = value;
            }
        }

        /// <summary>
        /// Walks the entries in list order and each entry's outcomes in order, keeping those whose
        /// combination type, as computed by Utility.PrendiCombinazione from the positional numbers,
        /// equals the one requested.
        /// </summary>
        public List<Sortita> GetSortiteTipo(TipoCombinazione tipoCombinazione)
        {
            List<Sortita> listaSortite = new List<Sortita>();

            for (int i = 0; i < _sortite.Count; i++)
            {
                List<Sortita> item = _sortite[i].Value;

                foreach (Sortita sortita in item)
                {
                    // Accetta tutto, serve ad esempio per verificare casi indifferenti.
                    if (tipoCombinazione != TipoCombinazione.Indefinito)
                    {
                        if (Utility.PrendiCombinazione(sortita.NumeriInPosizioni.Numeri) == tipoCombinazione)
                            listaSortite.Add(sortita);
                    }
                    else
                        listaSortite.Add(sortita);
                }
            }

            return listaSortite;
        }

        public List<int> IndiciEstrazioni
        {
            get
            {
                // Computed on each access, returning a new list with each index once even when
                // entries repeat it.
                return _sortite.Select(kvp => kvp.Key).Distinct().ToList();
            }
        }

        /// <summary>
        /// Merges the outcomes of every entry with the given index; an index with no entry yields
        /// an empty list.
        /// </summary>
        public List<Sortita> GetSortiteRelativeA(int idxEstrazione)
        {
            List<Sortita> listaSortite = new List<Sortita>();

            foreach (KeyValuePair<int, List<Sortita>> kvp in _sortite)
            {
                if (kvp.Key == idxEstrazione)
                    listaSortite.AddRange(kvp.Value);
            }

            return listaSortite;
        }

        // Restituisce una sortita per ciascuna chiave (indice estrazione).
        public List<Sortita> GetSortiteChiavi()
        {
            List<Sortita> listaSortite = new List<Sortita>();

            HashSet<int> chiavi = new HashSet<int>();
            foreach (KeyValuePair<int, List<Sortita>> kvp in _sortite)
            {
                // Each entry's list must hold at least one outcome, or indexing at 0 throws. A key
                // that repeats is taken once, from its first entry.
                if (chiavi.Add(kvp.Key))
                    listaSortite.Add(kvp.Value[0]); // Ne basta soltanto una.
            }

            return listaSortite;
        }
    }
}
