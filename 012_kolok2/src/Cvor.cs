namespace kolok2
{
    /// <summary>
    /// A tree node whose value is fixed at construction. The child links levoDete and desnoDete
    /// are public and set directly.
    /// </summary>
    public class Cvor<T>
    {
        private T vrednost;
        public Cvor<T> levoDete, desnoDete;

        public T Vrednost
        {
            get
            {
                return vrednost;
            }
        }
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
        }
       
    }
}
