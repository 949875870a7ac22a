/*
 * Keeps values in an unbalanced binary tree and lists them by an in-order walk, either filtered by
 * a predicate or picked by position. dodajVrednost sends a value left when the node it meets
 * compares as exactly -1 against it, so larger values land on the left and the walk yields them in
 * descending order. The enumerator and the indexer both clear the shared lista and then refill it
 * through UzmiListu. Student orders and equates itself by BrojPoena alone.
 */
using System.Collections;
using System.Collections.Generic;


namespace PopravniII
{
    public delegate bool Selektuj<T>(T t);

    public class Cvor<T>
    {
        private T vrednost;
        public T Vrednost
        {
            get { return vrednost; }
            set { vrednost = value; }
        }

        public Cvor<T> levo;
        public Cvor<T> desno;

        public Cvor(T t)
        {
            Vrednost = t;
            levo = desno = null;
        }
    }

    public class BinarnoStablo<T> where T: System.IComparable<T>
    {
        Cvor<T> glava = null;

        Cvor<T> pom;
        Cvor<T> preth;
        List<Cvor<T>> lista = new List<Cvor<T>>();

        /// <summary>
        /// Example with points 7, 6, 3, 15, 8, 7.5 inserted in that order: 7 is the root, 6 goes
        /// right of 7 and 3 right of 6, 15 goes left of 7, 8 right of 15 and 7.5 right of 8, so the
        /// walk gives 15, 8, 7.5, 7, 6, 3.
        /// </summary>
        public void dodajVrednost(T t)
        {
            if (glava == null)
                glava = new Cvor<T>(t);
            else
            {
                pom = glava;
                preth = null;

                while (pom != null)
                {
                    preth = pom;

                    // Only a result of exactly -1 goes left; 0 and every other value go right, so
                    // an equal value follows the existing one in the walk.
                    if (-1 == pom.Vrednost.CompareTo(t))
                        pom = pom.levo;
                    else
                        pom = pom.desno;
                }

                if (-1 == preth.Vrednost.CompareTo(t))
                    preth.levo = new Cvor<T>(t);
                else
                    preth.desno = new Cvor<T>(t);
            }
        }

        /// <summary>
        /// Appends nodes in left-node-right order to the field lista and returns that same list;
        /// callers clear it first, or nodes from an earlier walk stay at the front.
        /// </summary>
        private List<Cvor<T>> UzmiListu(Cvor<T> cvor)
        {
            if (cvor != null)
            {
                if (cvor.levo != null)
                    UzmiListu(cvor.levo);
                lista.Add(cvor);
                if (cvor.desno != null)
                    UzmiListu(cvor.desno);
            }

            return lista;
        }

        /// <summary>
        /// Runs lazily, so the tree is walked only when enumeration starts; an empty tree yields
        /// nothing.
        /// </summary>
        public IEnumerable<T> VratiEnumeratorPremaSelekciji(Selektuj<T> selektor)
        {
            if (glava != null)
            {
                lista.Clear();
                UzmiListu(glava);
                // A copy is walked, so the indexer or another enumeration may refill lista meanwhile.
                foreach (Cvor<T> cvor in lista.ToArray())
                {
                    if (selektor(cvor.Vrednost))
                        yield return cvor.Vrednost;
                }
            }
        }

        /// <summary>
        /// Zero-based position in the descending walk; an empty tree, a negative index or an index
        /// past the last node gives null.
        /// </summary>
        public Cvor<T> this[int index]
        {
            get
            {
                int i = 0;
                lista.Clear();
                UzmiListu(glava);
                foreach (Cvor<T> cvor in lista)
                {
                    if (i == index)
                        return cvor;
                    i++;
                }
                return null;
            }
        }
    }

    public class Student : System.IComparable<Student>, System.IEquatable<Student>
    {
        private int index;
        public int Index
        {
            get { return index; }
        }

        private int godinaUpisa;
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }

        private string imeIPrezime;
        public string ImeIPrezime
        {
            get { return imeIPrezime; }
        }

        private System.DateTime datumRodjenja;
        public System.DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }

        private double brojPoena;
        public double BrojPoena
        {
            get { return brojPoena; }
            set { brojPoena = value; }
        }

        public Student(int index, int godina, string ime, System.DateTime datum)
        {
            this.index = index;
            godinaUpisa = godina;
            imeIPrezime = ime;
            datumRodjenja = datum;
        }

        /// <summary>
        /// Equal points give 0, fewer points give -1 and anything else gives 1, so index, year,
        /// name and birth date never affect placement in the tree.
        /// </summary>
        public int CompareTo(Student other)
        {
            if (Equals(other))
                return 0;
            else if (BrojPoena < other.BrojPoena)
                return -1;
            return 1;
        }

        /// <summary>
        /// Two students with the same BrojPoena are equal even when every other field differs.
        /// </summary>
        public bool Equals(Student other)
        {
            if (BrojPoena == other.BrojPoena)
                return true;
            return false;
        }

        public override string ToString()
        {
            return (ImeIPrezime+": "+DatumRodjenja.Date.ToShortDateString()+", "+Index+"/"+GodinaUpisa+", "+BrojPoena);
        }
    }
}
