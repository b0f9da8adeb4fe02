/*
 * Runs searches and counts over an ArchivioEstrazioni supplied once to the constructor and shared
 * by every method. VerificaUscite walks a draw range with month, monthly-index and weekday filters
 * and groups matching combinations by draw index. CalcolaStatisticaUscite adds, into a
 * caller-owned StatisticaUscite, one entry per combination drawn on each wheel. The two
 * CalcolaAbbinamenti methods find draws that contain a given set, enumerate combinations of the
 * other drawn numbers and rank them by how often they occurred.
 */
using System;
using System.Collections.Generic;

using System.Linq;


namespace LottoLibrary2
{
    public class LottoEngine
    {
        /// <summary>
        /// Assigned only in the constructor and read by every method.
        /// </summary>
        ArchivioEstrazioni _archivio = null;

        public LottoEngine(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        /// <summary>
        /// Scans draws from indiceEstrazioneIniziale to indiceEstrazioneFinale inclusive and
        /// collects every allowed combination found on the chosen wheels and positions. Any
        /// exception is rethrown with the same message and the original as its inner exception.
        /// </summary>
        public AnalisiSortite VerificaUscite(OggettoRicercaArchivio configRicerca)
        {

            AnalisiSortite result = new AnalisiSortite();
            Dictionary<int, List<Sortita>> dizSortiteEstrazione = new Dictionary<int, List<Sortita>>();

            // Ottiene tutte le combinazioni DA VERIFICARE per ogni ruota
            var val = Utility.OttieniCombinazioni(configRicerca.numeriDaCercare, configRicerca.combinazioniDaCercare);

            // ottiene estrazione di riferimento
            Estrazione estrazRif = _archivio.OttieniEstrazione(configRicerca.indiceEstrazioneRiferimento);

            for (int idx = configRicerca.indiceEstrazioneIniziale; idx <= configRicerca.indiceEstrazioneFinale; idx++)
            {
                try
                {
                    Estrazione estraz = _archivio.OttieniEstrazione(idx);

                    if (estraz != null)
                    {
                        // If the list is null, the first test short-circuits and the draw passes.
                        // A list containing 0 lets every month through. Otherwise the draw's month
                        // (1-12) must be listed, so an empty list rejects every draw.
                        if ((configRicerca.mesiConsentiti == null || configRicerca.mesiConsentiti.Contains(estraz.Data.Month)) || configRicerca.mesiConsentiti.Contains(0))
                        {
                            if ((configRicerca.indiceMensiliConsentiti == null || configRicerca.indiceMensiliConsentiti.Contains(estraz.IndiceMensile)) || configRicerca.indiceMensiliConsentiti.Contains(0))
                            {
                                GiornoEstrazione giorno = Utility.OttieniGiornoSettimana(estraz.Data);
                                if (configRicerca.giorniConsentiti == null || configRicerca.giorniConsentiti.Contains(giorno))
                                {

                                    foreach (TipoRuota tipoRuota in configRicerca.ruoteRicerca)
                                    {
                                        EstrazioneRuota estrazRuota = estraz.OttieniEstrazioneRuota(tipoRuota);

                                        if (estrazRuota != null)
                                        {
                                            foreach (Numeri numeri in val)
                                            {
                                                NumeriInPosizioni numPos = new NumeriInPosizioni();


                                                // On success, numPos receives the positions where
                                                // the combination's numbers were found.
                                                if (estrazRuota.ContieneNumeri(numeri, configRicerca.posizioniRicerca, out numPos))
                                                {
                                                    Sortita sortita = new Sortita();

                                                    sortita.IndiceEstrazione = idx;
                                                    sortita.EstrazioneRuota = estrazRuota;
                                                    sortita.EstrazioneRiferimento = estrazRif;
                                                    sortita.Estrazione = estraz;
                                                    sortita.NumeriInPosizioni = numPos;

                                                    // Copies the matched combination so the hit does not
                                                    // share the list enumerated in val.
                                                    sortita.sortiti = new Numeri(numeri.Valori);

                                                    // Counted from the start of the range, so the first
                                                    // scanned draw is 1. This differs from
                                                    // SingolaPrevisione, which counts from the reference
                                                    // draw.
                                                    sortita.Colpi = idx - configRicerca.indiceEstrazioneIniziale + 1;

                                                    // The type comes from how many numbers the
                                                    // combination has, not from the requested type list.
                                                    sortita.TipoCombinazione = Utility.DecodificaTipoCombinazione(numeri.Valori.Count);

                                                    List<Sortita> sortite = null;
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
                        }
                    }
                }

                catch (Exception ex)
                {
                    // rilancia la nuova eccezione come contenitore
                    throw new Exception(ex.Message, ex);
                }
            }

            // Hit lists keyed by draw index. Unlike SingolaPrevisione.VerificaUscite, there is no
            // sort by hit count.
            result.Sortite = dizSortiteEstrazione.ToList<KeyValuePair<int, List<Sortita>>>();


            // filtro temporale
            if (configRicerca.ultimiCasi > 0)
            {
                // Drops entries from the front until at most ultimiCasi remain. For example, 7
                // entries with ultimiCasi 3 leaves the last 3 in list order.
                while (result.Sortite.Count > configRicerca.ultimiCasi)
                    result.Sortite.RemoveAt(0);
            }

            return (result);

        }

        /// <summary>
        /// Accumulates into staUscite without clearing it, so repeated calls add to earlier counts.
        /// For each draw in the range and each wheel, every combination of the drawn numbers of the
        /// requested types is stored under its Key. The list length for a key is therefore how many
        /// times that combination came out across the range and wheels.
        /// </summary>
        public void CalcolaStatisticaUscite(OggettoStatistica configStatistica, StatisticaUscite staUscite)
        {
            // ottiene estrazione di riferimento
            Estrazione estrazRif = _archivio.OttieniEstrazione(configStatistica.indiceEstrazioneRiferimento);

            for (int idx = configStatistica.indiceEstrazioneIniziale; idx <= configStatistica.indiceEstrazioneFinale; idx++)
            {
                // Not null-checked: it is only stored on each Sortita, while the wheel data comes
                // from the archive's own per-wheel lookup.
                Estrazione estraz = _archivio.OttieniEstrazione(idx);

                foreach (TipoRuota tipoRuota in configStatistica.ruoteRicerca)
                {
                    EstrazioneRuota estrazRuota = _archivio.OttieniEstrazioneRuota(idx, tipoRuota);

                    if (estrazRuota != null)
                    {
                        List<Numeri> val = Utility.OttieniCombinazioni(estrazRuota.Numeri, configStatistica.combinazioniDaValutare);

                        foreach (Numeri numeri in val)
                        {
                            List<Sortita> lstSortite = null;
                            staUscite.statisticaCombinazione.TryGetValue(numeri.Key, out lstSortite);
                            if (lstSortite == null)
                            {
                                lstSortite = new List<Sortita>();
                                staUscite.statisticaCombinazione.Add(numeri.Key, lstSortite);
                            }


                            Sortita sortita = new Sortita();
                            sortita.Estrazione = estraz;
                            sortita.EstrazioneRiferimento = estrazRif;

                            lstSortite.Add(sortita);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each draw from idxEstrazioneIniziale to idxEstrazioneFinale inclusive and each wheel
        /// whose drawn numbers contain all of numeri, the set is removed and combinations of the
        /// remaining numbers are counted. For example, numeri {10,20} with drawn {10,20,33,45,60}
        /// and type Ambo yields keys "33;45;", "33;60;" and "45;60;". The result lists those
        /// companions by descending count.
        /// </summary>
        public Abbinamenti CalcolaAbbinamentiOld(Numeri numeri, int idxEstrazioneIniziale, int idxEstrazioneFinale, List<TipoRuota> ruote, List<TipoCombinazione> tipiCombinazioni)
        {
            Abbinamenti abbinamenti = new Abbinamenti();

            Dictionary<string, List<Sortita>> dizRes = new Dictionary<string, List<Sortita>>();

            for (int idx = idxEstrazioneIniziale; idx <= idxEstrazioneFinale; idx++)
            {
                try
                {
                    Estrazione estraz = _archivio.OttieniEstrazione(idx);

                    if (estraz != null)
                    {
                        foreach (TipoRuota tipoRuota in ruote)
                        {
                            EstrazioneRuota estrazRuota = estraz.OttieniEstrazioneRuota(tipoRuota);

                            if (estrazRuota != null)
                            {
                                if (estrazRuota.Numeri.Contiene(numeri))
                                {
                                    // Removes the searched numbers so that companions never
                                    // include them.
                                    Numeri restoEstrazione = estrazRuota.Numeri.Sottrai(numeri);

                                    var val = Utility.OttieniCombinazioni(restoEstrazione, tipiCombinazioni);

                                    foreach (Numeri abbina in val)
                                    {
                                        List<Sortita> sortite = null;
                                        // Keyed by the companion's sorted Key, so the same
                                        // companion found in different orders lands in one list.
                                        dizRes.TryGetValue(abbina.Key, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dizRes.Add(abbina.Key, sortite);
                                        }

                                        Sortita sortita = new Sortita();
                                        sortita.IndiceEstrazione = idx;
                                        sortita.EstrazioneRuota = estrazRuota;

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

            abbinamenti.Combinazione = new Numeri(numeri.Valori);

            // ordina
            List<KeyValuePair<string, List<Sortita>>> liSortite = dizRes.ToList<KeyValuePair<string, List<Sortita>>>();
            // Most frequent companions come first. List.Sort is not stable, so companions with
            // equal counts keep no defined order.
            liSortite.Sort((pair1, pair2) => -pair1.Value.Count.CompareTo(pair2.Value.Count));

            foreach (KeyValuePair<string, List<Sortita>> pair in liSortite)
            {
                // Rebuilds each companion from its key string through the Numeri(string) parser,
                // so its values come out sorted.
                abbinamenti.Lista.Add(new Abbinamento(new Numeri(pair.Key), pair.Value));
            }

            return (abbinamenti);
        }

        /// <summary>
        /// Like CalcolaAbbinamentiOld, but for each draw in sortiteSpia it looks only at the draws
        /// after it. The loop runs from Key+1 to Key+colpi inclusive, which is colpi draws, for
        /// example 3 draws when colpi is 3. Overlapping windows from close draws can count the same
        /// later draw more than once.
        /// </summary>
        public Abbinamenti CalcolaAbbinamenti(Numeri numeri, AnalisiSortite sortiteSpia, List<TipoRuota> ruote, List<TipoCombinazione> tipiCombinazioni, int colpi)
        {

            Abbinamenti abbinamenti = new Abbinamenti();

            Dictionary<string, List<Sortita>> dizRes = new Dictionary<string, List<Sortita>>();

            // pair.Key is a draw index, as in the AnalisiSortite produced by VerificaUscite. The
            // window is bounded only by colpi, with no archive limit like SingolaPrevisione's
            // topArchivio.
            foreach (KeyValuePair<int, List<Sortita>> pair in sortiteSpia.Sortite)
            {
                for (int idx = pair.Key + 1; idx <= pair.Key + colpi; idx++)
                {
                    try
                    {
                        Estrazione estraz = _archivio.OttieniEstrazione(idx);

                        if (estraz != null)
                        {
                            foreach (TipoRuota tipoRuota in ruote)
                            {
                                EstrazioneRuota estrazRuota = estraz.OttieniEstrazioneRuota(tipoRuota);

                                if (estrazRuota != null)
                                {
                                    if (estrazRuota.Numeri.Contiene(numeri))
                                    {
                                        Numeri restoEstrazione = estrazRuota.Numeri.Sottrai(numeri);

                                        var val = Utility.OttieniCombinazioni(restoEstrazione, tipiCombinazioni);

                                        foreach (Numeri abbina in val)
                                        {
                                            List<Sortita> sortite = null;
                                            dizRes.TryGetValue(abbina.Key, out sortite);
                                            if (sortite == null)
                                            {
                                                sortite = new List<Sortita>();
                                                dizRes.Add(abbina.Key, sortite);
                                            }

                                            Sortita sortita = new Sortita();
                                            sortita.IndiceEstrazione = idx;
                                            sortita.EstrazioneRuota = estrazRuota;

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
            }

            abbinamenti.Combinazione = new Numeri(numeri.Valori);

            // ordina
            List<KeyValuePair<string, List<Sortita>>> liSortite = dizRes.ToList<KeyValuePair<string, List<Sortita>>>();
            liSortite.Sort((pair1, pair2) => -pair1.Value.Count.CompareTo(pair2.Value.Count));

            foreach (KeyValuePair<string, List<Sortita>> pair in liSortite)
            {
                abbinamenti.Lista.Add(new Abbinamento(new Numeri(pair.Key), pair.Value));
            }
            return (abbinamenti);
        }
    }

    /// <summary>
    /// Combination Key mapped to one Sortita per time that combination was drawn. The caller owns
    /// the object and CalcolaStatisticaUscite only adds to it.
    /// </summary>
    public class StatisticaUscite
    {
        public Dictionary<string, List<Sortita>> statisticaCombinazione = new Dictionary<string, List<Sortita>>();
    }
}
