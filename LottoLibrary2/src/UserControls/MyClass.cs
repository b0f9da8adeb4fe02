using System;
using System.Collections.Generic;


namespace LottoLibrary2.UserControls
{

    /// <summary>
    /// Classe MyClass
    /// </summary>
    public class MyClass
    {
        /// <summary>
        /// data dell'estrazione 
        /// </summary>
        public DateTime DataEstrazione;

        /// <summary>
        /// data di riferimento per il calcolo dell'estrazione
        /// </summary>
        public DateTime DataRiferimento;

        /// <summary>
        /// numero di colpi di ritardo dell'estrazione
        /// </summary>
        public int Colpi;

        /// <summary>
        /// lista delle sortite
        /// </summary>
        public List<Sortita> Sortite;

        /// <summary>
        /// Costruttore della classe MyClass
        /// </summary>
        public MyClass()
        {

        }

    }

}
