using System.ComponentModel;


namespace LottoLibrary2
{
    /// <summary>
    /// Giorni della settimana
    /// </summary>
    public enum GiornoEstrazione
    {

        /// <summary>
        /// indefinito
        /// </summary>
        [MSUtilities.ShortDescription("Ind.")]
        [MSUtilities.Description("Indefinito")]
        [MSUtilities.Visible(false)]
        Undefined = -1,

        /// <summary>
        /// lunedì
        /// </summary>
        [MSUtilities.ShortDescription("Lun.")]
        [MSUtilities.Description("Lunedì")]
        [MSUtilities.Visible(true)]
        Lunedi = 1,

        /// <summary>
        /// martedì
        /// </summary>
        [MSUtilities.ShortDescription("Mart.")]
        [MSUtilities.Description("Martedì")]
        [MSUtilities.Visible(true)]
        Martedi = 2,

        /// <summary>
        /// mercoledì
        /// </summary>
        [MSUtilities.ShortDescription("Merc.")]
        [MSUtilities.Description("Mercoledì")]
        [MSUtilities.Visible(true)]
        Mercoledi = 3,

        /// <summary>
        /// giovedì
        /// </summary>
        [MSUtilities.ShortDescription("Giov.")]
        [MSUtilities.Description("Giovedì")]
        [MSUtilities.Visible(true)]
        Giovedi = 4,

        /// <summary>
        /// venerdì
        /// </summary>
        [MSUtilities.ShortDescription("Ven.")]
        [MSUtilities.Description("Venerdì")]
        [MSUtilities.Visible(true)]
        Venerdi = 5,

        /// <summary>
        /// sabato
        /// </summary>
        [MSUtilities.ShortDescription("Sab.")]
        [MSUtilities.Description("Sabato")]
        [MSUtilities.Visible(true)]
        Sabato = 6,

        /// <summary>
        /// domenica
        /// </summary>
        [MSUtilities.ShortDescription("Dom.")]
        [MSUtilities.Description("Domenica")]
        [MSUtilities.Visible(true)]
        Domenica = 0

    }

    /// <summary>
    /// Posizione estratti gioco del Lotto
    /// </summary>
    public enum Posizione
    {

        /// <summary>
        /// 1ª estratto
        /// </summary>
        [MSUtilities.ShortDescription("I")]
        [MSUtilities.Description("Prima")]
        Prima = 1,

        /// <summary>
        /// 2ª estratto
        /// </summary>
        [MSUtilities.ShortDescription("II")]
        [MSUtilities.Description("Seconda")]
        Seconda = 2,

        /// <summary>
        /// 3ª estratto
        /// </summary>
        [MSUtilities.ShortDescription("III")]
        [MSUtilities.Description("Terza")]
        Terza = 3,

        /// <summary>
        /// 4ª estratto
        /// </summary>
        [MSUtilities.ShortDescription("IV")]
        [MSUtilities.Description("Quarta")]
        Quarta = 4,
        
        /// <summary>
        /// 5ª estratto
        /// </summary>
        [MSUtilities.ShortDescription("V")]
        [MSUtilities.Description("Quinta")]
        Quinta = 5
    }

    /// <summary>
    /// Tipo combinazione
    /// </summary>
    public enum TipoCombinazione
    {
        /// <summary>
        /// indefinita
        /// </summary>
        [MSUtilities.ShortDescription("Ind.")]
        [MSUtilities.Description("Indefinito")]
        Indefinito = -1,

        /// <summary>
        /// ambata
        /// </summary>
        [MSUtilities.ShortDescription("Ambata")]
        [MSUtilities.Description("Ambata")]
        Ambata = 1,

        /// <summary>
        /// ambo
        /// </summary>
        [MSUtilities.ShortDescription("Ambo")]
        [MSUtilities.Description("Ambo")]
        Ambo = 2,

        /// <summary>
        /// terno
        /// </summary>
        [MSUtilities.ShortDescription("Terno")]
        [MSUtilities.Description("Terno")]
        Terno = 3,

        /// <summary>
        /// quaterna
        /// </summary>
        [MSUtilities.ShortDescription("Quaterna")]
        [MSUtilities.Description("Quaterna")]
        Quaterna = 4,

        /// <summary>
        /// cinquina
        /// </summary>
        [MSUtilities.ShortDescription("Cinquina")]
        [MSUtilities.Description("Cinquina")]
        Cinquina = 5
    }


    /// <summary>
    /// Tipo ruota estrazione
    /// </summary>
    public enum TipoRuota
    {

        /// <summary>
        /// ruota di Bari
        /// </summary>
        [MSUtilities.ShortDescription("BA")]
        [MSUtilities.Description("Bari")]
        [MSUtilities.Visible(true)]
        Bari = 0,

        /// <summary>
        /// ruota di Cagliari
        /// </summary>
        [MSUtilities.ShortDescription("CA")]
        [MSUtilities.Description("Cagliari")]
        [MSUtilities.Visible(true)]
        Cagliari = 1,

        /// <summary>
        /// ruota di Firenze
        /// </summary>
        [MSUtilities.ShortDescription("FI")]
        [MSUtilities.Description("Firenze")]
        [MSUtilities.Visible(true)]
        Firenze = 2,

        /// <summary>
        /// ruota di Genova
        /// </summary>
        [MSUtilities.ShortDescription("GE")]
        [MSUtilities.Description("Genova")]
        [MSUtilities.Visible(true)]
        Genova = 3,

        /// <summary>
        /// ruota di Milano
        /// </summary>
        [MSUtilities.ShortDescription("MI")]
        [MSUtilities.Description("Milano")]
        [MSUtilities.Visible(true)]
        Milano = 4,
        
        /// <summary>
        /// ruota di Napoli
        /// </summary>
        [MSUtilities.ShortDescription("NA")]
        [MSUtilities.Description("Napoli")]
        [MSUtilities.Visible(true)]
        Napoli = 5,

        /// <summary>
        /// ruota di Palermo
        /// </summary>
        [MSUtilities.ShortDescription("PA")]
        [MSUtilities.Description("Palermo")]
        [MSUtilities.Visible(true)]
        Palermo = 6,

        /// <summary>
        /// ruota di Roma
        /// </summary>
        [MSUtilities.ShortDescription("RM")]
        [MSUtilities.Description("Roma")]
        [MSUtilities.Visible(true)]
        Roma = 7,
        
        /// <summary>
        /// ruota di Torino
        /// </summary>
        [MSUtilities.ShortDescription("TO")]
        [MSUtilities.Description("Torino")]
        [MSUtilities.Visible(true)]
        Torino = 8,

        /// <summary>
        /// ruota di Venezia
        /// </summary>
        [MSUtilities.ShortDescription("VE")]
        [MSUtilities.Description("Venezia")]
        [MSUtilities.Visible(true)]
        Venezia = 9,

        /// <summary>
        /// ruota Nazionale
        /// </summary>
        [MSUtilities.ShortDescription("RN")]
        [MSUtilities.Description("Nazionale")]
        [MSUtilities.Visible(true)]
        Nazionale = 10,

        /// <summary>
        /// tutte le ruote
        /// </summary>
        [MSUtilities.ShortDescription("TT")]
        [MSUtilities.Description("Tutte")]
        [MSUtilities.Visible(false)]
        Tutte = 11
    }

}
