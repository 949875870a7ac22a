namespace kolok2
{
    /// <summary>
    /// A tree node whose value is fixed at construction. The child links lc and dc are public and
    /// set directly.
    /// </summary>
    public class Cvor<T>
    {
        private T vrednost;
        public Cvor<T> lc, dc;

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
