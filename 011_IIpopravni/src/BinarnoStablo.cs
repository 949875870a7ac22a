using System;
using System.Collections;
using System.Collections.Generic;

namespace IIpopravni
{
    /// <summary>
    /// Predicate that decides which values the enumerator yields.
    /// </summary>
    public delegate bool Selektuj<T>(T t);
    /// <summary>
    /// The value is fixed at construction; child links can be reset only within this assembly.
    /// </summary>
    public class Cvor<T>
    {
       private T vrednost;

       public T Vrednost
       {
           get { return vrednost; }
       }
       private  Cvor<T> levoDete;

       public Cvor<T> LevoDete
       {
           get { return levoDete; }
           internal set { levoDete = value; }
       }
       private Cvor<T> desnoDete;
       
        public Cvor<T> DesnoDete
        {
          get { return desnoDete; }
          internal set { desnoDete = value; }
        }
        public Cvor(Cvor<T> levo,Cvor<T> desno, T vrednost)
        {
            levoDete = levo;
            desnoDete = desno;
            this.vrednost = vrednost;
        }
    }


    /// <summary>
    /// Opsta struktura binarnog stabla
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BinarnoStablo<T> where T:IComparable<T>
    {
        private Cvor<T> glava;

        public List<string> lista = new List<string>();
 
        /// <summary>
        /// Adds the value of cvor as a new leaf, never cvor itself.
        /// </summary>
        public void dodajVrednost(Cvor<T> cvor)
        {
        
            if (glava == null)
            {
                glava = new Cvor<T>(null,null, cvor.Vrednost);
            }
            else
            {
                Cvor<T> c = glava;
                while (c!=null)
                {
                    // Only a node that compares greater sends the value left, so equal points
                    // (CompareTo 0) go right and duplicates are kept.
                    if (c.Vrednost.CompareTo(cvor.Vrednost) == 1)
                    {
                        if (c.LevoDete == null) { c.LevoDete = new Cvor<T>(null, null, cvor.Vrednost); return; }
                        c= c.LevoDete;
                       
                    }
                    else
                    {
                        if (c.DesnoDete == null) { c.DesnoDete = new Cvor<T>(null, null, cvor.Vrednost); return; }
                        c= c.DesnoDete;
                    }
                   
                }
            }
        }
        public void stampaj(Cvor<T> c)
        {
            if (c!=null)
            {
                if (c.LevoDete != null) stampaj(c.LevoDete);
                if (c.DesnoDete != null) stampaj(c.DesnoDete);                          
                lista.Add(c.Vrednost.ToString());
            }
        }
        /// <summary>
        /// Prolazi kroz celo stablo i vraca sve vrednosti koji se poklapaju sa selektorom
        /// </summary>
        /// <param name="selektuj"></param>
        /// <returns></returns>
        public IEnumerable<T> VratiEnumeratorPremaSelekciji(Selektuj<T> selektuj)
        {
            
            // In-order walk: push the left spine, pop the smallest pending node, then go into its
            // right subtree. This yields values in ascending order, and nothing runs until the
            // result is enumerated.
            Stack<Cvor<T>> stek = new Stack<Cvor<T>>();
            Cvor<T> c = glava;
            while (c!=null || stek.Count > 0)
            {
                while (c != null)
                {
                    stek.Push(c);
                    c = c.LevoDete;
                }
                c = stek.Pop();
                if (selektuj(c.Vrednost))
                {
                    yield return c.Vrednost; // kada se pozove citanje nove vrednosti, on krece odavde
                }
                c = c.DesnoDete;
            }

        }

    }
}
