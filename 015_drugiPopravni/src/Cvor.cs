/*
 * A tree node with a fixed value and settable left and right links. The constructor makes a leaf
 * with both children null, and BinarnoStablo then links it into place.
 */
namespace drugiPopravni
{
    public class Cvor<T>
    {
        private T vrednost;
        private Cvor<T> leviCvor;
        private Cvor<T> desniCvor;
        public T Vrednost
        {
            get { return vrednost; }
        }
        public Cvor<T> levi
        {
            get { return leviCvor; }
            set { leviCvor = value; }
        }
        public Cvor<T> desni
        {
            get { return desniCvor;}
            set { desniCvor = value; }
        }
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
            levi = null;
            desni = null;
        }

    }
}
