/*
 * Holds a name together with a Numeri set of values, and shows only the name when printed.
 */
namespace LottoLibrary2
{
    public class Figura
    {
        #region [ Variabili ]

        private string _nome;

        private Numeri _numeri;

        #endregion

        #region [ Proprietà ]

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        #endregion [ Proprietà ]

        #region [ Costruttori ]
        public Figura()
        {
            // The Numeri instance is created here so the two-argument constructor can append to
            // it.
            _numeri = new Numeri();
        }

        public Figura(string nome, Numeri numeri)
            : this()
        {
            _nome = nome;
            // Values are appended into this object's own Numeri rather than keeping the argument's
            // instance.
            _numeri.Valori.AddRange(numeri.Valori);
        }

        #endregion [ Costruttori ]

        public override string ToString()
        {
            // This is null when the parameterless constructor was used.
            return _nome;
        }
    }
}
