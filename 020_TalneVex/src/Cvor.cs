/*
 * Tree node holding a value fixed at construction, with left and right links that the tree sets.
 */
namespace TalneVex
{
    public class Cvor<T>
    {
        private T vrednost;
        public Cvor<T> levi, desni;

        public T Vrednost
        {
            get { return vrednost; }
        }
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
            levi = null;
            desni = null;
        }
    }
}
