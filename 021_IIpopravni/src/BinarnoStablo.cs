/*
 * An unbalanced binary search tree of Cvor nodes: DodajVrednost descends from the root using
 * Cvor.CompareTo and attaches each new node at a null child. Every walk goes through the recursive
 * Obilazak iterator. foreach over the tree and the position lookups (VratiNti and the indexer) all
 * use its in-order, ascending walk, so each lookup by position walks from the start.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace II_popravni
{
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        /// <summary>
        /// Root node; null until the first value is added.
        /// </summary>
        private Cvor<T> glava;
        public void DodajVrednost(T vrednost)
        {
            Cvor<T> cvor = new Cvor<T>(vrednost);
            cvor.Levi = null;
            cvor.Desni = null;
            if (glava== null)
            {
                glava = cvor;
                this.glava.Desni = null;
                this.glava.Levi = null;

            }
            else
            {
                Cvor<T> trenutni = glava;
                Cvor<T> prethodni = null;
                // prethodni trails one step behind, so when trenutni falls off the tree it holds
                // the parent that receives the new node.
                while(trenutni!=null)
                {
                    // Only a strictly greater value goes right; equal values go left, so
                    // duplicates end up in the left subtree.
                    if (cvor.CompareTo(trenutni)==1)
                    {
                        prethodni = trenutni;
                        trenutni = trenutni.Desni;
                        
                    }
                    else
                    {
                        prethodni = trenutni;
                        trenutni = trenutni.Levi;
                        
                    }
                    
                }
                
                    // Repeats the comparison against the parent to pick the empty side. For
                    // example, with root 50 and left child 40, adding 45 goes left at 50, right at
                    // 40, and becomes 40's right child.
                    if (cvor.CompareTo(prethodni) == 1)
                    {
                        prethodni.Desni = cvor;
                    }
                    else
                    {
                        prethodni.Levi = cvor;
                    }
                

            }

        }
        /// <summary>
        /// A public GetEnumerator is enough for foreach even without an IEnumerable interface; it
        /// yields the in-order walk, smallest first.
        /// </summary>
        public IEnumerator<Cvor<T>> GetEnumerator()
        {
            foreach(Cvor<T> cvor in Obilazak(glava))
            {
                yield return cvor;

            }
            
        }
        /// <summary>
        /// Recursive iterator: an empty subtree yields nothing, and the nesting depth equals the
        /// tree height. redosled places the node: 0 between its subtrees (in-order), 1 before them
        /// (pre-order), 2 after them (post-order).
        /// </summary>
        private IEnumerable<Cvor<T>> Obilazak(Cvor<T> cvor, int redosled = 0)
        {
            if (cvor == null)
            {
                yield break;
            }
            // After adding 50, 30, 70: order 0 gives 30, 50, 70; order 1 gives 50, 30, 70; order 2
            // gives 30, 70, 50.
            if (redosled == 1)
                yield return cvor;
            foreach (Cvor<T> levi in Obilazak(cvor.Levi, redosled))
            {
                yield return levi;
            }
            if (redosled == 0)
                yield return cvor;
            foreach (Cvor<T> desni in Obilazak(cvor.Desni, redosled))
            {
                yield return desni;
            }
            if (redosled == 2)
                yield return cvor;
        }
        /// <summary>
        /// The whole tree in the order the window's combo names: 0 Inorder, 1 Preorder, 2 Postorder.
        /// </summary>
        public IEnumerable<Cvor<T>> Obidji(int redosled)
        {
            return Obilazak(glava, redosled);
        }
        public string StampajCvor(Cvor<T> cvor)
        {
            return cvor.Vrednost.ToString();
        }
        /// <summary>
        /// Prints the subtree under the given node in in-order, one value per line; a null node
        /// prints nothing.
        /// </summary>
        public void StampajStablo(Cvor<T> glava)
        {
            if (glava == null)
            {


            }
            else
            {
                this.StampajStablo(glava.Levi);
                Console.WriteLine(StampajCvor(glava));
                this.StampajStablo(glava.Desni);
            }
        }
        public Cvor<T> VratiNti(Cvor<T> glava, int n)
        {
            // n = -1 returns null at once; other negatives never reach zero in the countdown and
            // also end in null.
            if (n == -1)
            {
                return null;
            }
            // Zero-based position n of the in-order walk; null past the end.
            foreach (Cvor<T> cvor in Obilazak(glava))
            {
                if (n-- == 0)
                    return cvor;
            }
            return null;
        }
        public Cvor<T> this[int index]
        {
            get
            {
                return VratiNti(glava, index);
            }
        }
    }
}
