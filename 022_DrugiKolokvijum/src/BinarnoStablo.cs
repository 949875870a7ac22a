using System;

namespace DrugiKolokvijum
{
    /// <summary>
    /// Order comes only from T's CompareTo. For Student that means points alone, so two students
    /// with equal points count as the same value.
    /// </summary>
    public class BinarnoStablo<T> where T:IComparable<T>
    {
       private Cvor<T> glava;
        
        public void dodajVrednost(T vrednost)
        {
            Cvor<T> pomocni = glava;
            // The value is wrapped in a new node before it is placed, starting from glava.
            Cvor<T> dodati = new Cvor<T>(vrednost);
            if (glava == null)
                glava = dodati;
            else
                dodajCvor(pomocni,dodati);
        }

        public void dodajCvor(Cvor<T> pomocni,Cvor<T> novi)
        {
            // A result of 1 means the node's value is larger, so the search goes left, and -1
            // right; the new node takes the free child on that side. Equal values stop without
            // adding anything.
            if (pomocni.Vrednost.CompareTo(novi.Vrednost) == 1)
            {
                if (pomocni.LevoDete == null) pomocni.LevoDete = novi;
                else dodajCvor(pomocni.LevoDete, novi);
            }
            else if (pomocni.Vrednost.CompareTo(novi.Vrednost) == 0)
            {
                return;
            }
            else if (pomocni.Vrednost.CompareTo(novi.Vrednost) == -1)
            {
                if (pomocni.DesnoDete == null) pomocni.DesnoDete = novi;
                else dodajCvor(pomocni.DesnoDete, novi);
            }
    }
   }
}
