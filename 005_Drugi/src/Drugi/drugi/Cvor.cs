/*
 * Holds one fixed value plus left and right child links for the binary tree, delegating comparison
 * to the value's Veci.
 */
namespace drugi
{
    class Cvor<T> : IComparable<T> where T : IComparable<T>
    {
        private T vrednost;
        public T Vrednost
        {
            get { return vrednost; }
        }

        public Cvor<T> levo;
        public Cvor<T> desno;
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
        }

        public bool Veci(T t)
        {
            return vrednost.Veci(t);
        }
    }
}
