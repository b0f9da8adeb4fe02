/*
 * Groups a set of single predictions played against a list of reference cases, and turns their
 * checks into totals and printable reports. Calcola is the entry point: it stores a copy of the
 * cases and the shot count, prepares each SingolaPrevisione and has it check its outcomes against
 * the archive, then calls CalcolaStatistiche. That second step marks each case as won, lost or
 * still in play from the wins found for it and from the archive length, counts those states, and
 * sums each prediction's win figures into one object. The four Get methods only read the stored
 * predictions and statistics, so they show the results of the last calculation.
 */
using System;
using System.Collections.Generic;

namespace LottoLibrary2
{
    // Classe che rappresenta una previsione
    public class Previsione
    {
        /// <summary>
        /// Archive the cases are scored against; its NumeroEstrazioni decides whether a case
        /// without wins is still open, so it must be non-null once CalcolaStatistiche meets such a
        /// case.
        /// </summary>
        private ArchivioEstrazioni _archivio = null;
        private List<Sortita> _casiPrevisione = new List<Sortita>();
        private List<SingolaPrevisione> _previsioni = new List<SingolaPrevisione>();
        /// <summary>
        /// Window length added to a case's draw index in CalcolaStatistiche; Calcola sets it and
        /// copies it to every single prediction.
        /// </summary>
        private int _colpi = 0;

        /// <summary>
        /// Kept as one object for the whole lifetime: CalcolaStatistiche resets its counters in
        /// place, so a reference obtained from Statistica stays current.
        /// </summary>
        private StatisticaPrevisione _statisticaPrevisione = new StatisticaPrevisione();
        /// <summary>
        /// Unlike the case counters, this object is replaced by a new one on every
        /// CalcolaStatistiche call, so a reference taken earlier keeps the old totals and a value
        /// set from outside is discarded.
        /// </summary>
        private StatisticaVincitaPrevisione _statisticaVincitaPrevisione = new StatisticaVincitaPrevisione();

        // Property
        public List<SingolaPrevisione> Previsioni
        {
            get
            {
                return _previsioni;
            }
            set
            {
                // The list is stored by reference, so predictions the caller adds to it later are
                // included in the next Calcola.
                _previsioni = value;
            }
        }

        public List<Sortita> CasiPrevisione
        {
            get
            {
                return _casiPrevisione;
            }
            set
            {
                // Calcola overwrites this with its own copy; setting it matters only when
                // CalcolaStatistiche is called directly, which then writes Coperta on each case in
                // the list given.
                _casiPrevisione = value;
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

        public ArchivioEstrazioni Archivio
        {
            get
            {
                return _archivio;
            }
            set
            {
                _archivio = value;
            }
        }

        public StatisticaPrevisione Statistica
        {
            get
            {
                return _statisticaPrevisione;
            }
        }

        public StatisticaVincitaPrevisione StatisticaVincitaPrevisione
        {
            get
            {
                return _statisticaVincitaPrevisione;
            }
            set
            {
                _statisticaVincitaPrevisione = value;
            }
        }

        // Costruttore
        public Previsione(ArchivioEstrazioni archivio)
        {
            // The archive is only stored here; nothing is checked or counted until Calcola runs.
            _archivio = archivio;
        }

        // Metodi
        public List<SingolaPrevisione> PrevisioniVincentiPerCaso(Sortita caso)
        {
            // Returns a new list, empty when no prediction reports a win for the case; the order
            // follows Previsioni.
            List<SingolaPrevisione> listaPrevisioniVincenti = new List<SingolaPrevisione>();

            foreach (SingolaPrevisione singolaPrevisione in _previsioni)
            {
                if (singolaPrevisione.CasoVincente(caso))
                    listaPrevisioniVincenti.Add(singolaPrevisione);
            }

            return listaPrevisioniVincenti;
        }
        public int VincitePerCasi(Sortita caso)
        {
            // The total counts outcomes, not predictions: if two predictions win the case with 2
            // and 1 outcomes, the result is 3. CalcolaStatistiche treats any result above zero as
            // a won case.
            int numeroVincite = 0;

            List<SingolaPrevisione> previsioniVincenti = PrevisioniVincentiPerCaso(caso);

            foreach (SingolaPrevisione singolaPrevisione in previsioniVincenti)
                numeroVincite += singolaPrevisione.OttieniSortiteCasoETipo(caso, TipoCombinazione.Indefinito).Count;

            return numeroVincite;
        }
        public void Calcola(List<Sortita> estrazioniRiferimento, int colpi, int topArchivio)
        {
            // The reference cases are copied into a new internal list, so later changes to the
            // caller's list do not affect the stored cases, and CasiPrevisione itself can be passed
            // in again. The Sortita objects are shared, though, and get their Coperta overwritten.
            _casiPrevisione = new List<Sortita>(estrazioniRiferimento);

            _colpi = colpi;

            foreach (SingolaPrevisione singolaPrevisione in _previsioni)
            {
                // Every prediction gets the same shot count, so all of them are checked over the
                // same window that is later used to decide which cases are still open.
                singolaPrevisione.Colpi = colpi;

                // The month, monthly index, day and position filters that the caller left empty are
                // cleared before checking, so the prediction is checked over the full archive;
                // a filter that the caller filled in is kept.
                if (singolaPrevisione.MesiConsentiti?.Count == 0)
                    singolaPrevisione.MesiConsentiti = null;
                if (singolaPrevisione.IndiciMensiliConsentiti?.Count == 0)
                    singolaPrevisione.IndiciMensiliConsentiti = null;
                if (singolaPrevisione.GiorniConsentiti?.Count == 0)
                    singolaPrevisione.GiorniConsentiti = null;
                if (singolaPrevisione.PosizioniConsentite?.Count == 0)
                    singolaPrevisione.PosizioniConsentite = null;

                // The caller's list is passed here rather than the copy; at this point both hold
                // the same Sortita objects.
                singolaPrevisione.VerificaUscite(_archivio, estrazioniRiferimento, topArchivio);
            }

            // Runs after the loop, so every prediction has been checked with the new shot count
            // and filters before any case is scored.
            CalcolaStatistiche();
        }
        public void CalcolaStatistiche()
        {
            // Statistiche di previsione
            _statisticaPrevisione.CasiGiocati = _casiPrevisione.Count;

            foreach (Sortita sortita in _casiPrevisione)
            {
                // A case with at least one winning outcome is won, however many draws are left in
                // the archive.
                if (VincitePerCasi(sortita) > 0)
                    sortita.Coperta = true;
                else
                {
                    // With no win yet, the case stays open (null) while its window runs past the
                    // end of the archive. With IndiceEstrazione 100 and colpi 5, an archive of 103
                    // draws gives 105 > 103, so null; an archive of 105 gives 105 > 105 false, so
                    // the case is lost.
                    if (sortita.IndiceEstrazione + _colpi > _archivio.NumeroEstrazioni)
                        sortita.Coperta = null;
                    else
                        sortita.Coperta = false;
                }
            }

            // Reset before counting, so repeated calls do not accumulate.
            _statisticaPrevisione.CasiVincenti = 0;
            _statisticaPrevisione.CasiPerdenti = 0;
            _statisticaPrevisione.CasiInGioco = 0;

            // Second pass over the same cases: Coperta was just set for each of them, so every
            // case falls into exactly one counter.
            foreach (Sortita sortita in _casiPrevisione)
            {
                if (sortita.Coperta != null)
                {
                    if (sortita.Coperta == true)
                        _statisticaPrevisione.CasiVincenti++;
                    else
                        _statisticaPrevisione.CasiPerdenti++;
                }
                else
                    _statisticaPrevisione.CasiInGioco++;
            }

            // Statistiche di vincita
            _statisticaVincitaPrevisione = new StatisticaVincitaPrevisione();

            // Totals are plain sums of each prediction's own figures; nothing here removes overlap
            // between predictions.
            foreach (SingolaPrevisione singolaPrevisione in _previsioni)
            {
                StatisticaVincitaPrevisione statisticaVincitaPrevisione = singolaPrevisione.CalcolaStatisticheVincite();
                _statisticaVincitaPrevisione.Ambate += statisticaVincitaPrevisione.Ambate;
                _statisticaVincitaPrevisione.Ambi += statisticaVincitaPrevisione.Ambi;
                _statisticaVincitaPrevisione.AmbiInLunghetta += statisticaVincitaPrevisione.AmbiInLunghetta;
                _statisticaVincitaPrevisione.Terni += statisticaVincitaPrevisione.Terni;
                _statisticaVincitaPrevisione.TerniInLunghetta += statisticaVincitaPrevisione.TerniInLunghetta;
                _statisticaVincitaPrevisione.Quaterne += statisticaVincitaPrevisione.Quaterne;
                _statisticaVincitaPrevisione.QuaterneInLunghetta += statisticaVincitaPrevisione.QuaterneInLunghetta;
                _statisticaVincitaPrevisione.Cinquine += statisticaVincitaPrevisione.Cinquine;
                _statisticaVincitaPrevisione.CinquineInLunghetta += statisticaVincitaPrevisione.CinquineInLunghetta;
            }
        }
        #region Methods caricamento dati
        public string GetHmlPrevisione()
        {
            // One row per prediction: the combination's key, the play type and the number of
            // outcomes returned by OttieniSortite.
            string htmlTable = "<table border='1' cellspacing='0' cellpadding='5'>";

            htmlTable += "<tr><th>Combinazione</th><th>Giocata</th><th>Sortite</th></tr>";

            foreach (SingolaPrevisione singolaPrevisione in _previsioni)
            {
                htmlTable += "<tr><td>" + singolaPrevisione.Numeri.Key + "</td><td>" + singolaPrevisione.Tipo.ToString() + "</td><td>" + singolaPrevisione.OttieniSortite().Count.ToString() + "</td></tr>";
            }

            htmlTable += "</table>";

            return htmlTable;
        }

        public string GetTxtPrevisione()
        {
            // Plain-text counterpart of GetHmlPrevisione, with one line per prediction after the
            // header.
            string txtPrevisione = "";

            txtPrevisione += "Combinazione; Giocata; Sortite" + Environment.NewLine;

            foreach (SingolaPrevisione singolaPrevisione in _previsioni)
            {
                txtPrevisione += singolaPrevisione.Numeri.Key + " " + singolaPrevisione.Tipo.ToString() + "; " + singolaPrevisione.OttieniSortite().Count.ToString() + Environment.NewLine;
            }

            return txtPrevisione;
        }

        public string GetHtmlStatistiche()
        {
            // Shows the figures as of the last CalcolaStatistiche call; the blank row separates
            // the case counts from the win totals.
            string htmlTable = "<table border='1' cellspacing='0' cellpadding='5'>";

            htmlTable += "<tr><td>Casi giocati</td><td>" + _statisticaPrevisione.CasiGiocati.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Casi vincenti</td><td>" + _statisticaPrevisione.CasiVincenti.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Casi in gioco</td><td>" + _statisticaPrevisione.CasiInGioco.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Casi perdenti</td><td>" + _statisticaPrevisione.CasiPerdenti.ToString() + "</td></tr>";
            htmlTable += "<tr><td>&nbsp</td><td>&nbsp</td></tr>";
            htmlTable += "<tr><td>Ambate</td><td>" + _statisticaVincitaPrevisione.Ambate.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Ambi</td><td>" + _statisticaVincitaPrevisione.Ambi.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Ambi in lunghetta</td><td>" + _statisticaVincitaPrevisione.AmbiInLunghetta.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Terni</td><td>" + _statisticaVincitaPrevisione.Terni.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Terni in lunghetta</td><td>" + _statisticaVincitaPrevisione.TerniInLunghetta.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Quaterne</td><td>" + _statisticaVincitaPrevisione.Quaterne.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Quaterne in lunghetta</td><td>" + _statisticaVincitaPrevisione.QuaterneInLunghetta.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Cinquine</td><td>" + _statisticaVincitaPrevisione.Cinquine.ToString() + "</td></tr>";
            htmlTable += "<tr><td>Cinquine in lunghetta</td><td>" + _statisticaVincitaPrevisione.CinquineInLunghetta.ToString() + "</td></tr>";

            htmlTable += "</table>";

            return htmlTable;
        }

        public string GetTxtStatistiche()
        {
            // Same figures and order as GetHtmlStatistiche, with an empty line between the two
            // groups.
            string txtStatistiche = "";

            txtStatistiche += "Casi giocati:  " + _statisticaPrevisione.CasiGiocati.ToString() + Environment.NewLine;
            txtStatistiche += "Casi vincenti:  " + _statisticaPrevisione.CasiVincenti.ToString() + Environment.NewLine;
            txtStatistiche += "Casi in gioco: " + _statisticaPrevisione.CasiInGioco.ToString() + Environment.NewLine;
            txtStatistiche += "Casi perdenti: " + _statisticaPrevisione.CasiPerdenti.ToString() + Environment.NewLine;
            txtStatistiche += Environment.NewLine;
            txtStatistiche += "Ambate: " + _statisticaVincitaPrevisione.Ambate.ToString() + Environment.NewLine;
            txtStatistiche += "Ambi: " + _statisticaVincitaPrevisione.Ambi.ToString() + Environment.NewLine;
            txtStatistiche += "Ambi in lunghetta: " + _statisticaVincitaPrevisione.AmbiInLunghetta.ToString() + Environment.NewLine;
            txtStatistiche += "Terni: " + _statisticaVincitaPrevisione.Terni.ToString() + Environment.NewLine;
            txtStatistiche += "Terni in lunghetta: " + _statisticaVincitaPrevisione.TerniInLunghetta.ToString() + Environment.NewLine;
            txtStatistiche += "Quaterne: " + _statisticaVincitaPrevisione.Quaterne.ToString() + Environment.NewLine;
            txtStatistiche += "Quaterne in lunghetta: " + _statisticaVincitaPrevisione.QuaterneInLunghetta.ToString() + Environment.NewLine;
            txtStatistiche += "Cinquine: " + _statisticaVincitaPrevisione.Cinquine.ToString() + Environment.NewLine;
            txtStatistiche += "Cinquine in lunghetta: " + _statisticaVincitaPrevisione.CinquineInLunghetta.ToString() + Environment.NewLine;

            return txtStatistiche;
        }
        #endregion
    }
}
